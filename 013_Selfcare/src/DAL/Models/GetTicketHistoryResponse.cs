using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    /// <summary>
    ///   TICKET [HISTORY]
    /// </summary>
    public class GetTicketHistoryResponse
    {
        /// <summary>
        /// Private, so only the constructor fills it and nothing outside this class can read it.
        /// </summary>
        List<Ticket> incidents { get; set; }
        [JsonConstructor]
        public GetTicketHistoryResponse(List<Ticket> incidents)
        {
            this.incidents = incidents;
        }
    }
}
