/*
 * Defines two plain key/value holders, one keyed by "key" and one by "name", each with a
 * parameterless constructor so a serializer can create and fill it.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.BL.Models
{
	public class AdditionalInformation
	{
		public string key { get; set; }
		public string value { get; set; }
		public AdditionalInformation()
		{
		}
	}

	public class additionalInfo
	{
        public string name { get; set; }
        public string value { get; set; }
        public additionalInfo()
		{

		}
	}

}
