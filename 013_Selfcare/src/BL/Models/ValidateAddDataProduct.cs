/*
 * Carries an msisdn and a product identifier under the JSON keys "msisdn" and "productIdentifier";
 * neither value is checked.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ValidateAddDataProduct
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("productIdentifier")]
        public string ProductIdentifier { get; set; }
        public ValidateAddDataProduct(string msisdn, string productIdentifier)
        {
            Msisdn = msisdn;
            ProductIdentifier = productIdentifier;
        }
    }
}
