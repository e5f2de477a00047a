/*
 * Body for updating an existing ticket, identified by its incident number, with a new description
 * and an action string. The constructor stores the three values unchecked, and they serialize as
 * incidentNumber, ticketDescription and action.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.CXRequestModels
{
    public class UpdateTicketRequestModel
    {
        [JsonProperty("incidentNumber")]
        public string IncidentNumber { get; set; }
        [JsonProperty("ticketDescription")]
        public string TicketDescription { get; set; }
        [JsonProperty("action")]
        public string Action { get; set; }

        public UpdateTicketRequestModel(String incidentNumber, String ticketDescription, String action) {
            this.IncidentNumber = incidentNumber;
            this.TicketDescription = ticketDescription;
            this.Action = action;
        }
    }
}
