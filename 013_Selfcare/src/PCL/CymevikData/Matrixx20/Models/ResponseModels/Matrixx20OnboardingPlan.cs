using System.Collections.Generic;
using Newtonsoft.Json;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A plan offered during onboarding, with its Matrixx bundle data and the applications it includes.
    /// </summary>
    public class Matrixx20OnboardingPlan
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("bundleDisplayNameEn")]
        public string BundleDisplayNameEn { get; set; }
        [JsonProperty("bundleDisplayNameAr")]
        public string BundleDisplayNameAr { get; set; }
        [JsonProperty("bundleSubCategory")]
        public string BundleSubCategory { get; set; }
        [JsonProperty("descriptionEn")]
        public string DescriptionEn { get; set; }
        [JsonProperty("descriptionAr")]
        public string DescriptionAr { get; set; }
        [JsonProperty("bundlePrice")]
        public double BundlePrice { get; set; }
        [JsonProperty("isTopSeller")]
        public bool IsTopSeller { get; set; }
        [JsonProperty("paymentType")]
        public string PaymentType { get; set; }
        [JsonProperty("vatIncluded")]
        public bool isVatIncluded { get; set; }
        [JsonProperty("validityPeriod")]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }
        [JsonProperty("matrixxData")]
        public MatrixxBundle MatrixxData { get; set; }
        [JsonProperty("applicationLists")]
        public List<string> applicationLists { get; set; }
    }
}
