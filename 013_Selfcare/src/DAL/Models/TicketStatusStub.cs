/*
 * A status header entry placed beside Ticket items. Both types implement ITicketType, and Type
 * tells them apart.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class TicketStatusStub : ITicketType
    {
        public string Title { get; private set; }

        bool isStatusCollapsed { get; set; }

        /// <summary>
        /// Headers start collapsed unless the caller passes false.
        /// </summary>
        public TicketStatusStub(string title, bool isStatusCollapsed = true)
        {
            this.Title = title;
            this.IsStatusCollapsed = isStatusCollapsed;
        }

        public TicketType Type => Models.TicketType.STATUS_HEADER;

        public bool IsStatusCollapsed
        {
            get => isStatusCollapsed;
            set => isStatusCollapsed = value;
        }
    }
}
