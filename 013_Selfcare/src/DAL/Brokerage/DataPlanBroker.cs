/*
 * Wraps the backend's data-plan, bundle, roaming, promotion and call-history endpoints in typed
 * async methods, one per call. Each method builds a relative path by putting EntityRelativeUrl,
 * which is empty here, in front of a route literal. It then passes that path and the request model
 * to a base-class helper: PostWithJSON when the reply is a single object, PostListFromJSON when
 * the reply is a list, or GetFromJSON for the one GET call. A few methods read the selected number
 * from UserManager.Instance.ActiveUser to choose between digital and classic routes.
 * GetPlanDetailsData also rewrites fields of the model it is given before sending it. The class
 * keeps no state of its own, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Selfcare.BL;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.BL.Models.DigitalCRM;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Digital.Models;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData;

namespace Selfcare.DAL.Brokerage
{
    /// <summary>
    /// The class adds no fields. The host, entity kind and path prefix come from the three
    /// overridden properties, and BaseEntityBroker handles transport, serialization and error
    /// handling.
    /// </summary>
    public class DataPlanBroker : BaseEntityBroker
    {
        /// <summary>
        /// Every relative route built below is resolved against the value of the inherited
        /// GetHttpsBaseURL.
        /// </summary>
        protected override string BaseURL => GetHttpsBaseURL();
        /// <summary>
        /// Identifies this broker to the base class as the DataPlan entity.
        /// </summary>
        protected override BrokerEntity BrokerEntity => BrokerEntity.DataPlan;
        /// <summary>
        /// Because the prefix is empty, each urlPath equals its route literal, e.g.
        /// "hs/getAvailableDataProducts". Giving it a value would shift every route in the class at
        /// once, including the caller-supplied banner and VAS routes.
        /// </summary>
        protected override string EntityRelativeUrl => "";

        public async Task<SubscribeSpecialOfferResponse> PerformSubscribeToBannerPromotions(string bannerUrl, BannerSubscriptionRequestModel requestModel)
        {
            // The caller supplies the whole banner route, which is appended as given with no
            // separator or check. It must therefore already be a valid relative path.
            var urlPath = EntityRelativeUrl + bannerUrl;
            return await PostWithJSON<BannerSubscriptionRequestModel, SubscribeSpecialOfferResponse>(urlPath, requestModel);
        }

        public async Task<SubscribeSpecialOfferResponse> PerformSubscribeToBestSellerBannerPromotions(string bannerUrl, BannerSubscriptionBestSellerRequestModel requestModel)
        {
            // Same flow as the banner call above but with the best-seller request model. Both read
            // the reply as SubscribeSpecialOfferResponse.
            var urlPath = EntityRelativeUrl + bannerUrl;
            return await PostWithJSON<BannerSubscriptionBestSellerRequestModel, SubscribeSpecialOfferResponse>(urlPath, requestModel);
        }

        public async Task<List<AvailableDataProductsResponse>> PerformGetAvailableDataProductsPostpaid()
        {
            // No request model is sent. The body is null, and BaseModel serves only as the type
            // argument the helper requires.
            var urlPath = EntityRelativeUrl + "hs/getAvailableDataProducts";
            return await PostListFromJSON<BaseModel, AvailableDataProductsResponse>(urlPath, null);
        }

        public async Task<List<GetBundleCategoryResponse>> PerformGetAvailableDataBundleCategoryPrepaid(GetBundleCategory model)
        {

            // Sends the caller's GetBundleCategory model and reads the reply as a list of prepaid
            // bundle categories.
            var urlPath = EntityRelativeUrl + "get/bundle/category";
            return await PostListFromJSON<GetBundleCategory, GetBundleCategoryResponse>(urlPath, model);
        }

        public async Task<List<UsagePrepaidDetailsItem>> GetBundleQuotaPlans(GetBundleQuotaPlans model)
        {
            // GetBundleQuotaPlansForMyBestDeals posts to this same route but reads the reply into
            // a different item type. A change to the route affects both methods.
            var urlPath = EntityRelativeUrl + "get/bundle/quotaplans";
            return await PostListFromJSON<GetBundleQuotaPlans, UsagePrepaidDetailsItem>(urlPath, model);
        }
        public async Task<List<UsagePostpaidDetailsItem>> GetPostpaidBundleQuotaPlans(GetBundleQuotaPlans model)
        {
            // Postpaid counterpart of the quota-plan call. It uses the same request type with its
            // own route and item type.
            var urlPath = EntityRelativeUrl + "get/bundle/datausage/postpaid";
            return await PostListFromJSON<GetBundleQuotaPlans, UsagePostpaidDetailsItem>(urlPath, model);
        }
        public async Task<GetCurrentDataPlanResponse> GetCurrentDataPlanPostpaid(GetBundleQuotaPlans model)
        {
            // GetBundleQuotaPlans is reused as the request body for this call and for the postpaid
            // usage and prepaid account-details calls that follow. Each reads a different
            // single-object reply.
            var urlPath = EntityRelativeUrl + "get/current/dataplan";
            return await PostWithJSON<GetBundleQuotaPlans, GetCurrentDataPlanResponse>(urlPath, model);
        }
        public async Task<GetDataUsagePostPaidResponse> GetDataUsagePostpaid(GetBundleQuotaPlans model)
        {
            var urlPath = EntityRelativeUrl + "get/datausage/postpaid";
            return await PostWithJSON<GetBundleQuotaPlans, GetDataUsagePostPaidResponse>(urlPath, model);
        }

        public async Task<GetPrepaidAccountDetailsResponse> GetPrepaidAccountDetails(GetBundleQuotaPlans model)
        {
            var urlPath = EntityRelativeUrl + "user/account/getPrepaidAccountDetails";
            // Despite the GetBundleQuotaPlans request type, this call reads prepaid account
            // details as one object, not a list.
            return await PostWithJSON<GetBundleQuotaPlans, GetPrepaidAccountDetailsResponse>(urlPath, model);
        }


        public async Task<List<GetAvailableDataPlansResponse>> GetPostpaidAvailableDataPlans(GetAvailableDataPlans model)
        {
            // Postpaid data plans are fetched with their own request model and returned as a list.
            var urlPath = EntityRelativeUrl + "hs/getAvailableDataPlans";
            return await PostListFromJSON<GetAvailableDataPlans, GetAvailableDataPlansResponse>(urlPath, model);
        }

        public async Task<List<GetBundleCategoryPlanPrepaidResponse>> GetPrepaidAvailableBundlePlans(GetBundleCategoryPlanPrepaid model)
        {
            // Prepaid and postpaid bundle plans use parallel routes under "bundle/purchase/". Each
            // has its own request and response types.
            var urlPath = EntityRelativeUrl + "bundle/purchase/getBundleCategoryPlanPrepaid";
            return await PostListFromJSON<GetBundleCategoryPlanPrepaid, GetBundleCategoryPlanPrepaidResponse>(urlPath, model);
        }

        public async Task<List<GetBundleCategoryPlanPostpaidResponse>> GetPostpaidAvailableBundlePlans(GetBundleCategoryPlanPostpaid model)
        {
            var urlPath = EntityRelativeUrl + "bundle/purchase/getBundleCategoryPlanPostpaid";
            return await PostListFromJSON<GetBundleCategoryPlanPostpaid, GetBundleCategoryPlanPostpaidResponse>(urlPath, model);
        }

        public async Task<List<GetPostpaidAvailableDataTopUpsListResponse>> GetAvailableTopUpsListPostpaid(GetAvailableTopUpsList model)
        {
            var urlPath = EntityRelativeUrl + "hs/getAvailableDataTopUpsList";
            // Postpaid top-up options come back as a list. The matching purchase call is
            // AddPostpaidDataTopup.
            return await PostListFromJSON<GetAvailableTopUpsList, GetPostpaidAvailableDataTopUpsListResponse>(urlPath, model);
        }

        public async Task<List<GetPrepaidMoreDataOptionsResponse>> GetMoreDataOptionsPrepaid(GetMoreDataOptions model)
        {
            var urlPath = EntityRelativeUrl + "get/dataoptions";
            // Prepaid extra-data options come back as a list. The matching purchase call is
            // AddPrepaidDataOption.
            return await PostListFromJSON<GetMoreDataOptions, GetPrepaidMoreDataOptionsResponse>(urlPath, model);
        }

        public async Task<List<GetPostpaidAvailableBasePlansItem>> GetPostpaidFixedAvailableBasePlans(GetAvailablePostpaidFixedBasePlans model)
        {
            var urlPath = EntityRelativeUrl + "bundle/purchase/getFixedLteAvailableBasePlans";
            // Fixed LTE base plans share their item type with GetPostpaidAvailableBasePlans below,
            // so both lists can be handled by the same code.
            return await PostListFromJSON<GetAvailablePostpaidFixedBasePlans, GetPostpaidAvailableBasePlansItem>(urlPath, model);
        }
        
        public async Task<List<GetPostpaidAvailableBasePlansItem>> GetPostpaidAvailableBasePlans(GetAvailableBasePlans model)
        {
            var urlPath = EntityRelativeUrl + "hs/getAvailableBasePlans";
            return await PostListFromJSON<GetAvailableBasePlans, GetPostpaidAvailableBasePlansItem>(urlPath, model);
        }

        public async Task<bool> ChangeSubscriptionBundlePlan(ChangeSubscriptionBundlePlanRequest model)
        {
            var urlPath = EntityRelativeUrl + "hs/change/subscriptionbundleplan";
            // Passes statusOK: true to the base helper, as the subscription-style calls further
            // down also do, and reads the reply as a bool.
            return await PostWithJSON<ChangeSubscriptionBundlePlanRequest, bool>(urlPath, model, statusOK: true);
            
        }

        public async Task<string> ValidatePostpaidChangeBasePricePlan(ValidateChangeBasePricePlanRequest model)
        {
            var urlPath = EntityRelativeUrl + "validate/subscription/baseplan";
            // The validation outcome comes back as a plain string rather than a typed model.
            return await PostWithJSON<ValidateChangeBasePricePlanRequest, string>(urlPath, model);

        }


        public async Task<List<GetPrepaidAvailableCommunities>> GetPrepaidAvailableCommunities(GetBundleCategory model)
        {
            var urlPath = EntityRelativeUrl + "hs/getAvailablePrepaidCommunities";
            // The prepaid and postpaid community lists send the same GetBundleCategory model to
            // different routes and read different item types.
            return await PostListFromJSON<GetBundleCategory, GetPrepaidAvailableCommunities>(urlPath, model);
        }
        public async Task<List<GetPostpaidAvailableCommunities>> GetPostpaidAvailableCommunities(GetBundleCategory model)
        {
            var urlPath = EntityRelativeUrl + "hs/getAvailablePostpaidCommunities";
            return await PostListFromJSON<GetBundleCategory, GetPostpaidAvailableCommunities>(urlPath, model);
        }
        public async Task<string> SubscribePrepaidCommunity(SubscribeToPrepaidCommunity model)
        {
            var urlPath = EntityRelativeUrl + "bundle/purchase/subscribePrepaidCommunities";
            // Both community subscriptions fix isQuickResponse to false and pass statusOK: true,
            // unlike most calls here.
            return await PostWithJSON<SubscribeToPrepaidCommunity, string>(urlPath, model, isQuickResponse:false, statusOK:true);
        }
        public async Task<string> SubscribePostpaidCommunity(SubscribeToPostpaidCommunity model)
        {
            var urlPath = EntityRelativeUrl + "bundle/purchase/subscribePostpaidCommunities";
            return await PostWithJSON<SubscribeToPostpaidCommunity, string>(urlPath, model, isQuickResponse:false, statusOK: true);
        }

        public async Task<List<GetAvailableSmartRoamerBundlesItem>> GetAvailableSmartRoamerBundles()
        {
            var urlPath = EntityRelativeUrl + "hs/getAvailableSmartRoamerBundles";
            // Like the postpaid products call, this sends a null body with BaseModel as the type
            // argument.
            return await PostListFromJSON<BaseModel, GetAvailableSmartRoamerBundlesItem>(urlPath, null);
        }

        public async Task<string> AddSmartRoamerBundle(AddSmartRoamerBundleRequest model)
        {
            var urlPath = EntityRelativeUrl + "hs/addSmartRoamerBundle";
            // The result of adding a Smart Roamer bundle is returned as a raw string.
            return await PostWithJSON<AddSmartRoamerBundleRequest, string>(urlPath, model);

        }

            public async Task<string> AddPostpaidDataTopup(AddDataTopUpRequest model)
        {
            var urlPath = EntityRelativeUrl + "add/datatopup";
            // The postpaid top-up purchase returns a string, while the prepaid data-option
            // purchase below returns a bool.
            return await PostWithJSON<AddDataTopUpRequest, string>(urlPath, model);

        }
        public async Task<bool> AddPrepaidDataOption(SubscribeMoreDataTopupRequest model)
        {
            var urlPath = EntityRelativeUrl + "subscribe/data/topup";
            return await PostWithJSON<SubscribeMoreDataTopupRequest, bool>(urlPath, model);

        }


        public async Task<List<GetPostpaidBillingDetailsResult>> GetPostpaidBillingDetails(GetPostpaidBillingDetailsRequest model)
        {
            var urlPath = EntityRelativeUrl + "hs/getPostpaidBillingDetails";
            // Billing details are read as a list of results, not as a single object.
            return await PostListFromJSON<GetPostpaidBillingDetailsRequest, GetPostpaidBillingDetailsResult>(urlPath, model);

        }
        public async Task<T> GetRoamingInformation<T>(Dictionary<string, string> queryParams)
        {
            // The ToQueryString extension output is appended directly after the path. The caller
            // chooses the response type T. This is the only GET request in the class.
            var urlPath = EntityRelativeUrl + "roaming/information" + queryParams.ToQueryString();
            return await GetFromJSON<T>(urlPath);
        }

        public async Task<List<GetAvailableDataProductsResponse>> GetAvailableProducts(GetAvailableProducts model)
        {
            var urlPath = EntityRelativeUrl + "product/getAvailableProducts";
            // Reuses the AvailableDataProductsResponse item type, but this call sends a request
            // model, unlike the body-less postpaid products call.
            return await PostListFromJSON<GetAvailableProducts, GetAvailableDataProductsResponse>(urlPath, model);
        }

        public async Task<GetAvailablePricePlansResponse> GetAvailablePricePlans(GetAvailablePricePlans model)
        {
            var urlPath = EntityRelativeUrl + "hs/getAvailablePricePlans";
            // Price plans come back as one wrapper object rather than a list.
            return await PostWithJSON<GetAvailablePricePlans, GetAvailablePricePlansResponse>(urlPath, model);
        }

        // Speed Booster
        public async Task<List<SpeedBoosterPlanItem>> GetSpeedBoosterOptions(GetSpeedBoosterPlanRequest model)
        {
            // Uses PostWithJSON with a List type argument, so the whole reply body is read as a
            // list through the single-object helper rather than through PostListFromJSON.
            var urlPath = EntityRelativeUrl + "hs/getSpeedBoosterOptions";
            return await PostWithJSON<GetSpeedBoosterPlanRequest, List<SpeedBoosterPlanItem>>(urlPath, model);

        }

        public async Task<string> AddProduct(AddProduct model, bool isQuickResponse = false)
        {
            var urlPath = EntityRelativeUrl + "add/product";
            // isQuickResponse is forwarded from the caller and defaults to false. statusOK is
            // always true for this call.
            return await PostWithJSON<AddProduct, string>(urlPath, model, isQuickResponse: isQuickResponse, statusOK: true);
        }

        public async Task<string> ChangePostpaidFixedBasePlan(ChangePostpaidFixedBasePlan model)
        {
            var urlPath = EntityRelativeUrl + "product/postpaid/fixed/subscription";
            // The fixed-line base-plan change returns a raw string result.
            return await PostWithJSON<ChangePostpaidFixedBasePlan, string>(urlPath, model);
        }

        public async Task<string> TerminateWeekendProduct(TerminateWeekendRequestModel model)
        {
            // TerminateWeekendProduct and TerminateProduct post to the same "terminate/product"
            // route. They differ only in the request model serialized as the body.
            var urlPath = EntityRelativeUrl + "terminate/product";
            return await PostWithJSON<TerminateWeekendRequestModel, string>(urlPath, model);
        }
        public async Task<string> TerminateProduct(AddProduct model)
        {
            var urlPath = EntityRelativeUrl + "terminate/product";
            // Reuses the AddProduct model, so termination sends the same shape that AddProduct
            // sends.
            return await PostWithJSON<AddProduct, string>(urlPath, model);
        }

        public async Task<PlanDetailsDataResponse<T, U, P>> GetPlanDetailsData<T, U, P>(DataPlanRequest model)
        {
            // Only EC numbers change the model. An LTE digital prepaid user searches by FDN, with
            // the selected number's Msisdn placed in Fdn. Any other EC user searches by MSISDN,
            // with Fdn cleared. For non-EC users the caller's values are left untouched. The
            // caller's model object is changed in place, and the change remains visible to the
            // caller after the call.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                {
                    // Enum ToString returns the member name, so SearchCriteria becomes "FDN" here
                    // and "MSISDN" in the other branch.
                    model.SearchCriteria = DigitalConnectionTypeEnum.FDN.ToString();
                    model.Fdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
                }
                else
                {
                    model.SearchCriteria = DigitalConnectionTypeEnum.MSISDN.ToString();
                    model.Fdn = "";
                }
            }
            // The route follows the same isECUser test. For example, an EC user who is not LTE
            // digital prepaid gets SearchCriteria "MSISDN" and Fdn "" and posts to
            // "digital/user/account/data/plan". A non-EC user posts the unmodified model to
            // "user/account/data/plan".
            var urlPath = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? EntityRelativeUrl + "digital/user/account/data/plan" : EntityRelativeUrl + "user/account/data/plan";
            return await PostWithJSON<DataPlanRequest, PlanDetailsDataResponse<T, U, P>>(urlPath, model);
        }
        public async Task<PlanDetailsPostpaidDataResponse<T, U, P, A>> GetPostpaidPlanDetailsData<T, U, P, A>(DataPlanRequest model)
        {
            // Always uses the classic route and never touches the model, whatever the selected
            // number is. The response adds a fourth type parameter A to the plan details.
            var urlPath = EntityRelativeUrl + "user/account/data/plan";
            return await PostWithJSON<DataPlanRequest, PlanDetailsPostpaidDataResponse<T, U, P, A>>(urlPath, model);
        }

        public async Task<string> PerformSubscribeBundleManagerPlan(SubscribeBundleManagerPlan model, bool isQuickResponse = false)
        {
            var urlPath = EntityRelativeUrl + "hs/subscribe/bundle/managerplan";
            // isQuickResponse is forwarded from the caller, and statusOK is always true, as in
            // AddProduct.
            return await PostWithJSON<SubscribeBundleManagerPlan, string>(urlPath, model, isQuickResponse: isQuickResponse, statusOK: true);
        }

        public async Task<BonanzaResponse> GetBonanzaVisibility(int planType)
        {
            // planType is appended as a path segment, e.g. 2 gives "banner/visibility/2". The body
            // is a bare object instance with no properties.
            var urlPath = EntityRelativeUrl + "banner/visibility/" + planType.ToString();
            return await PostWithJSON<object, BonanzaResponse>(urlPath, new object());
        }
        public async Task<string> PerformUnsubscribeBundleManagerPlan(UnSubscribeBundleManagerPlan model)
        {
            var urlPath = EntityRelativeUrl + "unsubscribe/bundle/managerplan";
            // The classic bundle-manager unsubscribe call has no "hs/" prefix, unlike the
            // subscribe call above.
            return await PostWithJSON<UnSubscribeBundleManagerPlan, string>(urlPath, model);
        }

        public async Task<string> DigitalPerformUnsubscribeBundleManagerPlan(DigitalAddonSubscriptionRequestModel model)
        {
            // Uses the same digital route as the EC branch of UpdateAddonSubscription.
            var urlPath = EntityRelativeUrl + "digital/support/updatePlanRecurringType";
            return await PostWithJSON<DigitalAddonSubscriptionRequestModel, string>(urlPath, model);
        }
        public async Task<string> PerformAddDataProduct(AddDataProduct model)
        {
            var urlPath = EntityRelativeUrl + "hs/addDataProduct";
            // Adding a data product returns a raw string result.
            return await PostWithJSON<AddDataProduct, string>(urlPath, model);
        }


        // ------------- Get Post Paid and prepaid Roaming Countries

        public async Task<List<GetRoamingCountryResult<T>>> GetPostPaidRoamingCountries<T>(GetBundleCategoryPlan model)
        {
            // The caller chooses the country item type T carried inside each
            // GetRoamingCountryResult.
            var urlPath = EntityRelativeUrl + "roaming/getCountriesPostpaidRoamingProducts";
            return await PostListFromJSON<GetBundleCategoryPlan, GetRoamingCountryResult<T>>(urlPath, model);
        }

        public async Task<SubscribeSpecialOfferResponse> SubscribeToVasService(string subscriptionURL, VASSubscriptionRequest model, Dictionary<string, string> queryParams)
        {
            // The caller's subscription route and the query string are both appended as given,
            // with no separator added here.
            var urlPath = EntityRelativeUrl + subscriptionURL + queryParams.ToQueryString();
            return await PostWithJSON<VASSubscriptionRequest, SubscribeSpecialOfferResponse>(urlPath, model);
        }

        public async Task<List<GetRoamingCountryResult<T>>> GetPrepaidRoamingCountries<T>(BaseModel model)
        {
            var urlPath = EntityRelativeUrl + "roaming/getCountriesPrepaidRoamingProducts";
            // Prepaid counterpart of the postpaid roaming countries call. It accepts any BaseModel
            // as the body.
            return await PostListFromJSON<BaseModel, GetRoamingCountryResult<T>>(urlPath, model);
        }

        public async Task<CallHistoryResponse> GetCallHistory(CallHistoryRequest model)
        {
            var urlPath = EntityRelativeUrl + "call/history";
            // Classic call history shares the CallHistoryResponse type with both digital
            // call-history methods.
            return await PostWithJSON<CallHistoryRequest, CallHistoryResponse>(urlPath, model);
        }

        public async Task<CallHistoryResponse> DigitalGetCallHistory(DigitalCallHistoryRequest model)
        {
            var urlPath = EntityRelativeUrl + "digital/customer/getCallHistory";
            // Uses the same route and types as GetDigitalCallHistory below, so both return the
            // same data.
            return await PostWithJSON<DigitalCallHistoryRequest, CallHistoryResponse>(urlPath, model);
        }

        public async Task<bool> CheckVoiceAddition(CheckVoiceAdditionRequest model)
        {
            // EC numbers are checked through the digital support route and all others through
            // "check/voiceaddition". The same request model goes to both.
            var urlPath = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? EntityRelativeUrl + "digital/support/checkVoiceAddition" : EntityRelativeUrl + "check/voiceaddition";
            return await PostWithJSON<CheckVoiceAdditionRequest, bool>(urlPath, model);

        }

        public async Task<string> ActivateVoiceAddition(AddVoiceFixedLTE model)
        {
            var urlPath = EntityRelativeUrl + "hs/addVoiceFixedLte";
            // Activation and deactivation use different route families and different models, so
            // each needs its own request type.
            return await PostWithJSON<AddVoiceFixedLTE, string>(urlPath, model);

        }
        public async Task<string> DeactivateVoiceAddition(RemoveVoiceFixedLTE model)
        {
            var urlPath = EntityRelativeUrl + "bundle/purchase/removeVoiceFixedLTE";
            return await PostWithJSON<RemoveVoiceFixedLTE, string>(urlPath, model);

        }

        public async Task<string> DigitalActiveDeactivateVoiceAddition(DigitalCheckVoiceAdditionRequest model)
        {
            // A single digital route and model serve this call, in contrast to the separate
            // activate and deactivate calls above.
            var urlPath = EntityRelativeUrl + "digital/support/updateVoiceForFixed";
            return await PostWithJSON<DigitalCheckVoiceAdditionRequest, string>(urlPath, model);

        }

        public async Task<GetFTTHBasePlanResponse> GetFTTHAvailablePlans(BaseModel model)
        {
            var urlPath = EntityRelativeUrl + "ftth/available/base/plans";
            // The FTTH base plans come back as one response object.
            return await PostWithJSON<BaseModel, GetFTTHBasePlanResponse>(urlPath, model);
        }

        public async Task<List<AvailableSpecialOffersResponse>> GetSpecialOffers(SpecialOfferModel model)
        {
            var urlPath = EntityRelativeUrl + "user/account/specialOffers";
            // Like the speed booster call, the list is read through PostWithJSON with a List type
            // argument.
            return await PostWithJSON<SpecialOfferModel, List<AvailableSpecialOffersResponse>>(urlPath, model);
        }

        public async Task<SuccessScreenDetailsNewResponse> GetNewOBSuccessScreenDetails(SuccessScreenDetailsNewRequest model)
        {
            var urlPath = EntityRelativeUrl + "response/showMessage";
            // The three "response/" routes show, pre-read and read messages. Only this one uses
            // the New request and response types.
            return await PostWithJSON<SuccessScreenDetailsNewRequest, SuccessScreenDetailsNewResponse>(urlPath, model);
        }

        public async Task<SuccessScreenDetailsResponse> GetOBSuccessScreenDetails(SuccessScreenDetailsRequest model)
        {
            var urlPath = EntityRelativeUrl + "response/preReadMessage";
            // Pre-read and read share their request and response types and differ only in the
            // route.
            return await PostWithJSON<SuccessScreenDetailsRequest, SuccessScreenDetailsResponse>(urlPath, model);
        }

        public async Task<SuccessScreenDetailsResponse> GetSuccessScreenDetails(SuccessScreenDetailsRequest model)
        {
            var urlPath = EntityRelativeUrl + "response/readMessage";
            return await PostWithJSON<SuccessScreenDetailsRequest, SuccessScreenDetailsResponse>(urlPath, model);
        }

        public async Task<SubscribeSpecialOfferResponse> SubscribeSpecialOffer(SpecialOfferSubscribeRequest requestModel)
        {
            var urlPath = EntityRelativeUrl + "hs/subscribe/specialOfferByPlanId";
            // The special offer is subscribed by plan id. The reply uses the same type as the
            // banner subscriptions.
            return await PostWithJSON<SpecialOfferSubscribeRequest, SubscribeSpecialOfferResponse>(urlPath, requestModel);
        }

        public async Task<string> ChangeFixedFTTHBasePlan(ChangeFixedFTTHBasePlanRequest model)
        {
            var urlPath = EntityRelativeUrl + "ftth/change/base/plan";
            // The FTTH base-plan change returns a raw string result.
            return await PostWithJSON<ChangeFixedFTTHBasePlanRequest, string>(urlPath, model);
        }

        //  for home line device
        public async Task<string> RenewFixeLinePlan(RenewFixeLinePlanRequest model)
        {
            // The home-line renewal returns a raw string, while the promotion status calls below
            // return bool or int.
            var urlPath = EntityRelativeUrl + "promotion/renewPromotion";
            return await PostWithJSON<RenewFixeLinePlanRequest, string>(urlPath, model);
        }
        //  for home line device
        public async Task<bool> AutoRenewalOnFixeLinePlan(AutoRenewableFixeLinePlanRequest model)
        {
            var urlPath = EntityRelativeUrl + "promotion/autoRenewalOn";
            // Turning auto-renewal on reads the reply as a bool.
            return await PostWithJSON<AutoRenewableFixeLinePlanRequest, bool>(urlPath, model);
        }
        public async Task<bool> AutoRenewalStatusFixeLinePlan(AutoRenewableFixeLinePlanRequest model)
        {
            var urlPath = EntityRelativeUrl + "promotion/autoRenewalStatus";
            // This call and GetAutoRenewalStatusFixeLinePlan post the same model to
            // "promotion/autoRenewalStatus". One reads the reply as a bool and the other as an
            // int, so each caller depends on the reply parsing as its chosen type.
            return await PostWithJSON<AutoRenewableFixeLinePlanRequest, bool>(urlPath, model);
        }
        public async Task<int> GetAutoRenewalStatusFixeLinePlan(AutoRenewableFixeLinePlanRequest model)
        {
            var urlPath = EntityRelativeUrl + "promotion/autoRenewalStatus";
            return await PostWithJSON<AutoRenewableFixeLinePlanRequest, int>(urlPath, model);
        }

        //  for home line device
        public async Task<RenewGetPromotionDetailsResponse> GetRenewalPromotionDetails(RenewablePromotionDetailsRequest model)
        {
            var urlPath = EntityRelativeUrl + "promotion/getPromotionDetails";
            // Promotion details for the renewal screen come back as one object.
            return await PostWithJSON<RenewablePromotionDetailsRequest, RenewGetPromotionDetailsResponse>(urlPath, model);
        }

        public async Task<bool> RenewLTEPromotion(CommonFTTHPlanRequest model)
        {
            var urlPath = EntityRelativeUrl + "promotion/renewLTEPromotion";
            // The LTE promotion renewal reuses the FTTH request model and reads a bool reply.
            return await PostWithJSON<CommonFTTHPlanRequest, bool>(urlPath, model);
        }

        public async Task<string> CreateAddonSubscription(CreateAddonSubscriptionModel model, bool isQuickResponse = false)
        {
            var urlPath = EntityRelativeUrl + "hs/subscribe/bundle/createAddonSubscription";
            // statusOK is not passed here, so the base helper's default applies, unlike the update
            // and multi-subscription calls.
            return await PostWithJSON<CreateAddonSubscriptionModel, string>(urlPath, model, isQuickResponse: isQuickResponse);
        }

        public async Task<string> UpdateAddonSubscription(UpdateAddonSubscriptionModel model, bool isQuickResponse = false)
        {
            // EC numbers go to the digital updatePlanRecurringType route shared with
            // DigitalPerformUnsubscribeBundleManagerPlan. All others go to the classic update
            // route. Both paths pass statusOK: true.
            var urlPath = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? EntityRelativeUrl + "digital/support/updatePlanRecurringType" : EntityRelativeUrl + "hs/subscribe/bundle/updateAddonSubscription";
            return await PostWithJSON<UpdateAddonSubscriptionModel, string>(urlPath, model, isQuickResponse: isQuickResponse, statusOK: true);
        }

        public async Task<string> TerminateAddonSubscription(CancelAddonSubscription model)
        {
            var urlPath = EntityRelativeUrl + "hs/subscribe/bundle/terminateSubscription";
            // Termination passes neither isQuickResponse nor statusOK, so both base defaults
            // apply.
            return await PostWithJSON<CancelAddonSubscription, string>(urlPath, model);
        }

        public async Task<string> CreateMultipleAddonSubscription(CreateMultipleAddonSubscriptionModel model, bool isQuickResponse = false)
        {
            var urlPath = EntityRelativeUrl + "hs/subscribe/bundle/addMultiSubscription";
            // Several add-ons are created in one request. isQuickResponse is forwarded and
            // statusOK is true.
            return await PostWithJSON<CreateMultipleAddonSubscriptionModel, string>(urlPath, model, isQuickResponse: isQuickResponse, statusOK: true);
        }

        public async Task<VoucherTextResponse> getVoucherText()
        {
            var urlPath = EntityRelativeUrl + "voucher/getVoucherText";
            // No input is needed, so an empty object is posted as the body.
            return await PostWithJSON<object, VoucherTextResponse>(urlPath, new object());
        }

        public async Task<YouthResponseModel> VoucherRedemption(VoucherRedemptionRequest model)
        {
            var urlPath = EntityRelativeUrl + "voucher/redeem";
            // The redemption reply is read as YouthResponseModel rather than a voucher-specific
            // type.
            return await PostWithJSON<VoucherRedemptionRequest, YouthResponseModel>(urlPath, model);
        }

        public async Task<List<UsagePrepaidDetailsItemForMyBestDeals>> GetBundleQuotaPlansForMyBestDeals(GetBundleQuotaPlans model)
        {
            var urlPath = EntityRelativeUrl + "get/bundle/quotaplans";
            // Same route and request as GetBundleQuotaPlans, with the reply read into the
            // best-deals item type.
            return await PostListFromJSON<GetBundleQuotaPlans, UsagePrepaidDetailsItemForMyBestDeals>(urlPath, model);
        }

        public async Task<MyBestDealsResponse> GetMyBestDeals(MyBestDealRequest model)
        {
            var urlPath = EntityRelativeUrl + "hs/getMyBestDeals";
            // Best deals come back as one response object.
            return await PostWithJSON<MyBestDealRequest, MyBestDealsResponse>(urlPath, model);
        }

        /// <summary>
        /// b2b api calls
        /// </summary>

        public async Task<B2BPlanOfferResponseModel> GetAvailableB2BPrepaidPlans()
        {
            // B2B prepaid plans take no input, and an empty object is posted as the body.
            var urlPath = EntityRelativeUrl + "bundle/purchase/getAvailableB2BPrepaidPlans";
            return await PostWithJSON<object, B2BPlanOfferResponseModel>(urlPath, new object());
        }

        // Digital API calls //
        public async Task<List<GetPrepaidAvailableCommunities>> DigitalGetPrepaidAvailableCommunities(DigitalGetBundleCategoryPlan model)
        {
            string url = string.Empty;
            // Only the route depends on isECUser: EC numbers use the EC plans route and all others
            // the prepaid plans route. The model and the reply item type are the same for both.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                url = "digital/products/EC/retrieveAvailablePlans";
            }
            else
            {
                url = "digital/products/retrieveAvailablePrepaidPlans";
            }
            var urlPath = EntityRelativeUrl + url;
            return await PostListFromJSON<DigitalGetBundleCategoryPlan, GetPrepaidAvailableCommunities>(urlPath, model);
        }

        public async Task<CallHistoryResponse> GetDigitalCallHistory(DigitalCallHistoryRequest model)
        {
            var urlPath = EntityRelativeUrl + "digital/customer/getCallHistory";
            // Identical in route and types to DigitalGetCallHistory, so either method returns the
            // same result.
            return await PostWithJSON<DigitalCallHistoryRequest, CallHistoryResponse>(urlPath, model);
        }
    }
}
