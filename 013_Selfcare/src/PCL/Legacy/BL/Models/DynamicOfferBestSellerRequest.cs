/*
 * Request body for fetching best-seller dynamic offers. The constructor fills all seven values,
 * and Newtonsoft writes them under the attribute keys, with pageKey written under its own property
 * name.
 */
using Newtonsoft.Json;
namespace Selfcare.PCL.Legacy.BL.Models
{
	public class DynamicOfferBestSellerRequest
	{

		/// <summary>
		/// Being a non-nullable bool, this value is never null, so the ignore setting never drops
		/// it and false is sent too.
		/// </summary>
		[JsonProperty("isEcCustomer", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsEtiyaUser { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("product")]
        public string Product { get; set; }
        [JsonProperty("subscription")]
        public string Subscription { get; set; }
        [JsonProperty("user")]
        public string User { get; set; }
        [JsonProperty("userId")]
        public string Id { get; set; }
        public string pageKey { get; set; }

        public DynamicOfferBestSellerRequest(bool isEtiyaUser, string status, string product, string subscription, string user, string id, string pageKey)
		{
            this.IsEtiyaUser = isEtiyaUser;
            this.Status = status;
            this.Product = product;
            this.Subscription = subscription;
            this.User = user;
            this.Id = id;
            this.pageKey = pageKey;

        }
	}
}
