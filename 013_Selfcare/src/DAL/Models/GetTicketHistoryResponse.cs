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
        /// Only the constructor fills it; callers read the tickets from it.
        /// </summary>
        public List<Ticket> incidents { get; private set; }
        [JsonConstructor]
        public GetTicketHistoryResponse(List<Ticket> incidents)
        {
            this.incidents = incidents;
        }
    }
}
