/*
 * JSON shape of the plan's Shahry add-on bundle held in MxPlanData.shahryAddOnBundle. Member names
 * double as JSON keys, and null fields are omitted when written.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
	public class ShahryAddOnBundle
	{
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string id { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string catalogueItemid { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string cataloguearabicName { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string catalogueName { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string planName { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string planValidity { get; set; }
		/// <summary>
		/// Kept as a string as received; nothing here parses it into a number.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string planGBAmount { get; set; }

		


	}
}
