/*
 * Reads an unreserve reply's unReserveNumbersStatus array into UnReserveNumbersStatus entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class UnReserveNumberResponse
    {
        [JsonProperty("unReserveNumbersStatus")]
        public List<UnReserveNumbersStatus> UnReserveNumbersStatus { get; set; }
    }
}
