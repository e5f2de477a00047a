/*
 * Exposes loyalty program endpoints as async calls: categories, companies, offers, voucher history
 * messages, points transfer and redemption, elite status and subscription, promotions, OTP and
 * card validation. Each method builds its route from the empty EntityRelativeUrl plus a fixed
 * path. It then posts a JSON body through PostWithJSON when one object comes back, or through
 * PostListFromJSON when a list comes back. Several request models are shared across endpoints, for
 * example LoyaltyCompaniesRequest for companies, offers and promotions.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Selfcare.BL.Models;
using Selfcare.BL.Models.Utils;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Models;
using RedeemPoints = Selfcare.BL.Models.RedeemPoints;
using LoyaltyVoucherHistoryGetMessage = Selfcare.DAL.Models.LoyaltyVoucherHistoryGetMessage;
using LoyaltyCompany = Selfcare.DAL.Models.LoyaltyCompany;

namespace Selfcare.DAL.Brokerage
{
    public class LoyaltyProgramBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.LoyaltyProgram;

        protected override string EntityRelativeUrl => "";

        public async Task<List<LoyaltyCategory>> GetLoyaltyCategories(Dictionary<string, string> queryParams)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/categories";
            // The body passed is null, typed as BaseModel only to fill the generic request
            // parameter, so the route alone selects what comes back.
            return await PostListFromJSON<BaseModel, LoyaltyCategory>(relativeUrl, null);
        }

        public async Task<List<LoyaltyCompany>> GetLoyaltyCompanies(LoyaltyCompaniesRequest companiesRequest)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/companies";

            return await PostListFromJSON<LoyaltyCompaniesRequest, LoyaltyCompany>(relativeUrl, companiesRequest);
        }

        /// <summary>
        /// Uses the same request model as GetLoyaltyCompanies but goes through PostWithJSON, so one
        /// company object is returned instead of a list.
        /// </summary>
        public async Task<LoyaltyCompany> GetLoyaltyCompanyById(LoyaltyCompaniesRequest companiesRequest)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/companyById";

            return await PostWithJSON<LoyaltyCompaniesRequest, LoyaltyCompany>(relativeUrl, companiesRequest);
        }

        public async Task<List<LoyaltyOffer>> GetLoyaltyOffers(Dictionary<string, string> queryParams)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/offers";
            return await PostListFromJSON<BaseModel, LoyaltyOffer>(relativeUrl, null);
        }

        /// <summary>
        /// Mirrors GetLoyaltyCompanyById: it reuses LoyaltyCompaniesRequest as the request model
        /// and returns a single offer.
        /// </summary>
        public async Task<LoyaltyOffer> GetLoyaltyOfferById(LoyaltyCompaniesRequest offersRequest)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/offerById";

            return await PostWithJSON<LoyaltyCompaniesRequest, LoyaltyOffer>(relativeUrl, offersRequest);
        }

        /// <summary>
        /// Takes the same LoyaltyHistoryRequest as PerformGetLoyaltyVoucherHistoryMessages below,
        /// but reads one message object rather than a list.
        /// </summary>
        public async Task<LoyaltyVoucherHistoryGetMessage> PerformLoyaltyVoucherHistoryGetMessage(LoyaltyHistoryRequest queryParams)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/history/get/message";
            return await PostWithJSON<LoyaltyHistoryRequest, LoyaltyVoucherHistoryGetMessage>(relativeUrl, queryParams);
        }

        public async Task<List<LoyaltyVoucherHistoryGetMessage>> PerformGetLoyaltyVoucherHistoryMessages(LoyaltyHistoryRequest queryParams)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/history/messages";
            return await PostListFromJSON<LoyaltyHistoryRequest, LoyaltyVoucherHistoryGetMessage>(relativeUrl, queryParams);
        }

        public async Task<int> PerformLoyaltyVoucherHistoryExecuteAction(LoyaltyVoucherHistoryActionRequest model)
        {
            // string.Format with no placeholders and no arguments returns the literal unchanged,
            // so this route is a fixed string like the others.
            string relativeUrl = EntityRelativeUrl + string.Format("loyalty/history/messages/action");

            return await PostWithJSON<LoyaltyVoucherHistoryActionRequest, int>(relativeUrl, model);
        }

        /// <summary>
        /// Despite its name, the parameter is a full LoyaltyHistoryRequest. The server's reply is
        /// deserialized as a plain int count.
        /// </summary>
        public async Task<int> PerformGetLoyaltyVoucherHistoryUnreadMessagesCount(LoyaltyHistoryRequest userAccountId)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/history/unread/message/countByAccId";
            return await PostWithJSON<LoyaltyHistoryRequest, int>(relativeUrl, userAccountId);
        }

        /// <summary>
        /// The server's reply is returned as a raw string, with no response model.
        /// </summary>
        public async Task<string> PerformTransferPoints(TransferPoints model)
        {
            string relativeUrl = EntityRelativeUrl + string.Format("loyalty/transferPoints");

            return await PostWithJSON<TransferPoints, string>(relativeUrl, model);
        }

        public async Task<string> PerformRedeemPoints(RedeemPoints model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/redeemPoints";

            return await PostWithJSON<RedeemPoints, string>(relativeUrl, model);
        }

        /// <summary>
        /// Returns a list of options, while PerformGetRedemptionOptionsForRecharge takes the same
        /// request model and returns a single CymevikRedemptionsData object from a different route.
        /// </summary>
        public async Task<List<GetRedemptionOptionsResponse>> PerformGetRedemptionOptions(GetRedemptionOptions model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/getRedemptionOptions";

            return await PostListFromJSON<GetRedemptionOptions, GetRedemptionOptionsResponse>(relativeUrl, model);
        }

        public async Task<CymevikRedemptionsData> PerformGetRedemptionOptionsForRecharge(GetRedemptionOptions model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/recharge/nojoomOptions";

            return await PostWithJSON<GetRedemptionOptions, CymevikRedemptionsData>(relativeUrl, model);
        }

        public async Task<GetElitePointsBalanceResponse> GetElitePointsBalance(GetElitePointsBalance model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/getElitePoints";

            return await PostWithJSON<GetElitePointsBalance, GetElitePointsBalanceResponse>(relativeUrl, model);
        }

        public async Task<List<GetRedemptionServiceStoresResponse>> PerformGetRedemptionServiceStores(GetRedemptionServiceStores model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/getRedemptionServiceStores";

            return await PostListFromJSON<GetRedemptionServiceStores, GetRedemptionServiceStoresResponse>(relativeUrl, model);
        }

        /// <summary>
        /// This route sits under payment/ rather than loyalty/. It still goes through this broker's
        /// HTTPS base URL and LoyaltyProgram entity.
        /// </summary>
        public async Task<List<GetMoreRechargeOptionsResponse>> PerformGetPrepaidPaymentOptions(MoreRechargeOptionsRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "payment/recharge/options";

            return await PostListFromJSON<MoreRechargeOptionsRequest, GetMoreRechargeOptionsResponse>(relativeUrl, model);
        }

        public async Task<List<Promotion>> GetPromotions(LoyaltyCompaniesRequest promotionRequest)
        {
            string relativeUrl = EntityRelativeUrl + "promotions";

            return await PostListFromJSON<LoyaltyCompaniesRequest, Promotion>(relativeUrl, promotionRequest);
        }

        /// <summary>
        /// Same request and response types as GetPromotions. Only the route differs, by the top
        /// segment.
        /// </summary>
        public async Task<List<Promotion>> GetTopPromotions(LoyaltyCompaniesRequest promotionRequest)
        {
            string relativeUrl = EntityRelativeUrl + "promotions/top";

            return await PostListFromJSON<LoyaltyCompaniesRequest, Promotion>(relativeUrl, promotionRequest);
        }

        public async Task<SubscribeLoyaltyProgramResponse> SubscribeLoyaltyProgram(SubscribeLoyaltyProgram model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/subscribeLoyaltyProgram";

            return await PostWithJSON<SubscribeLoyaltyProgram, SubscribeLoyaltyProgramResponse>(relativeUrl, model);
        }

        public async Task<EliteSubscriptionStatus> GetEliteSubscriptionStatus(GetEliteStatusSubscriptionDetails model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/getEliteSubscriptionStatus";

            return await PostWithJSON<GetEliteStatusSubscriptionDetails, EliteSubscriptionStatus>(relativeUrl, model);
        }
        
        /// <summary>
        /// Same route as LoginBroker.PerformIsValidOtpForQuickLogin. This call goes through the
        /// LoyaltyProgram entity and passes no enableLogging argument.
        /// </summary>
        public async Task<bool> PerformIsValidOtp(IsValidOtpRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "otp/validate";

            return await PostWithJSON<IsValidOtpRequest, bool>(relativeUrl, model);
        }

        public async Task<bool> IsSubscribedToLoyaltyProgram(CheckLoyaltyProgramSubscription model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/checkSubscription";

            return await PostWithJSON<CheckLoyaltyProgramSubscription, bool>(relativeUrl, model);
        }

        public async Task<UseOfferResponse> UseOffer(UseOfferRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/offers/use";

            return await PostWithJSON<UseOfferRequest, UseOfferResponse>(relativeUrl, model);
        }

        /// <summary>
        /// The card validation response is deserialized as GenerateOtpResponse.
        /// </summary>
        public async Task<GenerateOtpResponse> ValidateCard(ValidateCardRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/validateCard";

            return await PostWithJSON<ValidateCardRequest, GenerateOtpResponse>(relativeUrl, model);
        }

        /// <summary>
        /// Returns the same UseOfferResponse type as UseOffer, so both offer paths can be handled
        /// by the same caller code.
        /// </summary>
        public async Task<UseOfferResponse> UseOfferWithOtp(UseOfferWithOtpRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "loyalty/redeemOffer";

            return await PostWithJSON<UseOfferWithOtpRequest, UseOfferResponse>(relativeUrl, model);
        }
    }
}
