using Newtonsoft.Json;
using Selfcare.PCL;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Home data response.
    /// </summary>
    public class HomeDataResponse<T, U, P, L> : Matrixx20BaseResponse
    {
        /// <summary>
        /// Gets a value indicating whether this instance is cymevik surprises enabled.
        /// </summary>
        /// <value><c>true</c> if is cymevik surprises enabled; otherwise, <c>false</c>.</value>
        public bool areCymevikSurprisesEnabled { get; private set; }
        /// <summary>
        /// Gets a value indicating whether this instance is user subscribed to cymevik surprises.
        /// </summary>
        /// <value><c>true</c> if is user subscribed to cymevik surprises; otherwise, <c>false</c>.</value>
        public bool isUserSubscribedToCymevikSurprises { get; private set; }
        /// <summary>
        /// Gets the cymevik surprise notification dictionary.
        /// </summary>
        /// <value>The cymevik surprise notification.</value>
        public Dictionary<string, string> cymevikSurpriseNotification { get; private set; }
        /// <summary>
        /// Gets the promotion list.
        /// </summary>
        /// <value>The customerEngagement offers.</value>
        public List<Dictionary<string, string>> customerEngagementOffers { get; private set; }
        /// <summary>
        /// Gets or sets the Basic Price Plan model.
        /// </summary>
        /// <value>The base price plan.</value>
        public P basePricePlan { get; private set; }
        /// <summary>
        /// Gets the usage details list.
        /// </summary>
        /// <value>The usage details.</value>
        public List<U> usageDetails { get; private set; }
        /// <summary>
        /// Gets the plan details.
        /// </summary>
        /// <value>The plan details.</value>
        public T planDetails { get; private set; }
        /// <summary>
        /// Gets the credit limit.
        /// </summary>
        /// <value>The credit limit.</value>
        public double? creditLimit { get; private set; }
        /// <summary>
        /// Gets the offers list.
        /// </summary>
        /// <value>The offers.</value>
        public List<LoyaltyOffer> offers { get; private set; }

        /// <summary>
        /// Gets the premium deals from "Add On Balance"
        /// </summary>
        public List<AddOnBalance> addOnBalance { get; private set; }

        /// <summary>
        /// Gets the promotions list.
        /// </summary>
        /// <value>The promotions.</value>
        public List<Promotion> promotions { get; private set; }
        /// <summary>
        /// Gets the HUD info list.
        /// </summary>
        /// <value>The user HUD info.</value>
        public List<UserHUDInfo> userHUDInfo { get; private set; }

        /// <summary>
        /// Gets the late plan accounts(leased channels).
        /// </summary>
        /// <value>The late plan accounts.</value>
        public L latePlanAccounts { get; private set; }

        /// <summary>
        /// Gets the recharge discount list.
        /// </summary>
        /// <value>The recharges.</value>
        public List<BonusRechargeDetailsListResponse> rechargeDiscounts { get; private set; }

        /// <summary>
        /// Gets the promotion offer message list.
        /// </summary>
        /// <value>The promotion offer messages.</value>
        public List<PromotionMessageDetailsListResponse> promotionOfferMsg { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the cymevik banner is enabled for this sim
        /// </summary>
        /// <value><c>true</c> if cymevik banner is enabled; otherwise, <c>false</c>.</value>
        public bool cymevikBannerEnabled { get; private set; }
        /// <summary>
        /// Gets a value indicating whether YouthPromo check is enabled for this sim
        /// </summary>
        [JsonProperty]
        public bool isYouthPromoEnabled { get; private set; }
        /// <summary>
        /// Gets the Current Recharge Offer
        /// </summary>
        public CurrentRechargeOffer CurrentRechargeOffer { get; private set; }

        /// <summary>
        /// Additional Data from CRM
        /// </summary>
        public List<AdditionalDataListResponse> AdditionalData { get; private set; }
        /// <summary>
        /// Gets a value indicating whether the 5G banner is enabled for this sim
        /// </summary>
        /// <value>The boolean</value>
        public bool Is5GBannerEnabled { get; private set; }
        /// <summary>
        /// Gets a value indicating whether the 5G bonus is available for this sim
        /// </summary>
        /// <value>The boolean</value>
        public bool Is5GBonusAvailable { get; private set; }
        /// <summary>
        /// Gets the Deal of the Day details
        /// </summary>
        public DealOfTheDay DealOfTheDay { get; private set; }
        /// <summary>
        /// Gets a value indicating whether the Software Barring is in use
        /// </summary>
        /// <value>The boolean</value>
        public bool IsBarred { get; private set; }
        /// <summary>
        /// Gets the barring reason
        /// </summary>
        public string BarringReason { get; private set; }
        /// <summary>
        /// Gets the Opt-In information
        /// </summary>
        public List<string> OptInInfo { get; private set; }
        /// <summary>
        /// Gets a value indicating whether the user is an internal employee
        /// </summary>
        /// <value>The boolean</value>
        public bool isInternalEmployee { get; private set; }
        /// <summary>
        /// Gets a value containing National Offer
        /// </summary>
        public NationalDay NationalDayOffer { get; private set; }
        /// <summary>
        /// Gets a number containing ARPU
        /// </summary>
        public double arpu { get; private set; }
        /// <summary>
        /// Gets a value indicating whether the WhatsApp icon is displayed
        /// </summary>
        /// <value>The boolean</value>
        public bool IsWhatsAppIconStatus { get; private set; }
        /// <summary>
        /// Gets a value containing WhatsApp ICON URL
        /// </summary>
        public string WhatsAppIconURL { get; private set; }
        /// <summary>
        /// Gets or sets a value indicating whether termination is invoked
        /// </summary>
        public bool invokeTermination { get; set; }

        /// <summary>
        /// Keys bind to parameter names, not property names. "customerEngagementPromotions" fills
        /// customerEngagementOffers and "dealOfDay" fills DealOfTheDay.
        /// </summary>
        [JsonConstructor]
        public HomeDataResponse(P basePricePlan, List<U> usageDetails, T planDetails, double? creditLimit, List<LoyaltyOffer> offers, List<Promotion> promotions, List<UserHUDInfo> userHUDInfo, bool areCymevikSurprisesEnabled, bool isUserSubscribedToCymevikSurprises, Dictionary<string, string> cymevikSurpriseNotification, List<Dictionary<string, string>> customerEngagementPromotions, L latePlanAccounts, List<BonusRechargeDetailsListResponse> rechargeDiscounts, List<PromotionMessageDetailsListResponse> promotionOfferMsg, List<AddOnBalance> addOnBalance, bool cymevikBannerEnabled, CurrentRechargeOffer currentRechargeOffer = CurrentRechargeOffer.None, List<AdditionalDataListResponse> additionalData = null, bool is5GBannerEnabled = false, bool is5GBonusAvailable = false, DealOfTheDay dealOfDay = null, bool invokeTermination = false, bool isBarred = false, string barringReason = "", List<string> optInInfo = null, bool IsInternalEmployee = false, NationalDay nationalDayOffer = null, bool isWhatsAppIconStatus = false, string whatsAppIconURL = "", double Arpu = 0)
        {
            this.basePricePlan = basePricePlan;
            this.usageDetails = usageDetails;
            this.planDetails = planDetails;
            // Nullable, so a missing credit limit stays distinct from zero.
            this.creditLimit = creditLimit;
            this.offers = offers;
            this.promotions = promotions;
            this.userHUDInfo = userHUDInfo;
            this.areCymevikSurprisesEnabled = areCymevikSurprisesEnabled;
            this.isUserSubscribedToCymevikSurprises = isUserSubscribedToCymevikSurprises;
            this.cymevikSurpriseNotification = cymevikSurpriseNotification;
            // The constructor parameter and the property have different names. Renaming the
            // parameter changes which JSON key is read.
            this.customerEngagementOffers = customerEngagementPromotions;
            this.latePlanAccounts = latePlanAccounts;

            this.rechargeDiscounts = rechargeDiscounts;
            this.addOnBalance = addOnBalance;
            this.promotionOfferMsg = promotionOfferMsg;

            this.cymevikBannerEnabled = cymevikBannerEnabled;
            this.isYouthPromoEnabled = isYouthPromoEnabled;
            // Defaults to CurrentRechargeOffer.None when the key is absent.
            this.CurrentRechargeOffer = currentRechargeOffer;
            this.AdditionalData = additionalData;
            this.Is5GBannerEnabled = is5GBannerEnabled;
            this.Is5GBonusAvailable = is5GBonusAvailable;
            this.DealOfTheDay = dealOfDay;
            this.IsBarred = isBarred;
            // Defaults to an empty string, not null, when the key is absent.
            this.BarringReason = barringReason;
            this.OptInInfo = optInInfo;
            // Parameter names with a capital first letter still bind, because matching ignores
            // case.
            this.isInternalEmployee = IsInternalEmployee;
            this.NationalDayOffer = nationalDayOffer;
            this.IsWhatsAppIconStatus = isWhatsAppIconStatus;
            this.WhatsAppIconURL = whatsAppIconURL;

            // invokeTermination is the only member here with a public setter, so it can be changed
            // after deserialization.
            this.invokeTermination = invokeTermination;
            // Defaults to 0 when the response has no ARPU value.
            this.arpu = Arpu;
        }
    }
}
