using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// Both bool flags below are always serialized, since a non-nullable bool is never null.
    /// </summary>
    public class Matrixx20PlanSelectionRequest
    {
        [JsonProperty("customerType")]
        public string CustomerType { get; set; }

        ///<remarks>Regular and NonVoice types to be sent irrespective of the customerType</remarks>
        [JsonProperty("productType", NullValueHandling = NullValueHandling.Ignore)]
        public string ProductType { get; set; }

        ///<notes>
        ///In case IsCVMOffer is not declared in the request, CVM offers will not be included
        ///If IsCVMOffer is passed as false only the non-cvm offers will be retreived
        ///And if IsCVMOffer is passed as true, only CVM offers will be retreived
        ///<notes>
        [JsonProperty("isCVMOffer", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCVMOffer { get; set; }

        /// <summary>
        /// The wire key is "isMnp" while the property is IsMNP.
        /// </summary>
        [JsonProperty("isMnp", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsMNP { get; set; }

        ///<summary>
        ///PlanId is a key for identify the respected subscribe packages.
        ///<summary>
        [JsonProperty("planId", NullValueHandling = NullValueHandling.Ignore)]
        public string PlanId { get; set; }

        /// <summary>
        /// Unlike the payment request, RequestType is a string here and is omitted when null.
        /// </summary>
        [JsonProperty("requestType", NullValueHandling = NullValueHandling.Ignore)]
        public string RequestType { get; set; }
        
    }
}
