/*
 * Reads a reservation reply's reserveNumbersStatus array into ReserveNumbersStatus entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ReserveNumberResponse
    {
        [JsonProperty("reserveNumbersStatus")]
        public List<ReserveNumbersStatus> ReserveNumbersStatus { get; set; }
    }
}
