/*
 * Builds a request body that Newtonsoft.Json serializes with the lower-case keys set by
 * JsonProperty. It carries a screen name, a status, four param strings, four farg strings and a
 * list of AdditionalInformation entries. The constructor takes all eleven values by position, so
 * callers must keep the declared order; swapping two string arguments still compiles.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public class SuccessScreenDetailsNewRequest
    {
        /// <summary>
        /// Arguments are stored as given, so a null string or a null list is kept and, under
        /// default serializer settings, written as a JSON null.
        /// </summary>
        public SuccessScreenDetailsNewRequest ( string screen, string status, string param1, string param2, string param3, string param4, string farg1, string farg2, string farg3, string farg4, List< AdditionalInformation > additionalInformation )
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
            AdditionalInformation = additionalInformation;
        }

        [JsonProperty( "screen" )]
        public string Screen { get; set; }

        [JsonProperty( "status" )]
        public string Status { get; set; }

        [JsonProperty( "param1" )]
        public string Param1 { get; set; }

        [JsonProperty( "param2" )]
        public string Param2 { get; set; }

        [JsonProperty( "param3" )]
        public string Param3 { get; set; }

        [JsonProperty( "param4" )]
        public string Param4 { get; set; }

        [JsonProperty( "farg1" )]
        public string Farg1 { get; set; }

        [JsonProperty( "farg2" )]
        public string Farg2 { get; set; }

        [JsonProperty( "farg3" )]
        public string Farg3 { get; set; }

        [JsonProperty( "farg4" )]
        public string Farg4 { get; set; }

        /// <summary>
        /// The list is held by reference, so changes the caller makes to it after construction show
        /// up when the object is serialized.
        /// </summary>
        [JsonProperty( "additionalInformation" )]
        public List< AdditionalInformation > AdditionalInformation { get; set; }
    }
}
