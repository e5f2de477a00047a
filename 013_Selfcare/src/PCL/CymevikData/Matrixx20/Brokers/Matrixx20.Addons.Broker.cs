/*
 * Wraps a set of remote HTTPS endpoints for listing and subscribing to add-ons, bundles, recharge
 * options, top-ups, roaming products and 5G services. Every public method follows one pattern: it
 * appends a fixed path to EntityRelativeUrl, which is empty, so the request path is just the
 * literal. It then hands that path and the caller's model to an inherited posting helper.
 * List-returning calls go through PostListFromJSON, and the others go through PostWithJSON, typed
 * by request and response. The only per-call state read is the active user's selected number, used
 * to pick the prepaid plans path.
 */
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.Digital.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.DigitalCRM;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    /// <summary>
    /// Broker for the DataPlan entity; base URL resolution and HTTP handling come from
    /// BaseEntityBroker.
    /// </summary>
    public class Matrixx20AddonsBroker : BaseEntityBroker
    {
        #region Private fields
        /// <summary>
        /// Backing field for the shared instance, created lazily by Instance.
        /// </summary>
        static Matrixx20AddonsBroker _instance;
        #endregion

        #region Public Properties
        /// <summary>
        /// Creates the broker on first access and returns that same object on every later read, so
        /// callers share one broker.
        /// </summary>
        public static Matrixx20AddonsBroker Instance { get { if (_instance == null) { _instance = new Matrixx20AddonsBroker(); } return _instance; } }
        protected override string BaseURL => GetHttpsBaseURL();
        protected override BrokerEntity BrokerEntity => BrokerEntity.DataPlan;
        /// <summary>
        /// Empty, so each method's path is used unchanged; for example "" + "add/product" gives
        /// "add/product".
        /// </summary>
        protected override string EntityRelativeUrl => string.Empty;
        #endregion

        #region Methods
        /// <summary>
        /// Posts to the same "digital/dod/offers" path as GetAvailableDoDOffers and
        /// DODDigitalGetPrepaidAvailableBundles, but sends a bundle-category model and reads
        /// bundle-category responses.
        /// </summary>
        public async Task<List<Matrixx20GetBundleCategoryPlanResponse>> DODMatrixx20GetPrepaidAvailableBundles(Matrixx20GetBundleCategoryPlan model)
        {
            string methodUrl = EntityRelativeUrl + $"digital/dod/offers";
            return await PostListFromJSON<Matrixx20GetBundleCategoryPlan, Matrixx20GetBundleCategoryPlanResponse>(methodUrl, model);
        }
        public async Task<List<Matrixx20GetBundleCategoryPlanResponse>> Matrixx20GetPrepaidAvailableBundles(Matrixx20GetBundleCategoryPlan model)
        {
            string methodUrl = EntityRelativeUrl + $"bundle/purchase/getBundleCategoryPlanPrepaid";
            return await PostListFromJSON<Matrixx20GetBundleCategoryPlan, Matrixx20GetBundleCategoryPlanResponse>(methodUrl, model);
        }

        public async Task<List<Matrixx20RechargeItem>> Matrixx20GetPrepaidAvailableRechargeOptions(Matrixx20GetRechargeOptions model)
        {
            string methodUrl = EntityRelativeUrl + $"payment/getRechargeOptionsAndDenominations";
            return await PostListFromJSON<Matrixx20GetRechargeOptions, Matrixx20RechargeItem>(methodUrl, model);
        }

        /// <summary>
        /// Unlike its siblings, this asks PostWithJSON for a List of items directly instead of
        /// using PostListFromJSON.
        /// </summary>
        public async Task<List<Matrixx20RechargeItem>> GetAvailableDoDOffers(Matrixx20PlansDODRequest model)
        {
            string methodUrl = EntityRelativeUrl + $"digital/dod/offers";
            return await PostWithJSON<Matrixx20PlansDODRequest, List<Matrixx20RechargeItem>>(methodUrl, model);
        }

        public async Task<List<Matrixx20GetBundleCategoryPlanResponse>> Matrixx20GetPostpaidDigitalAvailableBundles(Matrixx20GetBundleCategoryPlan model)
        {
            string methodUrl = EntityRelativeUrl + $"bundle/purchase/getBundleCategoryPlanPostpaid";
            return await PostListFromJSON<Matrixx20GetBundleCategoryPlan, Matrixx20GetBundleCategoryPlanResponse>(methodUrl, model);
        }

        /// <summary>
        /// Legacy postpaid bundles come from a generic product listing path rather than a bundle
        /// path.
        /// </summary>
        public async Task<List<Matrixx20PostpaidLegacyBundle>> Matrixx20GetPostpaidLegacyAvailableBundles(Matrixx20GetAvailablePostpaidBundlesRequest model)
        {
            string methodUrl = EntityRelativeUrl + $"product/getAvailableProducts";
            return await PostListFromJSON<Matrixx20GetAvailablePostpaidBundlesRequest, Matrixx20PostpaidLegacyBundle>(methodUrl, model);
        }

        public async Task<List<Matrixx20GetPostpaidAvailableDataTopUpsListResponse>> Matrixx20GetAvailableTopUpsListPostpaid(Matrixx20GetAvailableTopUpsList model)
        {
            string methodUrl = EntityRelativeUrl + $"hs/getAvailableDataTopUpsList";
            return await PostListFromJSON<Matrixx20GetAvailableTopUpsList, Matrixx20GetPostpaidAvailableDataTopUpsListResponse>(methodUrl, model);
        }

        /// <summary>
        /// T is only passed through into the response type, so the caller chooses how each
        /// country's product entries are deserialized.
        /// </summary>
        public async Task<List<Matrixx20GetRoamingCountryResponse<T>>> Matrixx20GetPrepaidRoamingCountries<T>(Matrixx20GetBundleCategoryPlan model)
        {
            string methodUrl = EntityRelativeUrl + $"roaming/getCountriesPrepaidRoamingProducts";

            return await PostListFromJSON<Matrixx20GetBundleCategoryPlan, Matrixx20GetRoamingCountryResponse<T>>(methodUrl, model);
        }

        /// <summary>
        /// Same request model and response shape as the prepaid roaming call; only the path
        /// differs.
        /// </summary>
        public async Task<List<Matrixx20GetRoamingCountryResponse<T>>> Matrix20GetPostPaidRoamingCountries<T>(Matrixx20GetBundleCategoryPlan model)
        {
            string methodUrl = EntityRelativeUrl + $"roaming/getCountriesPostpaidRoamingProducts";

            return await PostListFromJSON<Matrixx20GetBundleCategoryPlan, Matrixx20GetRoamingCountryResponse<T>>(methodUrl, model);
        }
        
        /// <summary>
        /// Takes the digital request model but reuses the Matrixx20 roaming response type.
        /// </summary>
        public async Task<List<Matrixx20GetRoamingCountryResponse<T>>> GetECDigitalRoamingCountries<T>(DigitalGetBundleCategoryPlan model)
        {
            string methodUrl = EntityRelativeUrl + $"digital/products/EC/getRoamingProducts";

            return await PostListFromJSON<DigitalGetBundleCategoryPlan, Matrixx20GetRoamingCountryResponse<T>>(methodUrl, model);
        }

        /// <summary>
        /// isQuickResponse is forwarded to PostWithJSON, along with the extra positional arguments
        /// also used by several other subscription calls.
        /// </summary>
        public async Task<string> Matrixx20UpdateAddonSubscription(Matrixx20UpdateAddonSubscriptionRequestModel model, bool isQuickResponse = false)
        {
            string methodUrl = EntityRelativeUrl + $"hs/subscribe/bundle/updateAddonSubscription";
            return await PostWithJSON<Matrixx20UpdateAddonSubscriptionRequestModel, string>(methodUrl, model, isQuickResponse,null,null,false, true);
        }
        /// <summary>
        /// Forwards isQuickResponse but leaves the remaining PostWithJSON arguments at their
        /// defaults.
        /// </summary>
        public async Task<string> Matrixx20SubscribeBundlePlan(Matrixx20SubscribeBundleManagerPlan model, bool isQuickResponse = false)
        {
            string methodUrl = EntityRelativeUrl + $"hs/subscribe/bundle/managerplan";
            return await PostWithJSON<Matrixx20SubscribeBundleManagerPlan, string>(methodUrl, model, isQuickResponse);
        }

        /// <summary>
        /// This path has no "hs/" prefix, unlike the subscribe call for the same manager plan.
        /// </summary>
        public async Task<string> Matrixx20PerformUnsubscribeBundleManagerPlan(Matrixx20UnSubscribeBundleManagerPlan model)
        {
            string methodUrl = EntityRelativeUrl + $"unsubscribe/bundle/managerplan";
            return await PostWithJSON<Matrixx20UnSubscribeBundleManagerPlan, string>(methodUrl, model);
        }

        /// <summary>
        /// Passes the same trailing argument pattern (false, null, null, false, true) as the add-on
        /// update, with quick response fixed to false.
        /// </summary>
        public async Task<string> Matrixx20SubscribeToLegacyBundle(Matrixx20SubscribePostpaidLegacyBundleRequest model)
        {
            string methodUrl = EntityRelativeUrl + $"add/product";
            return await PostWithJSON<Matrixx20SubscribePostpaidLegacyBundleRequest, string>(methodUrl, model, false, null, null, false, true);
        }

        public async Task<string> Matrixx20SubscribeTopupBundle(Matrixx20SubscribeTopupRequest model)
        {
            string methodUrl = EntityRelativeUrl + $"add/datatopup";
            return await PostWithJSON<Matrixx20SubscribeTopupRequest, string>(methodUrl, model);
        }

        /// <summary>
        /// Sends several add-on subscriptions in one request and returns the raw string result.
        /// </summary>
        public async Task<string> Matrixx20CreateMultipleAddonSubscription(CreateMultipleAddonSubscriptionModel model)
        {
            string methodUrl = EntityRelativeUrl + $"hs/subscribe/bundle/addMultiSubscription";
            return await PostWithJSON<CreateMultipleAddonSubscriptionModel, string>(methodUrl, model, false, null, null, false, true);
        }

        /// <summary>
        /// Both 5G calls send only a BaseModel, so no fields beyond the base ones are posted.
        /// </summary>
        public async Task<Matrixx20FiveGValidateResponse> Matrixx20ValidateFiveGService(BaseModel model)
        {
            string methodUrl = EntityRelativeUrl + $"validate5gservice";
            return await PostWithJSON<BaseModel, Matrixx20FiveGValidateResponse>(methodUrl, model);
        }

        public async Task<Matrixx20FiveGOptinResponse> Matrixx20Optin5GFiveGService(BaseModel model)
        {
            string methodUrl = EntityRelativeUrl + $"optin5G";
            return await PostWithJSON<BaseModel, Matrixx20FiveGOptinResponse>(methodUrl, model);
        }

        /// <summary>
        /// Reuses the opt-in response type for the bonus subscription and uses the extended
        /// argument pattern.
        /// </summary>
        public async Task<Matrixx20FiveGOptinResponse> Matrixx20Subscribe5GBonusService(Matrix20Subscribe5GBonus model)
        {
            string methodUrl = EntityRelativeUrl + $"hs/subscribe5GBonus";
            return await PostWithJSON<Matrix20Subscribe5GBonus, Matrixx20FiveGOptinResponse>(methodUrl, model, false, null, null, false, true);
        }

        #region Digital
        /// <summary>
        /// Third caller of "digital/dod/offers", here typed as digital offerings.
        /// </summary>
        public async Task<List<DigitalAvailableOfferingsResponse>> DODDigitalGetPrepaidAvailableBundles(Matrixx20PlansDODRequest model)
        {
            string methodUrl = EntityRelativeUrl + $"digital/dod/offers";
            return await PostListFromJSON<Matrixx20PlansDODRequest, DigitalAvailableOfferingsResponse>(methodUrl, model);
        }

        /// <summary>
        /// Chooses the path per call from the active user, so UserManager.Instance.ActiveUser must
        /// be set before this runs.
        /// </summary>
        public async Task<List<DigitalAvailableOfferingsResponse>> DigitalGetPrepaidAvailableBundles(DigitalGetBundleCategoryPlan model)
        {
            string relativeURL = string.Empty;
            // If the selected number is an EC user, the path becomes
            // "digital/products/EC/retrieveAvailablePlans". Otherwise it becomes
            // "digital/products/retrieveAvailablePrepaidPlans".
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
            {
                relativeURL = $"digital/products/EC/retrieveAvailablePlans";
            }
            else
            {
                relativeURL = $"digital/products/retrieveAvailablePrepaidPlans";
            }

            string methodUrl = EntityRelativeUrl + relativeURL;
            return await PostListFromJSON<DigitalGetBundleCategoryPlan, DigitalAvailableOfferingsResponse>(methodUrl, model);
        }

        /// <summary>
        /// Despite the method name, this posts to the path that updates a plan's recurring type,
        /// forwarding isQuickResponse with the extended argument pattern.
        /// </summary>
        public async Task<string> DigitalAddonSubscription(DigitalAddonSubscriptionRequestModel model, bool isQuickResponse = false)
        {
            string methodUrl = EntityRelativeUrl + $"digital/support/updatePlanRecurringType";
            return await PostWithJSON<DigitalAddonSubscriptionRequestModel, string>(methodUrl, model, isQuickResponse, null, null, false, true);
        }
        #endregion 
        #endregion
    }
}
