/*
 * Wraps backend HTTP endpoints for plans, bundles, communities, onboarding offers, identity
 * scanning, promotions, commitments and orders behind one shared broker. Each method appends a
 * path, fixed in most methods, to EntityRelativeUrl and passes the request model to an inherited
 * helper (PostWithJSON, PostListFromJSON or GetFromJSON), then returns the deserialized result
 * awaited with ConfigureAwait(false). Callers reach it through Instance, which creates the broker
 * on first use and refreshes client headers on every access. Some methods read UserManager's
 * active user and selected number to pick the endpoint or fill request fields, so that user state
 * must already be set when they run.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.BL.Models.PlanOffersAndBenefits;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

using static Selfcare.DAL.Brokerage.Base.BaseEntityBroker;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    public class Matrixx20PlanBroker : BaseEntityBroker
    {
        /// <summary>
        /// Lazily created shared broker, handed out by Instance; nothing here ever resets it.
        /// </summary>
        static Matrixx20PlanBroker instance;

        /// <summary>
        /// Base address comes from GetHttpsBaseURL in the base class on each read.
        /// </summary>
        protected override string BaseURL
        {
            get
            {
                return GetHttpsBaseURL();
            }
        }

        /// <summary>
        /// Identifies this broker to the base class as the DataPlan entity.
        /// </summary>
        protected override BrokerEntity BrokerEntity
        {
            get { return BrokerEntity.DataPlan; }
        }

        /// <summary>
        /// Empty, so the url built in each method is just its own path segment.
        /// </summary>
        protected override string EntityRelativeUrl
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Creates the broker on the first call and reuses it afterwards, but calls
        /// UpdateClientHeaders on every read, so headers set up after the first access are still
        /// picked up by later callers.
        /// </summary>
        public static Matrixx20PlanBroker Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Matrixx20PlanBroker();
                }
                instance.UpdateClientHeaders();
                return instance;
            }
        }

        /// <summary>
        /// Builds the request from two sources: subscription type and MSISDN come from the
        /// userNumber argument, while account number, civil ID, ID type and user type come from the
        /// active user's currently selected number and profile. If userNumber is not the selected
        /// number, the request mixes both.
        /// </summary>
        public async Task<Matrixx20DeviceCommitments> GetDeviceInstallment(int userId, UserRegisteredNumber userNumber)
        {
            // IdTypeID?.ToString() sends null when the ID type is not set; the nulls fill request
            // fields this call does not use.
            var request = new DataPlanRequest(userNumber.SubscriptionType.ToString(), userNumber.Msisdn, userId.ToString(), null, UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo, UserManager.Instance.ActiveUser.CivilId, UserManager.Instance.ActiveUser.IdTypeID?.ToString(), UserManager.Instance.ActiveUser.Type.ToString(), null, null);

            var url = EntityRelativeUrl + "digital/user/account/data/plan/commitments";

            return await PostWithJSON<DataPlanRequest, Matrixx20DeviceCommitments>(url, request).ConfigureAwait(false);
        }

        public async Task<List<PromotionBanners>> GetBestSellerPromotion(DynamicOfferBestSellerRequest model)
        {
            var url = EntityRelativeUrl + "digital/banner/bestSeller";

            return await PostWithJSON<DynamicOfferBestSellerRequest, List<PromotionBanners>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Changes the caller's model in place before posting it, and only for EC users. For an EC
        /// user on LTE digital prepaid, the search is by FDN and Fdn is set to the selected
        /// number's MSISDN. Any other EC user searches by MSISDN with Fdn cleared to "". Non-EC
        /// users' models are sent as given. The selected number is read again to pick the path, so
        /// EC users hit the digital plan endpoint.
        /// </summary>
        public async Task<Matrixx20PlanDetailsDataResponse<T, U, P, A>> GetPlanDetailsData<T, U, P, A>(DataPlanRequest model, bool isECFlow = false)
        {
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                {
                    model.SearchCriteria = DigitalConnectionTypeEnum.FDN.ToString();
                    model.Fdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
                }
                else
                {
                    model.SearchCriteria = DigitalConnectionTypeEnum.MSISDN.ToString();
                    model.Fdn = "";
                }
            }

            // Non-EC users share this path with GetB2BPlanDetailsData and
            // GetPostpaidPlanDetailsData; the three differ only in the response type the reply is
            // read into.
            var getbalanceUrl = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? "digital/user/account/data/plan" : "user/account/data/plan";
            var url = EntityRelativeUrl + getbalanceUrl;

            return await PostWithJSON<DataPlanRequest, Matrixx20PlanDetailsDataResponse<T, U, P, A>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the model unchanged to the common plan endpoint and reads the reply as the
        /// three-parameter B2B response shape.
        /// </summary>
        public async Task<Matrixx20B2BPlanDetailsDataResponse<T, U, P>> GetB2BPlanDetailsData<T, U, P>(DataPlanRequest model)
        {
            var url = EntityRelativeUrl + "user/account/data/plan";

            return await PostWithJSON<DataPlanRequest, Matrixx20B2BPlanDetailsDataResponse<T, U, P>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns a list through PostListFromJSON rather than PostWithJSON, as the prepaid
        /// counterpart Matrixx20GetPrepaidAvailableCommunities also does.
        /// </summary>
        public async Task<List<Matrixx20BaseAvailableCommunitiesResponse>> Matrixx20GetPostpaidAvailableCommunities(Matrixx20GetBundleCategoryRequest model)
        {
            var url = EntityRelativeUrl + "hs/getAvailablePostpaidCommunities";

            return await PostListFromJSON<Matrixx20GetBundleCategoryRequest, Matrixx20BaseAvailableCommunitiesResponse>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Pre-to-postpaid base plans; the call sets isIncreasedTimeoutForAggregationAPIs to true,
        /// as the other subscribe, terminate and accept-or-reject calls below do.
        /// </summary>
        public async Task<List<OBPlanOfferResponseModel>> Matrixx20GetPreToPostCommunities(Matrixx20GetBundleCategoryRequest model)
        {
            var url = EntityRelativeUrl + "p2p/digital/EC/getPostpaidBasePlans";

            return await PostWithJSON<Matrixx20GetBundleCategoryRequest, List<OBPlanOfferResponseModel>>(url, model, isIncreasedTimeoutForAggregationAPIs: true).ConfigureAwait(false);
        }

        /// <summary>
        /// The whole path comes from the caller's bannerUrl, so the target endpoint is chosen by
        /// the banner data, not by this class.
        /// </summary>
        public async Task<SubscribeSpecialOfferResponse> PerformSubscribeToBannerPromotions(string bannerUrl, BannerSubscriptionRequestModel requestModel)
        {
            var url = EntityRelativeUrl + bannerUrl;

            return await PostWithJSON<BannerSubscriptionRequestModel, SubscribeSpecialOfferResponse>(url, requestModel).ConfigureAwait(false);
        }

        /// <summary>
        /// Same as PerformSubscribeToBannerPromotions but with the best-seller request model; the
        /// path again comes entirely from bannerUrl.
        /// </summary>
        public async Task<SubscribeSpecialOfferResponse> PerformSubscribeToBestSellerBannerPromotions(string bannerUrl, BannerSubscriptionBestSellerRequestModel requestModel)
        {
            var url = EntityRelativeUrl + bannerUrl;

            return await PostWithJSON<BannerSubscriptionBestSellerRequestModel, SubscribeSpecialOfferResponse>(url, requestModel).ConfigureAwait(false);
        }

        /// <summary>
        /// One endpoint serves both accept and reject; this method only forwards the model, so the
        /// outcome is whatever the model carries. The reply is read as a raw string.
        /// </summary>
        public async Task<string> Matrixx20AcceptCvmOffer(OneInboxAcceptRejectRequest model)
        {
            var url = EntityRelativeUrl + "flytxt/acceptOrRejectOffer";

            return await PostWithJSON<OneInboxAcceptRejectRequest, string>(url, model, isIncreasedTimeoutForAggregationAPIs: true).ConfigureAwait(false);
        }

        /// <summary>
        /// Terminates a device commitment; uses the increased-timeout flag like the other
        /// state-changing calls.
        /// </summary>
        public async Task<Matrixx20CommitmentTerminateResponse> Matrixx20TerminateCommitment(Matrixx20CommitmentTerminateRequest model)
        {
            var url = EntityRelativeUrl + "device/terminate";

            return await PostWithJSON<Matrixx20CommitmentTerminateRequest, Matrixx20CommitmentTerminateResponse>(url, model, isIncreasedTimeoutForAggregationAPIs: true).ConfigureAwait(false);
        }

        /// <summary>
        /// Reply is returned as a string rather than a typed model, so callers must read the result
        /// themselves.
        /// </summary>
        public async Task<string> Matrixx20SubscribePostpaidDigitalCommunityPlan(Matrixx20SubscribePostpaidDigitalCommunityPlanRequest model)
        {
            var url = EntityRelativeUrl + "bundle/purchase/subscribePostpaidCommunities";

            return await PostWithJSON<Matrixx20SubscribePostpaidDigitalCommunityPlanRequest, string>(url, model, isIncreasedTimeoutForAggregationAPIs: true).ConfigureAwait(false);
        }

        /// <summary>
        /// Changes the subscription bundle plan; the reply is read directly as a bool.
        /// </summary>
        public async Task<bool> Matrixx20SubscribePostpaidPlan(Matrixx20SubscribePostpaidPlanRequest model)
        {
            var url = EntityRelativeUrl + "hs/change/subscriptionbundleplan";

            return await PostWithJSON<Matrixx20SubscribePostpaidPlanRequest, bool>(url, model, isIncreasedTimeoutForAggregationAPIs: true).ConfigureAwait(false);
        }

        /// <summary>
        /// Same endpoint as the non-EC path of GetPlanDetailsData, but the model is never adjusted
        /// here and the reply is read as the postpaid response shape.
        /// </summary>
        public async Task<Matrixx20PlanDetailsPostpaidDataResponse<T, U, P, A>> GetPostpaidPlanDetailsData<T, U, P, A>(DataPlanRequest model)
        {
            var url = EntityRelativeUrl + "user/account/data/plan";

            return await PostWithJSON<DataPlanRequest, Matrixx20PlanDetailsPostpaidDataResponse<T, U, P, A>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Passes a positional true as the third argument to PostListFromJSON; check that parameter
        /// in the base class before reordering or removing it.
        /// </summary>
        public async Task<List<Matrixx20GetMoreRechargeBalanceResponse>> GetMoreRechargeBalance(Matrixx20GetMoreRechargeBalance model)
        {
            var url = EntityRelativeUrl + "get/recharge/balance";

            return await PostListFromJSON<Matrixx20GetMoreRechargeBalance, Matrixx20GetMoreRechargeBalanceResponse>(url, model, true).ConfigureAwait(false);
        }

        /// <summary>
        /// Postpaid data usage items; the prepaid counterpart is Matrixx20GetBundleQuotaPlans,
        /// which takes the same request type.
        /// </summary>
        public async Task<List<UsagePostpaidDetailsItem>> GetPostpaidBundleQuotaPlans(Matrixx20GetBundleQuotaPlans model)
        {
            var url = EntityRelativeUrl + "get/bundle/datausage/postpaid";

            return await PostListFromJSON<Matrixx20GetBundleQuotaPlans, UsagePostpaidDetailsItem>(url, model).ConfigureAwait(false);
        }

        public async Task<List<Matrixx20BaseAvailableCommunitiesResponse>> Matrixx20GetPrepaidAvailableCommunities(Matrixx20GetBundleCategoryRequest model)
        {
            var url = EntityRelativeUrl + "hs/getAvailablePrepaidCommunities";

            return await PostListFromJSON<Matrixx20GetBundleCategoryRequest, Matrixx20BaseAvailableCommunitiesResponse>(url, model).ConfigureAwait(false);
        }

        public async Task<string> Matrixx20SubscribePrepaidCommunity(Matrixx20SubscribePrepaidCommunityPlanRequest model)
        {
            var url = EntityRelativeUrl + "bundle/purchase/subscribePrepaidCommunities";
            return await PostWithJSON<Matrixx20SubscribePrepaidCommunityPlanRequest, string>(url, model, isIncreasedTimeoutForAggregationAPIs: true).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads prepaid quota plans as UsagePrepaidDetailsItem entries from the same request model
        /// used for the postpaid usage call.
        /// </summary>
        public async Task<List<UsagePrepaidDetailsItem>> Matrixx20GetBundleQuotaPlans(Matrixx20GetBundleQuotaPlans model)
        {
            var url = EntityRelativeUrl + "get/bundle/quotaplans";

            return await PostListFromJSON<Matrixx20GetBundleQuotaPlans, UsagePrepaidDetailsItem>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// The only call in this class that uses GetFromJSON; it sends no body.
        /// </summary>
        public async Task<List<Matrixx20OnboardingPlan>> GetAvailableOfferings()
        {
            var url = EntityRelativeUrl + "bundles/availableOfferings";

            return await GetFromJSON<List<Matrixx20OnboardingPlan>>(url).ConfigureAwait(false);
        }

        /// <summary>
        /// Onboarding offers; the EC prepaid variant GetAvailableOBPrepaidPlans uses a different
        /// request type and path.
        /// </summary>
        public async Task<List<OBPlanOfferResponseModel>> GetAvailableOBPlans(Matrixx20AvailableOfferingsRequest model)
        {
            var url = EntityRelativeUrl + "bundles/onboarding/availableOfferings";

            return await PostWithJSON<Matrixx20AvailableOfferingsRequest, List<OBPlanOfferResponseModel>>(url, model).ConfigureAwait(false);
        }

        public async Task<List<OBPlanOfferResponseModel>> GetAvailableOBPrepaidPlans(DigitalGetBundleCategoryPlan model)
        {
            var url = EntityRelativeUrl + "digital/products/EC/retrieveAvailableOnboardingPlans";

            return await PostWithJSON<DigitalGetBundleCategoryPlan, List<OBPlanOfferResponseModel>>(url, model).ConfigureAwait(false);
        }

        public async Task<List<OBPlanOfferResponseModel>> GetAvailablePostLoginPlans(DigitalGetBundleCategoryPlan model)
        {
            var url = EntityRelativeUrl + "digital/products/postlogin/plans";

            return await PostWithJSON<DigitalGetBundleCategoryPlan, List<OBPlanOfferResponseModel>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Onboarding counterpart of GetPlanSpecification; both take the same request and return
        /// PlanCatalogue lists.
        /// </summary>
        public async Task<List<PlanCatalogue>> GetOBPlanSpecification(Matrixx20PlanSelectionRequest model)
        {
            var url = EntityRelativeUrl + "get/onboard/plans";

            return await PostWithJSON<Matrixx20PlanSelectionRequest, List<PlanCatalogue>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the identity scan options offered to the user.
        /// </summary>
        public async Task<IdentitySelectionOptions> GetIdentitySelectionOptions(Matrixx20IdentitySelectionRequest model)
        {
            var url = EntityRelativeUrl + "scan/getOptions";

            return await PostWithJSON<Matrixx20IdentitySelectionRequest, IdentitySelectionOptions>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Asks the backend for a URL for civil ID identity verification and returns the response
        /// model.
        /// </summary>
        public async Task<IdentitySelectionCivilIdResponse> GetIdentityCivilID(Matrixx20IdentityCivilIDRequest model)
        {
            var url = EntityRelativeUrl + "theqa/getUrl";

            return await PostWithJSON<Matrixx20IdentityCivilIDRequest, IdentitySelectionCivilIdResponse>(url, model).ConfigureAwait(false);
        }

        public async Task<List<PlanCatalogue>> GetPlanSpecification(Matrixx20PlanSelectionRequest model)
        {
            var url = EntityRelativeUrl + "get/plans";

            return await PostWithJSON<Matrixx20PlanSelectionRequest, List<PlanCatalogue>>(url, model).ConfigureAwait(false);
        }

        public async Task<List<OBPlanOfferResponseModel>> GetAvailableDoDPlans(Matrixx20PlansDODRequest model)
        {
            var url = EntityRelativeUrl + "digital/dod/offers";

            return await PostWithJSON<Matrixx20PlansDODRequest, List<OBPlanOfferResponseModel>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts an empty object as the body because this endpoint takes no request fields.
        /// </summary>
        public async Task<List<B2BPlanOfferResponseModel>> GetAvailableB2BPrepaidPlans()
        {
            var url = EntityRelativeUrl + "bundle/purchase/getAvailableB2BPrepaidPlans";

            return await PostWithJSON<object, List<B2BPlanOfferResponseModel>>(url, new object()).ConfigureAwait(false);
        }

        /// <summary>
        /// Picks the endpoint from the active user's selected number: EC users get the EC plan
        /// list, all others the prepaid plan list. Both replies are read into the same community
        /// response type.
        /// </summary>
        public async Task<List<Matrixx20BaseAvailableCommunitiesResponse>> DigitalMatrixx20GetPrepaidAvailableCommunities(DigitalGetBundleCategoryPlan model)
        {
            string getbalanceUrl = string.Empty;
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                getbalanceUrl = "digital/products/EC/retrieveAvailablePlans";
            }
            else
            {
                getbalanceUrl = "digital/products/retrieveAvailablePrepaidPlans";
            }

            var url = EntityRelativeUrl + getbalanceUrl;

            return await PostListFromJSON<DigitalGetBundleCategoryPlan, Matrixx20BaseAvailableCommunitiesResponse>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Reply is read directly as a bool for the voice addition check.
        /// </summary>
        public async Task<bool> CheckDigitalLTEVoiceStatus(CheckVoiceAdditionRequest model)
        {
            var url = EntityRelativeUrl + "digital/support/checkVoiceAddition";

            return await PostWithJSON<CheckVoiceAdditionRequest, bool>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Response type is written with its namespace in full inside Legacy.DAL.Models.
        /// </summary>
        public async Task<List<Legacy.DAL.Models.CXResponseModels.RetrieveTicketHistoryResponseModel>> DigitalRetrieveTicketHistory(DigitalTrackOrdersListRequst model)
        {
            var url = EntityRelativeUrl + "digital/order/retrieveOrders";

            return await PostWithJSON<DigitalTrackOrdersListRequst, List<Legacy.DAL.Models.CXResponseModels.RetrieveTicketHistoryResponseModel>>(url, model).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the benefits request and returns the typed benefits response.
        /// </summary>
        public async Task<GetBenefitsResponse> GetBenefits(GetBenefitsRequest model)
        {
            var url = EntityRelativeUrl + "digital/products/shahry/benefits";

            return await PostWithJSON<GetBenefitsRequest, GetBenefitsResponse>(url, model).ConfigureAwait(false);
        }
    }
}
