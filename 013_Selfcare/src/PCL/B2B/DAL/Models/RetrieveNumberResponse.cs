/*
 * Reads a number search reply's numbers array into NumberInfo entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class RetrieveNumberResponse
    {
        [JsonProperty("numbers")]
        public List<NumberInfo> Numbers { get; set; }
    }
}
