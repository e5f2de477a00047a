/*
 * A JSON request body for a bundle category plan lookup, written with Newtonsoft.Json under the
 * camelCase keys in the attributes. The constructor is the only way shown to fill it. It turns the
 * enum arguments into strings and copies the rest as given, so the object is ready to serialize
 * once built.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM
{
    public class DigitalGetBundleCategoryPlan
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("orderType")]
        public string OrderType { get; set; }

        [JsonProperty("actionReasonCode")]
        public string ActionReasonCode { get; set; }

        /// <summary>
        /// Keys marked NullValueHandling.Ignore are left out of the JSON when null. Other strings
        /// such as lineType are still written, as "key": null.
        /// </summary>
        [JsonProperty("expoGroupCode", NullValueHandling = NullValueHandling.Ignore)]
        public string ExpoGroupCode { get; set; }

        [JsonProperty("productType")]
        public string ProductType { get; set; }

        [JsonProperty("lineType")]
        public string LineType { get; set; }

        [JsonProperty("catalogGroupType", NullValueHandling = NullValueHandling.Ignore)]
        public string CatalogGroupType { get; set; }

        [JsonProperty("bsnFlowSpec")]
        public string BsnFlowSpec { get; set; }

        [JsonProperty("isPostActivation")]
        public bool IsPostActivation { get; set; }

        [JsonProperty("isInternalEmployee")]
        public bool IsInternalEmployee { get; set; }

        [JsonProperty("catalogShortCode", NullValueHandling = NullValueHandling.Ignore)]
        public string CatalogShortCode { get; set; }

        [JsonProperty("displayGroupName", NullValueHandling = NullValueHandling.Ignore)]
        public string DisplayGroupName { get; set; }


        /// <summary>
        /// The optional parameters default to null, except Msisdn, which defaults to "" so that
        /// "msisdn": "" is sent rather than null or no key.
        /// </summary>
        public DigitalGetBundleCategoryPlan(OrderGroupTypeEnum OrderType, ActionReasonCodeEnum ActionReasonCode, string ExpoGroupCode, ProductTypeEnum ProductType, string LineType, BsnFlowSpec bsnFlowSpec, bool isPostActivation, string catalogShortCode = null, string displayGroupName = null,string CatalogGroupType=null,string Msisdn="",bool isInternalEmployee=false)
        {
            // Parameters that share a property's exact name hide it, so this. is needed here. The
            // unprefixed assignments below work only because their parameter names differ in case.
            this.Msisdn = Msisdn;
            // Enum.ToString gives the member name for a defined value, or the digits of an
            // undefined numeric value.
            this.OrderType = OrderType.ToString();
            this.ActionReasonCode = ActionReasonCode.ToString();
            this.ExpoGroupCode = ExpoGroupCode;
            this.ProductType = ProductType.ToString();
            this.LineType = LineType;
            this.BsnFlowSpec = bsnFlowSpec.ToString();
            IsPostActivation = isPostActivation;
            this.CatalogGroupType = CatalogGroupType;
            CatalogShortCode = catalogShortCode;
            DisplayGroupName = displayGroupName;
            IsInternalEmployee = isInternalEmployee;
        }

    }
}
