using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A plan of a community (prepaid, postpaid or pre-to-post offers), with its Matrixx bundle data.
    /// </summary>
    public class Matrixx20CommunityPlanItem
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("bundleCategory")]
        public string BundleCategory { get; set; }
        [JsonProperty("bundleSubCategory")]
        public string BundleSubCategory { get; set; }
        [JsonProperty("bundleConfigurationName")]
        public string BundleConfigurationName { get; set; }
        [JsonProperty("bundleDisplayNameEn")]
        public string BundleDisplayNameEn { get; set; }
        [JsonProperty("bundleDisplayNameAr")]
        public string BundleDisplayNameAr { get; set; }
        [JsonProperty("bundlePrice")]
        public double BundlePrice { get; set; }
        [JsonProperty("isTopSeller")]
        public bool IsTopSeller { get; set; }
        [JsonProperty("guids")]
        public string Guids { get; set; }
        [JsonProperty("vatIncluded")]
        public bool isVatIncluded { get; set; }
        [JsonProperty("vatPrice")]
        public double vatPrice { get; set; }
        [JsonProperty("totalCheckoutPrice")]
        public double totalCheckoutPrice { get; set; }
        [JsonProperty("validityPeriod")]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }
        /// <summary>The digital catalogue's name for the same validity.</summary>
        public Matrixx20ValidityPeriod DigitalValidityPeriod => ValidityPeriod;
        [JsonProperty("paymentType")]
        public string DigitalPaymentType { get; set; }
        [JsonProperty("matrixxData")]
        public MatrixxBundle MatrixxData { get; set; }
        [JsonProperty("applicationLists")]
        public List<string> applicationLists { get; set; }
    }
}
