using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A number linked to the account, with the ICCID of its SIM; ItemName is what the number picker shows.
    /// </summary>
    public class Matrixx20LinkedNumbersDetails
    {
        [JsonProperty("msisdn")]
        public string msisdn { get; set; }
        [JsonProperty("iccid")]
        public string ICCID { get; set; }
        [JsonProperty("isEDLine")]
        public bool IsEDLine { get; set; }
        [JsonIgnore]
        public string ItemName => msisdn;
    }
}
