using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// The JSON key "bundleAttributeKey" fills PlanType; the names differ.
    /// </summary>
    public class Matrixx20GetBundleCategoryRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        ///<remarks>BundleAttributeKeyType is a enum declared in Enums.cs</remarks>
        ///<value>If this key is present the package type of the resoponse will not be considered</value>
        [JsonProperty("bundleAttributeKey",NullValueHandling = NullValueHandling.Ignore)]
        public string PlanType { get; set; }

        ///<remarks>OfferType is a enum declared in Enums.cs</remarks>
        ///<value>If this key is present the _OfferType of the resoponse will not be considered</value>
        [JsonProperty("offerType", NullValueHandling = NullValueHandling.Ignore)]
        public string offerType { get; set; }

        ///<value>If this key is present the OfferType of the resoponse will not be considered</value>
        [JsonProperty("bundleOfferType", NullValueHandling = NullValueHandling.Ignore)]
        public string BundleOfferType { get; set; }

        ///<notes>
        ///In case IsCVMOffer is not declared in the request, CVM offers will not be included
        ///If IsCVMOffer is passed as false only the non-cvm offers will be retreived
        ///And if IsCVMOffer is passed as true, only CVM offers will be retreived
        ///<notes>
        [JsonProperty("isCVMOffer", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCVMOffer { get; set; }

        ///<summary>
        ///PlanId is a key for identify the respected subscribe packages.
        ///<summary>
        [JsonProperty("planId", NullValueHandling = NullValueHandling.Ignore)]
        public string PlanId { get; set; }
        
    }
}
