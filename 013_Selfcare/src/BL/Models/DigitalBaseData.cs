/*
 * Adds a flag to the base data, serialized under the name isEcCustomer.
 */
using Newtonsoft.Json;
namespace Selfcare.BL.Models
{
	public class DigitalBaseData : BaseData
	{
		[JsonProperty("isEcCustomer", NullValueHandling = NullValueHandling.Ignore)]
		public bool IsEtiyaUser { get; set; }
	}
}
