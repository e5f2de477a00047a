/*
 * Describes one VAS service for display and subscription: its texts and images, price and
 * validity, subscription state and confirmation texts, the API paths for subscribing and
 * unsubscribing, and links to its group and icon.
 */
using System.Collections.Generic;

namespace Selfcare.PCL
{
	public class VASServices
	{
		public VASServices(){ }
		public long id { get; set; }
		public string name { get; set; }
		public string title { get; set; }
		public string thumbnail { get; set; }
		public string coverImage { get; set; }
		public string buttonText { get; set; }
		public string details { get; set; }
		public string subscriptionText { get; set; }
		public string price{ get; set; }
		public string validity { get; set; }
		/// <summary>
		/// isFree, freeType, freeProductText, currentSubscriptionType, giftCardAvailable and
		/// giftCardAvailableText are public fields, not properties. Newtonsoft.Json reads and
		/// writes both, but code that reflects over properties alone will skip them.
		/// </summary>
		public bool isFree;
		public string freeType;
		public string freeProductText;
		public bool isSubscribed { get; set; }
		public string subConfirmationText { get; set; }
		public string unSubConfirmationText { get; set; }
		public string api { get; set; }
		public string termsAndConditions { get; set; }
		public string changePlanText { get; set; }
		public string unSubApi { get; set; }
		public Dictionary<string, string> subscriptionType { get; set; }
		public string currentSubscriptionType;
		public long expiryDate { get; set; }
		public int orderNumber { get; set; }
		public long groupId { get; set; }
		public long iconId { get; set; }
		public bool giftCardAvailable;
		public string giftCardAvailableText;
	}
}
