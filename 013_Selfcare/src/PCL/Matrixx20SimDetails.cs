using Newtonsoft.Json;

namespace Selfcare.PCL
{
    /// <summary>
    /// A SIM type a replacement can use (physical, eSIM, PKI) with its price; a PKI SIM nests its variants.
    /// </summary>
    public class Matrixx20SimDetails
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("price")]
        public string Price { get; set; }
        [JsonProperty("isFree")]
        public bool IsFree { get; set; }
        [JsonProperty("pkiSimDetails")]
        public Selfcare.PCL.CymevikData.PKISimDetails PKISimDetails { get; set; }
    }
}
