using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    /// <summary>
    /// A service a store offers.
    /// </summary>
    public class Matrixx20StoreService
    {
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
