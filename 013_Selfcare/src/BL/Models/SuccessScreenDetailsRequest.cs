/*
 * Carries the screen name, the status and up to four param and four farg strings that a success
 * screen request sends as JSON.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class SuccessScreenDetailsRequest
    {
            [JsonProperty("screen")]
            public string Screen { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            [JsonProperty("param1")]
            public string Param1 { get; set; }

            [JsonProperty("param2")]
            public string Param2 { get; set; }

            [JsonProperty("param3")]
            public string Param3 { get; set; }

            [JsonProperty("param4")]
            public string Param4 { get; set; }

            [JsonProperty("farg1")]
            public string Farg1 { get; set; }

            [JsonProperty("farg2")]
            public string Farg2 { get; set; }

            [JsonProperty("farg3")]
            public string Farg3 { get; set; }

            [JsonProperty("farg4")]
            public string Farg4 { get; set; }


        /// <summary>
        /// Screen and status are required; any param or farg not given becomes an empty string, so
        /// it is sent as "" rather than null. For example, passing only param1 gives "" for param2
        /// to param4 and for all four farg values.
        /// </summary>
        public SuccessScreenDetailsRequest(string screen, string status, string param1 = "", string param2 = "", string param3 = "", string param4 = "", string farg1 = "", string farg2 = "", string farg3 = "", string farg4 = "")
        {
            Screen = screen;
            Status = status;

            Param1 = param1;
            Param2 = param2;
            Param3 = param3;
            Param4 = param4;

            Farg1 = farg1;
            Farg2 = farg2;
            Farg3 = farg3;
            Farg4 = farg4;
        }
    }
}
