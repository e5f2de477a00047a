using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikWidgetsElements.QuickLinks
{
    /// <summary>
    /// Asks for the quick links that fit the user: logged in or not, product family, subscription and user type.
    /// </summary>
    public class QuickLinkRequest
    {
        [JsonProperty("loginStatus")]
        public string LoginStatus { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("productFamily")]
        public string ProductFamily { get; set; }
        [JsonProperty("productType")]
        public string ProductType { get; set; }
        [JsonProperty("subscriptionType")]
        public string SubscriptionType { get; set; }
        [JsonProperty("userType")]
        public string UserType { get; set; }

        public QuickLinkRequest(string loginStatus, string msisdn, string productFamily, string productType, string subscriptionType, string userType)
        {
            LoginStatus = loginStatus;
            Msisdn = msisdn;
            ProductFamily = productFamily;
            ProductType = productType;
            SubscriptionType = subscriptionType;
            UserType = userType;
        }
    }
}
