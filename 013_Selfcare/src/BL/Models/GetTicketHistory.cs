/*
 * Pairs an event source with a language ID for a ticket history lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetTicketHistory
    {
        public string eventSource { get; set; }
        public string languageID { get; set; }

        public GetTicketHistory(string eventSource, string languageID)
        {
            this.eventSource = eventSource;
            this.languageID = languageID;
        }
    }
}
