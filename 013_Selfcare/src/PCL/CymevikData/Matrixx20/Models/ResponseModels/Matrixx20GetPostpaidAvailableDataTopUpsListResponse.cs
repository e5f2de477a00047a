/*
 * Postpaid data top-up entry bound from JSON: a one-time charge, a name, product and tariff ids,
 * and terms. Type has no setter and is always a data top-up. Unlike the data offer model, these
 * terms get no built-in fallback.
 */
using Newtonsoft.Json;
using Selfcare.PCL.BL;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetPostpaidAvailableDataTopUpsListResponse
    {
        [JsonProperty("otcCharge")]
        public double OtcCharge { get; set; }

        [JsonProperty("topUpName")]
        public string TopUpName { get; set; }

        [JsonProperty("topUpProductID")]
        public int TopUpProductID { get; set; }

        [JsonProperty("topUpTariffID")]
        public int TopUpTariffID { get; set; }

        [JsonProperty("termsAndConditions")]
        public string TermsAndConditions { get; set; }

        public PostpaidDataOfferType Type => PostpaidDataOfferType.DataTopUp;
    }
}
