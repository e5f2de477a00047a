/*
 * Request pairing a cost with a duration, both kept as strings under the JSON names "cost" and
 * "duration".
 */
using Newtonsoft.Json;
namespace Selfcare.BL.Models
{
	public class TicketDurationRequest
	{
		[JsonProperty("cost")]
		public string Cost { get; set; }

		[JsonProperty("duration")]
		public string Duration { get; set; }

		public TicketDurationRequest(string cost, string duration)
		{
			Cost = cost;
			Duration = duration;
		}
	}
}
