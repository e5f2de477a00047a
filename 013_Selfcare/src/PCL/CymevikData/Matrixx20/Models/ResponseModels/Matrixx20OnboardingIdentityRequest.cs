using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Both identity requests send only the keys that are set, because null values are ignored.
    /// </summary>
    public class Matrixx20IdentitySelectionRequest
    {
        [JsonProperty("requestType",NullValueHandling = NullValueHandling.Ignore)]
        public string RequestType { get; set; } //enum declared in Enums.cs file also, naming it as RequestFrom
    }
    public class Matrixx20IdentityCivilIDRequest
    {
        [JsonProperty("requestType", NullValueHandling = NullValueHandling.Ignore)]
        public string RequestType { get; set; } //enum declared in Enums.cs file also, Journey
        [JsonProperty("civilId", NullValueHandling = NullValueHandling.Ignore)]
        public string CivilId { get; set; }
    }
}
