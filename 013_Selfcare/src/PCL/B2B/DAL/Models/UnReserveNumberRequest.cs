/*
 * Request body for releasing numbers; the list goes under the JSON key msisdn.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class UnReserveNumberRequest
    {
        [JsonProperty("msisdn")]
        public List<string> Numbers { get; set; }
    }
}
