/*
 * Search request for tickets by user, car number and ticket number. JsonProperty fixes the
 * camelCase JSON names, so renaming the C# properties leaves the JSON unchanged.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class SearchTicketRequestData
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("carNumber")]
        public string CarNumber { get; set; }

        [JsonProperty("ticketNumber")]
        public string TicketNumber { get; set; }

        public SearchTicketRequestData(string userId, string carNumber, string ticketNumber)
        {
            UserId = userId;
            CarNumber = carNumber;
            TicketNumber = ticketNumber;
        }
    }
}
