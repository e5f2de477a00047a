/*
 * Request for splash offers and the response to subscribing to a special offer. Neither can be
 * changed from outside. The request fixes its five fields in the constructor and serializes them
 * under explicit lower-case JSON names. The response is filled by Newtonsoft.Json through its
 * marked constructor.
 */
namespace Selfcare.PCL
{
	public class SplashOfferRequest
	{
        public SplashOfferRequest(string status, string user, string product, string msisdn, string subscription)
        {
            this.status = status;
            this.user = user;
            this.product = product;
            this.msisdn = msisdn;
            this.subscription = subscription;
        }

        /// <summary>
        /// Setters are private, so these values can only come from the constructor.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string status { get; private set; }

        [Newtonsoft.Json.JsonProperty("user")]
        public string user { get; private set; }

        [Newtonsoft.Json.JsonProperty("product")]
        public string product { get; private set; }

        [Newtonsoft.Json.JsonProperty("msisdn")]
        public string msisdn { get; private set; }

        [Newtonsoft.Json.JsonProperty("subscription")]
        public string subscription { get; private set; }


    }

    public class SubscribeSpecialOfferResponse
    {
        public string message { get; private set; }

        /// <summary>
        /// Because message has only a private setter, Newtonsoft.Json sets it through this
        /// constructor's parameter of the same name.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public SubscribeSpecialOfferResponse(string message)
        {
            this.message = message;
        }

    }

}
