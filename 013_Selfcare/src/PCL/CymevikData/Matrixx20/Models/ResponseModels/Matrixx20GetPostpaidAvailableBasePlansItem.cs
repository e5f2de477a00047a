/*
 * Postpaid base plan item whose JSON keys differ from the property names in case and underscores,
 * such as mRCField. The attributes pin those exact keys, so renaming a property does not change
 * what it binds to.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetPostpaidAvailableBasePlansItem
    {
        [JsonProperty("customerTypeField")]
        public string CustomerTypeField { get; set; }

        [JsonProperty("idField")]
        public int IdField { get; set; }

        [JsonProperty("mRCField")]
        public double MRCField { get; set; }

        [JsonProperty("product_IdentifierField")]
        public string Product_IdentifierField { get; set; }

        [JsonProperty("product_NameField")]
        public string Product_NameField { get; set; }
    }
}
