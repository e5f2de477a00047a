/*
 * Extends the personal information payload with nationality and document type short codes and a
 * document type description. Each is dropped from JSON output when null, and their keys stay
 * PascalCase, unlike the base class keys.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class DigitalPersonalInformation : PersonalInformation
    {
        [JsonProperty("NationalityShortCode", NullValueHandling = NullValueHandling.Ignore)]
        public string NationalityShortCode { get; set; }

        [JsonProperty("DocumentTypeShortCode", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentTypeShortCode { get; set; }

        [JsonProperty("DocumentTypeDesc", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentTypeDesc { get; set; }
    }
}
