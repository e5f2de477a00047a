/*
 * Carries the data a home screen is built from, on top of whatever its base response type already
 * holds. The generic T types the mini-bill payload, so the same model can carry different bill
 * shapes. The full constructor copies each argument into its matching property. Only the first ten
 * arguments are required; the rest default to null, false, an empty string, zero or
 * CurrentRechargeOffer.None. Properties for omitted lists therefore stay null, and readers must
 * check them. The parameterless constructor leaves every property at its type default.
 */
using System.Collections.Generic;
using Selfcare.DAL.Models;
using Selfcare.PCL;

namespace Selfcare.BL.App
{
    using Selfcare.DAL.Models;
    using Selfcare.PCL.CymevikData;
    using Selfcare.PCL.CymevikData.Enums;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
    using Selfcare.PCL.Legacy.DAL.Models;
    public class HomeDataModel<T> : Matrixx20BaseResponse
    {
        public bool AreCymevikSurprisesEnabled { get; set; }
        public bool IsYouthPromoEnabled { get; set; }
        public bool IsCymevikBannerEnabled { get; set; }
        public CymevikSurprise _CymevikSurprise { get; set; }
        public bool IsUserSubscribedToCymevikSurprises { get; set; }
        /// <summary>
        /// Holds default(T) after the parameterless constructor, which is null for reference types.
        /// </summary>
        public T MiniBillData { get; set; }
        public List<LoyaltyOffer> Offers { get; set; }
        public List<Promotion> Promotions { get; set; }
        public List<UserHUDInfo> UserHudInfo { get; set; }
        public List<CymevikSurprise> CustomerEngagementOfers { get; set; }
        public List<GetLatePlanAccountsResponse> LatePlanAccounts { get; set; }
        public List<BonusRechargeDetailsListResponse> BonusRecharges { get; set; }
        public List<AddOnBalance> SpeedBoosterAddOn { get; set; }
        public List<PromotionMessageDetailsListResponse> PromotionMessages { get; set; }
        public CurrentRechargeOffer CurrentRechargeOffer { get; set; }
        public List<AdditionalDataListResponse> AdditionalData { get; set; }

        public bool Is5GBannerEnabled { get; set; }
        public bool Is5GBonusAvailable { get; set; }

        public DealOfTheDay DealOfTheDay { get; set; }

        public bool invokeTermination { get; set; }

        public List<string> OptInInfo { get; set; }

        public bool IsInternalEmployee { get; set; }

        public double arpu { get; set; }

        public NationalDay NationalDayOffer { get; set; }

        public bool isBarred { get; set; }

        public bool IsWhatsAppIconStatus { get; set; }
        public string WhatsAppIconURL { get; set; }
        /// <summary>
        /// Lets callers create an empty model and then fill properties one by one by name.
        /// </summary>
        public HomeDataModel()
        {

        }

        /// <summary>
        /// Argument names do not always match property names: cymevikSurprise feeds
        /// _CymevikSurprise, customerEngagementPromotions feeds CustomerEngagementOfers,
        /// cymevikBannerEnabled feeds IsCymevikBannerEnabled, dealOfDay feeds DealOfTheDay, Arpu
        /// feeds arpu and barredStatus feeds isBarred. Many optional parameters are bool, so pass
        /// them by name: swapping is5GBannerEnabled and is5GBonusAvailable by position compiles
        /// without complaint.
        /// </summary>
        public HomeDataModel(T miniBillData, List<LoyaltyOffer> offers, List<Promotion> promotions, List<UserHUDInfo> userHudInfo,
           bool areCymevikSurprisesEnabled, bool isUserSubscribedToCymevikSurprises, CymevikSurprise cymevikSurprise
            , List<CymevikSurprise> customerEngagementPromotions, List<GetLatePlanAccountsResponse> latePlanAccounts, List<AddOnBalance> speedBoosterAddOn
            , List<BonusRechargeDetailsListResponse> bonusRechargeDetails = null
            , List<PromotionMessageDetailsListResponse> promotionMessagesDetails = null
            , bool cymevikBannerEnabled = false, bool isYouthPromoEnabled = false, bool isInternalEmployee = false, CurrentRechargeOffer currentRechargeOffer = CurrentRechargeOffer.None
            , List<AdditionalDataListResponse> additionalData = null, bool is5GBannerEnabled = false, bool is5GBonusAvailable = false, DealOfTheDay dealOfDay = null
            , bool invokeTermination = false
            , List<string> optInInfo = null
            , NationalDay nationalDayOffer = null, bool isWhatsAppIconStatus = false, string whatsAppIconURL = "", double Arpu = 0.0, bool barredStatus = false)
        {
            this.MiniBillData = miniBillData;
            this.Offers = offers;
            this.Promotions = promotions;
            this.UserHudInfo = userHudInfo;
            this.AreCymevikSurprisesEnabled = areCymevikSurprisesEnabled;
            this._CymevikSurprise = cymevikSurprise;
            this.CustomerEngagementOfers = customerEngagementPromotions;
            this.IsUserSubscribedToCymevikSurprises = isUserSubscribedToCymevikSurprises;
            this.LatePlanAccounts = latePlanAccounts;
            this.BonusRecharges = bonusRechargeDetails;
            this.PromotionMessages = promotionMessagesDetails;
            this.SpeedBoosterAddOn = speedBoosterAddOn;
            this.PromotionMessages = promotionMessagesDetails;
            this.IsCymevikBannerEnabled = cymevikBannerEnabled;
            this.IsYouthPromoEnabled = isYouthPromoEnabled;
            this.CurrentRechargeOffer = currentRechargeOffer;
            this.AdditionalData = additionalData;
            this.Is5GBannerEnabled = is5GBannerEnabled;
            this.Is5GBonusAvailable = is5GBonusAvailable;
            this.DealOfTheDay = dealOfDay;
            this.OptInInfo = optInInfo;
            this.IsInternalEmployee = isInternalEmployee;
            this.NationalDayOffer = nationalDayOffer;
            this.IsWhatsAppIconStatus = isWhatsAppIconStatus;
            this.WhatsAppIconURL = whatsAppIconURL;
            // The parameter names differ from the property names here, so the assignment reaches
            // the property without a this qualifier.
            arpu = Arpu;
            // The parameter shadows the property of the same name, so this is required. Without
            // it, the parameter would be assigned to itself and the property would stay false.
            this.invokeTermination = invokeTermination;
            isBarred = barredStatus;
        }
    }
}
