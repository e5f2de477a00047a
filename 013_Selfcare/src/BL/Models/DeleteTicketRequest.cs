/*
 * Request naming a ticket to delete for a user; TicketId is written to JSON as "id".
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class DeleteTicketRequest : UserIdModel
    {
        [JsonProperty("id")]
        public string TicketId { get; set; }

        public DeleteTicketRequest(string userid, string ticketid) : base(userid)
        {
            UserId = userid;
            TicketId = ticketid;
        }
    }
}
