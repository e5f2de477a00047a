using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// How often the eSIM profile of the QR code was downloaded, and how often it may be.
    /// </summary>
    public class Matrixx20SimProfileResponse
    {
        [JsonProperty("downloadcount")]
        public string downloadcount { get; set; }
        [JsonProperty("downloadlimit")]
        public string downloadlimit { get; set; }
    }
}
