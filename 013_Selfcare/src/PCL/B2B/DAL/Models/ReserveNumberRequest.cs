/*
 * Request body for reserving numbers: the list is sent under the JSON key msisdn, together with
 * the crn.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ReserveNumberRequest
    {
        [JsonProperty("msisdn")]
        public List<string> Numbers { get; set; }

        [JsonProperty("crn")]
        public string CRN { get; set; }

    }
}
