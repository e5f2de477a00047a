using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    /// <summary>
    /// A roaming bundle offered for a country.
    /// </summary>
    public class Matrixx20RoamingBundle
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }
        [JsonProperty("bundlePlanNameEn")]
        public string BundlePlanNameEn { get; set; }
        [JsonProperty("bundlePlanNameAr")]
        public string BundlePlanNameAr { get; set; }
        [JsonProperty("planConfName")]
        public string PlanConfName { get; set; }
        [JsonProperty("offerType")]
        public string OfferType { get; set; }
        [JsonProperty("offerSubType")]
        public string OfferSubType { get; set; }
        [JsonProperty("price")]
        public double Price { get; set; }
        [JsonProperty("vatPrice")]
        public float vatPrice { get; set; }
        [JsonProperty("totalCheckoutPrice")]
        public float totalCheckoutPrice { get; set; }
        [JsonProperty("validityPeriod")]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }
    }
}
