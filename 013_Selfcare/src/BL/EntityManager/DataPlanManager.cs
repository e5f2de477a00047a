/*
 * Exposes the business-layer calls for data plans, bundles, add-ons, communities, roaming, call
 * history, voice addition, fixed-line plans, vouchers and deals. Most methods follow one pattern.
 * They build a request model, often from the active user's selected number read through
 * UserManager, await a newly created DataPlanBroker, and then hand the outcome to the caller's
 * RequestHandler through its success or error delegate. The class keeps no fields, so the only
 * state calls share is UserManager's active user and a few Globals values. GetAvailableBundles is
 * the one fan-out: it starts one request per bundle type in parallel, merges the replies into a
 * single AddNewBundleScreen under a lock, and succeeds if any request succeeded.
 * SubscribeB2BPrepaidCommunity is the one method that returns its result as a Task instead of
 * reporting through a handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.BL.Models.DigitalCRM;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.PCL;
using Selfcare.PCL.Models;
using Selfcare.PCL.Utils.Digital;
using Selfcare.Utils;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.Matrixx.DAL.Models;
using OrderItem = Selfcare.PCL.Legacy.BL.Models.OrderItem;
using Selfcare.PCL.BL;
using Selfcare.PCL.Digital.Models;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData;

namespace Selfcare.BL.EntityManager
{
    /// <summary>
    /// Static-only manager with no fields. Each method creates its own DataPlanBroker, so calls can
    /// run concurrently without sharing broker state. Most methods are async void, so a caller
    /// cannot await them and learns the outcome only through the RequestHandler delegates.
    /// </summary>
    public class DataPlanManager
    {
        #region Postpaid

        /// <summary>
        /// No msisdn or model is passed from here, so the broker call alone decides which postpaid
        /// products come back.
        /// </summary>
        public static async void GetPostpaidAvailableDataProducts(RequestHandler<List<AvailableDataProductsResponse>> requestHandler)
        {
            try
            {
                var responseModel = await new DataPlanBroker().PerformGetAvailableDataProductsPostpaid();
                // Runs only after the await completes. This is the single path by which the list
                // reaches the caller, since the method returns nothing awaitable.
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                // Only RequestError is turned into an error callback here. Any other exception
                // type is not handled by this catch.
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Sends a VAS subscription to the given bannerURL. offerID, amount and planType go into
        /// the request body as the strings received, and the user id goes into a header.
        /// </summary>
        public static async void SubscribeToVasServices(string bannerURL, string offerID, string amount, string planType, RequestHandler<SubscribeSpecialOfferResponse> requestHandler)
        {
            try
            {

                // Precondition: UserManager must have an active user. Otherwise reading Id throws
                // a NullReferenceException, which the RequestError catch below does not handle.
                var loggedInUser = UserManager.Instance.ActiveUser;
                // A header dictionary with the single key "id", holding the user id converted to
                // text. For example, user 1207 becomes "1207". It is passed to the broker
                // separately from the request body.
                var headers = new Dictionary<string, string>() { {"id", loggedInUser.Id.ToString() } };

                // The three values are passed through unchanged, with no parsing or validation of
                // amount at this layer.
                var requestObj = new VASSubscriptionRequest(offerID, amount, planType);
                var responseModel = await
                    new DataPlanBroker().SubscribeToVasService( bannerURL, requestObj, headers);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Posts a promotion-banner subscription to bannerURL with the caller's model. Only the
        /// model type and the broker method differ from the best-seller variant below.
        /// </summary>
        public static async void SubscribeToPromotionBanners(string bannerURL, Selfcare.PCL.Legacy.BL.Models.BannerSubscriptionRequestModel requestModel, RequestHandler<SubscribeSpecialOfferResponse> requestHandler)
        {
            try
            {
                var responseModel =
                    await new DataPlanBroker().PerformSubscribeToBannerPromotions(bannerURL, requestModel);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        /// <summary>
        /// Best-seller counterpart of SubscribeToPromotionBanners. It has the same bannerURL
        /// pass-through and the same success and error routing.
        /// </summary>
        public static async void SubscribeToBestSellerPromotionBanners(string bannerURL, Selfcare.PCL.Legacy.BL.Models.BannerSubscriptionBestSellerRequestModel requestModel, RequestHandler<SubscribeSpecialOfferResponse> requestHandler)
        {
            try
            {
                var responseModel =
                    await new DataPlanBroker().PerformSubscribeToBestSellerBannerPromotions(bannerURL, requestModel);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        #endregion

        #region Prepaid

        /// <summary>
        /// Fetches prepaid bundle categories for the caller-supplied GetBundleCategory model and
        /// returns them as a list.
        /// </summary>
        public static async void GetPrepaidAvailableDataProducts(GetBundleCategory model, RequestHandler<List<GetBundleCategoryResponse>> requestHandler)
        {
            try
            {
                var responseModel = await new DataPlanBroker().PerformGetAvailableDataBundleCategoryPrepaid(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Wraps the msisdn in GetBundleQuotaPlans, the same request type that the postpaid quota
        /// call and GetRoamingBundles use. Here it goes to the prepaid quota endpoint.
        /// </summary>
        public static async void GetDataQuotaPlansUsagePrepaid(string msisdn, RequestHandler<List<UsagePrepaidDetailsItem>> requestHandler)
        {
            try
            {
                var model = new GetBundleQuotaPlans(msisdn);
                var responseModel = await new DataPlanBroker().GetBundleQuotaPlans(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Looks up special offers for a screen and a user.
        /// </summary>
        public static async void GetSpecialOffer(string offerscreen, int userid, RequestHandler<List<AvailableSpecialOffersResponse>> requestHandler)
        {
            try
            {
                // userid is converted to text before the request is built. For example, 42 becomes
                // "42". It is passed first, then offerscreen.
                var getReq = new SpecialOfferModel(userid.ToString(), offerscreen);
                var responseModel = await new DataPlanBroker().GetSpecialOffers(getReq);

                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }


        /// <summary>
        /// Fetches the success-screen details that match an offer screen and a status.
        /// </summary>
        public static async void GetSuccessScreenDetails(string offerscreen, string status, RequestHandler<List<SuccessScreenDetailsResponse>> requestHandler)
        {
            try
            {
                var getReq = new SuccessScreenDetailsRequest(offerscreen, status);
                // The response is fetched and passed on to requestHandler.
                var responseModel = await new DataPlanBroker().GetSuccessScreenDetails(getReq);
                // The broker returns one object, which is wrapped in a one-element list because
                // the handler expects List<SuccessScreenDetailsResponse>.
                requestHandler.ExecuteSuccessDelegate(new List<SuccessScreenDetailsResponse> { responseModel });

            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }


        /// <summary>
        /// Subscribes to a special offer by catalogue id. The int is sent as its decimal string, so
        /// 305 becomes "305".
        /// </summary>
        public static async void SubscribeSpecialOffer(int catelogId, RequestHandler<SubscribeSpecialOfferResponse> requestHandler)
        {
            try
            {
                var subscribeReq = new SpecialOfferSubscribeRequest(catelogId.ToString());
                var responseModel = await new DataPlanBroker().SubscribeSpecialOffer(subscribeReq);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        #endregion

        #region For Data Plans extension

        /// <summary>
        /// Postpaid counterpart of GetDataQuotaPlansUsagePrepaid. It uses the same
        /// GetBundleQuotaPlans model but a postpaid broker method and result item type.
        /// </summary>
        public static async void GetDataQuotaPlansUsagePostpaid(string msisdn, RequestHandler<List<UsagePostpaidDetailsItem>> requestHandler)
        {
            try
            {
                var model = new GetBundleQuotaPlans(msisdn);
                var responseModel = await new DataPlanBroker().GetPostpaidBundleQuotaPlans(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Retrieves the roaming bundles of the given number depending on the subscription type.
        /// </summary>
        /// <param name="msisdn">User msisdn to retrieve the data for.</param>
        /// <param name="serviceType">Subscription type of the number.</param>
        /// <param name="requestHandler">Request handler</param>
        public static async void GetRoamingBundles(string msisdn, SubscriptionType serviceType, RequestHandler<RoamingBundles> requestHandler)
        {
            try
            {
                // The msisdn model feeds the broker calls in the POSTPAID and prepaid branches.
                // The POSTPAID_DIGITAL branch gets its data from UserManager instead.
                var model = new GetBundleQuotaPlans(msisdn);
                // Starts as null. A SubscriptionType with no case in the switch leaves it null,
                // and that null is what the success delegate receives.
                RoamingBundles roamingBundles = null;

                switch (serviceType)
                {
                    case SubscriptionType.POSTPAID:
                        {
                            // Uses the postpaid quota endpoint and wraps its items directly in
                            // RoamingBundles.
                            var result = await new DataPlanBroker().GetPostpaidBundleQuotaPlans(model);
                            roamingBundles = new RoamingBundles(result);
                        }
                        break;
                    case SubscriptionType.POSTPAID_DIGITAL:
                        {
                            List<UsagePostpaidDetailsItem> postpaidDigitalRoamingBundles = new List<UsagePostpaidDetailsItem>();
                            // For digital postpaid, the roaming bundles come from UserManager's
                            // home-screen data instead of a DataPlanBroker call. Each MxBundle is
                            // then converted into the postpaid usage item shape that
                            // RoamingBundles accepts.
                            var result = await UserManager.GetMxPostpaidHomeScreenDataForRoamingInformationScreen();

                            foreach (MxBundle item in result)
                            {
                                // Each item is tagged BundleType.ROAMING and takes used and
                                // remaining amounts only from the first entry of balances. Name
                                // fills two slots and two text slots are empty. Precondition:
                                // every bundle has at least one balance. Otherwise indexing
                                // balances[0] throws an exception that is not a RequestError.
                                UsagePostpaidDetailsItem tempItem = new UsagePostpaidDetailsItem(BundleType.ROAMING, item.balances[0].UsedAmount, "", item.ExpiryOrRenewalDate, "", item.Id, item.balances[0].RemainingAmount, item.Name, item.Name, item.ShowRenewOrCancel);
                                postpaidDigitalRoamingBundles.Add(tempItem);
                            }
                            // The converted list is wrapped the same way as the non-digital
                            // postpaid result, so consumers of RoamingBundles see one shape.
                            roamingBundles = new RoamingBundles(postpaidDigitalRoamingBundles);
                        }
                        break;
                    // PREPAID and PREPAID_DIGITAL share the prepaid quota call and its result
                    // mapping.
                    case SubscriptionType.PREPAID:
                    case SubscriptionType.PREPAID_DIGITAL:
                        {
                            var result = await new DataPlanBroker().GetBundleQuotaPlans(model);
                            roamingBundles = new RoamingBundles(result);
                        }
                        break;
                }                
                requestHandler.ExecuteSuccessDelegate(roamingBundles);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Subscribes a bundle-manager plan with the model as given. On failure, some pricing
        /// denials are retagged as a bonanza-specific error type before reporting.
        /// </summary>
        public static async void SubscribeBundleManagerPlan(SubscribeBundleManagerPlan model, RequestHandler<string> requestHandler, bool isQuickResponse = false)
        {
            try
            {
                var result = await new DataPlanBroker().PerformSubscribeBundleManagerPlan(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                // Exact, case-sensitive comparison with the full server message. Any other wording
                // leaves the error's ErrorType as it came from the broker.
                if (ex.Message == "Bundle purchase denied due to configured pricing denial.")
                {
                    // Matches in three cases: PlanConfigName is exactly "BonanzaOffer", or
                    // BundleCategory lower-cased is "bonanzapromo" (so "BonanzaPromo" qualifies),
                    // or it equals the digital bonanza identifier. Because of short-circuiting,
                    // BundleCategory must be non-null whenever PlanConfigName is not
                    // "BonanzaOffer", since ToLower is then called on it.
                    if (model.PlanConfigName == "BonanzaOffer" || model.BundleCategory.ToLower() == "bonanzapromo" || model.BundleCategory.ToLower() == Globals.BONANZA_PREPAID_DIGITAL_IDENTIFIER)
                    {
                        // Setting a distinct ErrorType lets the handler tell a bonanza pricing
                        // denial apart from other subscription failures. The exception object
                        // itself is reused.
                        ex.ErrorType = RequestErrorTypeEnum.BONANZA_SUBSCRIPTION_ERROR;
                    }
                }
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Bonanza variant that rewrites the caller's model before sending, so the caller's object
        /// keeps the changed BundleCategory and PlanConfigName afterwards.
        /// </summary>
        public static async void SubscribeBonanzaBundleManagerPlan(SubscribeBundleManagerPlan model, RequestHandler<string> requestHandler, bool isQuickResponse = false)
        {
            try
            {
                // The category choice is driven by the selected number's subscription type, not by
                // anything in the model.
                var user = UserManager.Instance.ActiveUser.GetSelectedNumber();
                // PREPAID gets "BonanzaPromo" and PREPAID_DIGITAL gets the digital bonanza
                // identifier. Any other type keeps the category the caller set.
                if (user.SubscriptionType == SubscriptionType.PREPAID)
                    model.BundleCategory = "BonanzaPromo";
                if (user.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                    model.BundleCategory = Globals.BONANZA_PREPAID_DIGITAL_IDENTIFIER;

                // Set unconditionally. Once this line has run, the first test in the catch below
                // is true, so every pricing-denial message from the broker is retagged as a
                // bonanza error.
                model.PlanConfigName = "BonanzaOffer";
                var result = await new DataPlanBroker().PerformSubscribeBundleManagerPlan(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                // Same retagging rule as SubscribeBundleManagerPlan, applied to the rewritten
                // model.
                if (ex.Message == "Bundle purchase denied due to configured pricing denial.")
                {
                    if (model.PlanConfigName == "BonanzaOffer" || model.BundleCategory.ToLower() == "bonanzapromo" || model.BundleCategory.ToLower() == Globals.BONANZA_PREPAID_DIGITAL_IDENTIFIER)
                    {
                        ex.ErrorType = RequestErrorTypeEnum.BONANZA_SUBSCRIPTION_ERROR;
                    }
                }
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Forces the model's BundleCategory to the Globals.XGB value, overwriting the caller's
        /// category, then subscribes.
        /// </summary>
        public static async void SubscribeXGBBundleManagerPlan(SubscribeBundleManagerPlan model, RequestHandler<string> requestHandler, bool isQuickResponse = false)
        {
            try
            {
                var user = UserManager.Instance.ActiveUser.GetSelectedNumber();

                model.BundleCategory = Globals.XGB;
                var result = await new DataPlanBroker().PerformSubscribeBundleManagerPlan(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                // Every RequestError from this path is tagged XGB_SUBSCRIPTION_ERROR whatever its
                // message. This differs from the bonanza methods, which check the message text
                // first.
                ex.ErrorType = RequestErrorTypeEnum.XGB_SUBSCRIPTION_ERROR;
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Creates a single add-on subscription by wrapping it as a one-item batch, so single and
        /// multiple add-ons go through the same broker call.
        /// </summary>
        public static async void CreateAddonSubscription(CreateAddonSubscriptionModel model, RequestHandler<string> requestHandler, bool isQuickResponse = false)
        {
            try
            {
                // The new model copies Msisdn and builds one AddonSubscriptionModel from
                // IsRecurring, ProductSerialNumber and ValidityPeriod, in that constructor order.
                var modelToSend = new CreateMultipleAddonSubscriptionModel
                {
                    Msisdn = model.Msisdn,
                    AddonsToSubscribe = new List<AddonSubscriptionModel> {  new AddonSubscriptionModel(
                        model.IsRecurring,
                        model.ProductSerialNumber,
                        model.ValidityPeriod)
                    }
                };

                // isQuickResponse is forwarded unchanged. It defaults to false when the caller
                // omits it.
                var result = await new DataPlanBroker().CreateMultipleAddonSubscription(modelToSend, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Batch version that sends the caller's CreateMultipleAddonSubscriptionModel as it is.
        /// </summary>
        public static async void CreateMultipleAddonSubscription(CreateMultipleAddonSubscriptionModel model, RequestHandler<string> requestHandler, bool isQuickResponse = false)
        {
            try
            {

                var result = await new DataPlanBroker().CreateMultipleAddonSubscription(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Updates an add-on subscription with the caller's model as given. CancelAddonSubscription
        /// uses the same broker call after forcing IsRecurring off.
        /// </summary>
        public static async void UpdateAddonSubscription(UpdateAddonSubscriptionModel model, 
            RequestHandler<string> requestHandler, bool isQuickResponse = false)
        {
            try
            {
                var result = await new DataPlanBroker().UpdateAddonSubscription(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }

        }

        /// <summary>
        /// Switches a home base plan or add-on between recurring and one-time by creating a cart
        /// order, not through DataPlanBroker.
        /// </summary>
        public static async void UpdateHomeAddonRenwal(string bundleId, string offerType, RequestHandler<string> requestHandler, bool isActive = false)
        {
            OrderType orderType;
            // offerType is compared, case-sensitively, with the enum member name "basePlan". For
            // example, "basePlan" with isActive true gives CHANGE_BASE_PLAN_TO_RECURRING. Any
            // other text, such as "addon" with isActive false, gives CHANGE_ADDON_TO_ONETIME.
            if (offerType == ExpoGroupCodeEnum.basePlan.ToString())
                orderType = isActive ? OrderType.CHANGE_BASE_PLAN_TO_RECURRING : OrderType.CHANGE_BASE_PLAN_TO_ONETIME;
            else
                orderType = isActive ? OrderType.CHANGE_ADDON_TO_RECURRING : OrderType.CHANGE_ADDON_TO_ONETIME;

            // The cart is assembled before the try block. A failure while building it is not
            // routed to the error delegate.
            var cartObject = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.changeRecurring, orderType);
            // The order items come from the request builder for this bundle, the desired recurring
            // state and the offer type.
            cartObject.OrderItems = DigitalRequestBuilder.Instance.GetAutoRecurringProductItmes(bundleId, isActive, offerType);
            // Both flags are set on the cart before it is sent in the CreateCart call below.
            cartObject.IsPostActivation = true;
            cartObject.SubmitQuote = "1";
            try
            {
                // Goes through the onboarding broker's shared instance. Only the OrderId of its
                // response is passed on, and the rest is dropped.
                var matrixxResponse = await Matrixx20OnBoardingBroker.Instance.CreateCart(cartObject);
                requestHandler.ExecuteSuccessDelegate(matrixxResponse.OrderId);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Cancelling here means turning recurrence off through the update endpoint. Ending the
        /// add-on outright is TerminateAddonSubscription's job, which uses a different model and
        /// broker call.
        /// </summary>
        public static async void CancelAddonSubscription(UpdateAddonSubscriptionModel model, RequestHandler<string> requestHandler, bool isQuickResponse = false)
        {
            try
            {
                // Mutates the caller's model, so IsRecurring stays false on it after the call even
                // if the request fails.
                model.IsRecurring = false;

                var result = await new DataPlanBroker().UpdateAddonSubscription(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Ends an add-on through its own broker call with a CancelAddonSubscription model, and
        /// returns the broker's string result.
        /// </summary>
        public static async void TerminateAddonSubscription(CancelAddonSubscription model, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().TerminateAddonSubscription(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Unsubscribes a bundle-manager plan. Only bundleCategory is taken from the model in the
        /// digital branch.
        /// </summary>
        public static async void UnsubscribeBundleManagerPlan(UnSubscribeBundleManagerPlan model, RequestHandler<string> requestHandler)
        {
            try
            {
                // Numbers flagged isECUser go through the digital unsubscribe call, which takes
                // the selected number's msisdn rather than model's msisdn. Both branches report
                // success to requestHandler.
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                {
                    DigitalAddonSubscriptionRequestModel digitalAddonSubscriptionRequestModel;

                    // For LTE numbers, the selected msisdn is also passed as a fourth constructor
                    // argument. Non-LTE numbers use the three-argument form.
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE)
                    {
                        digitalAddonSubscriptionRequestModel = new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, model.bundleCategory, false, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                    }
                    else
                    {
                        digitalAddonSubscriptionRequestModel = new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, model.bundleCategory, false);
                    }
                    // The digital unsubscribe result is reported through the same string handler
                    // as the non-digital branch, so callers need not know which path ran.
                    var resultDigital = await new DataPlanBroker().DigitalPerformUnsubscribeBundleManagerPlan(digitalAddonSubscriptionRequestModel);
                    requestHandler.ExecuteSuccessDelegate(resultDigital);
                }
                else
                {
                    // Non-EC numbers send the caller's model unchanged, including its own msisdn.
                    var result = await new DataPlanBroker().PerformUnsubscribeBundleManagerPlan(model);
                    requestHandler.ExecuteSuccessDelegate(result);
                }
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Subscribes the given msisdn using the fixed identifier "RamdanSurprise" as both bundle
        /// category and plan config name.
        /// </summary>
        public static async void SubscribeToCymevikSurprises(string msisdn, RequestHandler<string> requestHandler)
        {
            try
            {
                // The trailing true is a constructor argument of SubscribeBundleManagerPlan.
                // isQuickResponse is not supplied to the broker call below.
                var model = new SubscribeBundleManagerPlan(msisdn, "RamdanSurprise", "RamdanSurprise", true);
                var result = await new DataPlanBroker().PerformSubscribeBundleManagerPlan(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Unsubscribe counterpart. The EC branch ignores the msisdn parameter and uses the
        /// selected number, while the other branch uses the parameter.
        /// </summary>
        public static async void UnsubscribeToCymevikSurprises(string msisdn, RequestHandler<string> requestHandler)
        {
            try
            {
                if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                {

                    DigitalAddonSubscriptionRequestModel digitalAddonSubscriptionRequestModel;
                    // Same LTE rule as UnsubscribeBundleManagerPlan, but with "RamdanSurprise" as
                    // a constant category instead of a model value.
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE)
                        digitalAddonSubscriptionRequestModel = new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, "RamdanSurprise", false, UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                    else
                        digitalAddonSubscriptionRequestModel = new DigitalAddonSubscriptionRequestModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, "RamdanSurprise", false);

                    var resultDigital = await new DataPlanBroker().DigitalPerformUnsubscribeBundleManagerPlan(digitalAddonSubscriptionRequestModel);
                    requestHandler.ExecuteSuccessDelegate(resultDigital);
                }
                else
                {
                    // The non-EC request repeats "RamdanSurprise" in both name slots to mirror the
                    // subscribe call.
                    var model = new UnSubscribeBundleManagerPlan(msisdn, "RamdanSurprise", "RamdanSurprise");
                    var result = await new DataPlanBroker().PerformUnsubscribeBundleManagerPlan(model);
                    requestHandler.ExecuteSuccessDelegate(result);
                }

            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Adds a data product with the caller's model as given and passes back the broker's string
        /// result.
        /// </summary>
        public static async void AddDataProduct(AddDataProduct model, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().PerformAddDataProduct(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Decides which bonanza plan type to ask about from every registered number of the user,
        /// not just the selected one, and returns only the visibility flag.
        /// </summary>
        public static async void GetBonanzaVisibility(RequestHandler<bool> requestHandler)
        {
            try
            {
                var userRegisteredNumbers = UserManager.Instance.ActiveUser.GetRegisteredPhoneNumbers();

                BonanzaPlanType type;
                bool isPostPaid = false;
                bool isPrePaid = false;

                // An empty list leaves both flags false.
                foreach (var userRegisteredNumber in userRegisteredNumbers)
                {
                    // PREPAID and PREPAID_DIGITAL both count as prepaid.
                    if (userRegisteredNumber.SubscriptionType == SubscriptionType.PREPAID || userRegisteredNumber.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                        isPrePaid = true;

                    // Only POSTPAID sets the postpaid flag. POSTPAID_DIGITAL numbers affect
                    // neither flag.
                    if (userRegisteredNumber.SubscriptionType == SubscriptionType.POSTPAID)
                        isPostPaid = true;
                }
                // Any prepaid number yields PrePaid, even alongside postpaid. For example,
                // {POSTPAID, PREPAID_DIGITAL} gives PrePaid, {POSTPAID} gives PostPaid, and no
                // numbers or only POSTPAID_DIGITAL also gives PostPaid.
                if (isPostPaid && isPrePaid)
                    type = BonanzaPlanType.PrePaid;
                else if (isPrePaid)
                    type = BonanzaPlanType.PrePaid;
                else
                    type = BonanzaPlanType.PostPaid;

                // The enum is sent as its integer value.
                var result = await new DataPlanBroker().GetBonanzaVisibility((int)type);
                // Only IsVisible is passed on, and the rest of the response is dropped.
                requestHandler.ExecuteSuccessDelegate(result.IsVisible);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
            catch (Exception ex)
            {
                // Any other exception, such as a null registered-numbers list, becomes a
                // general-purpose RequestError carrying the original message. So every failure in
                // this method reaches the error delegate.
                var requestError = new RequestError(BrokerEntity.User, CustomRequestError.GeneralPurposeException, ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Subscribes to the national day offer by a route chosen from the selected number's type,
        /// using the msisdn argument as the target.
        /// </summary>
        public static async void SubscribeToNationalDay(string msisdn, RequestHandler<string> requestHandler)
        {
            try
            {
                var loginSubscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
                switch (loginSubscriptionType)
                {
                    // Postpaid uses the add-product call with the postpaid identifier and quick
                    // response off.
                    case SubscriptionType.POSTPAID:
                        {
                            var postpaid = new AddProduct(msisdn, Globals.NATIONAL_DAY_POSTPAID_IDENTIFIER);
                            var result = await new DataPlanBroker().AddProduct(postpaid, false);
                            requestHandler.ExecuteSuccessDelegate(result);
                            break;
                        }
                    // Prepaid uses a bundle-manager subscription with the prepaid identifier and
                    // plan config name, and quick response explicitly off.
                    case SubscriptionType.PREPAID:
                        {
                            var model = new SubscribeBundleManagerPlan(msisdn, Globals.NATIONAL_DAY_PREPAID_IDENTIFIER, Globals.NATIONAL_DAY_PLAN_CONFIG_NAME);
                            var result = await new DataPlanBroker().PerformSubscribeBundleManagerPlan(model, false);
                            requestHandler.ExecuteSuccessDelegate(result);
                            break;
                        }
                    // Prepaid digital uses the digital identifier and leaves isQuickResponse to
                    // the broker's own default. POSTPAID_DIGITAL and other types match no case, so
                    // neither delegate is called.
                    case SubscriptionType.PREPAID_DIGITAL:
                        {
                            var model = new SubscribeBundleManagerPlan(msisdn, Globals.NATIONAL_DAY_PREPAID_DIGITAL_IDENTIFIER, Globals.NATIONAL_DAY_PLAN_CONFIG_NAME);
                            var result = await new DataPlanBroker().PerformSubscribeBundleManagerPlan(model);
                            requestHandler.ExecuteSuccessDelegate(result);
                            break;
                        }
                }
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        /// <summary>
        /// Fetches the selected number's plan details in the MxPrepaidData shape and recomputes the
        /// account balance from the returned product balances.
        /// </summary>
        public static async void GetPrepaidPlanDetailsData(RequestHandler<MxPrepaidData> requestHandler)
        {
            try
            {
                var loggedInUser = UserManager.Instance.ActiveUser;
                var selectedNumber = loggedInUser.GetSelectedNumber();

                // The request carries the subscription type's enum name, the msisdn and the user
                // id as text. For example: "PREPAID_DIGITAL", the number, and "1207".
                var model = new DataPlanRequest(selectedNumber.SubscriptionType.ToString(), selectedNumber.Msisdn, loggedInUser.Id.ToString());

                // The three type arguments fix how the broker shapes the plan details, the usage
                // items and the billing part of its result.
                var result = await new DataPlanBroker().GetPlanDetailsData<MxPrepaidData, UsagePrepaidDetailsItem, GetPostpaidBillingDetailsResult>(model);

                // The balance is recomputed only when both PlanDetails and
                // NonRelatedProductBalances are present. Otherwise AccountBalance keeps whatever
                // the broker returned.
                if (result.PlanDetails != null && result.PlanDetails.NonRelatedProductBalances != null)
                {
                    result.PlanDetails.AccountBalance = HHelper.Instance.GetPrepaidDigitalMainCredit(result.PlanDetails.NonRelatedProductBalances);
                }


                // PlanDetails may be null here and is passed on as null.
                requestHandler.ExecuteSuccessDelegate(result.PlanDetails);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
            catch (Exception ex)
            {
                // Non-RequestError exceptions are wrapped as general-purpose errors with the
                // original message, so the handler hears of every failure.
                var requestError = new RequestError(BrokerEntity.User, CustomRequestError.GeneralPurposeException, ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Overload chosen by the handler's type argument. It asks for the legacy prepaid shapes
        /// and combines them into PrepaidData.
        /// </summary>
        public static async void GetPrepaidPlanDetailsData(RequestHandler<PrepaidData> requestHandler)
        {
            try
            {
                var loggedInUser = UserManager.Instance.ActiveUser;
                var selectedNumber = loggedInUser.GetSelectedNumber();

                var model = new DataPlanRequest(selectedNumber.SubscriptionType.ToString(), selectedNumber.Msisdn, loggedInUser.Id.ToString());
                var result = await new DataPlanBroker().GetPlanDetailsData<GetPrepaidAccountDetailsResponse, UsagePrepaidDetailsItem, AccountDetails>(model);

                // Usage details come first and plan details second in PrepaidData's constructor.
                PrepaidData data = new PrepaidData(result.UsageDetails, result.PlanDetails);
                requestHandler.ExecuteSuccessDelegate(data);
            }
            catch (RequestError ex)
            {

                requestHandler.ExecuteErrorDelegate(ex);
            }
            catch (Exception ex)
            {
                var requestError = new RequestError(BrokerEntity.User, CustomRequestError.GeneralPurposeException, ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Fetches digital postpaid plan details and fills in billing and mini-bill data that come
        /// back beside PlanDetails, not inside it.
        /// </summary>
        public static async void GetPostpaidDigitalPlanDetailsData(RequestHandler<MxPostpaidData> requestHandler)
        {
            try
            {
                var loggedInUser = UserManager.Instance.ActiveUser;
                var selectedNumber = loggedInUser.GetSelectedNumber();

                var model = new DataPlanRequest(selectedNumber.SubscriptionType.ToString(), selectedNumber.Msisdn, loggedInUser.Id.ToString());

                var result = await new DataPlanBroker().GetPlanDetailsData<MxPostpaidData, BasePricePlan, GetPostpaidBillingDetailsResult>(model);
                // BasePricePlan is copied onto PlanDetails. If PlanDetails is null, the resulting
                // NullReferenceException is reported through the general-purpose catch.
                result.PlanDetails.BillingInfo = result.BasePricePlan;
                // The mini-bill view is built from the base price plan and the credit limit
                // returned with it.
                result.PlanDetails.MinibillData = new MinibillDigitalData(result.BasePricePlan, result.CreditLimit);

                requestHandler.ExecuteSuccessDelegate(result.PlanDetails);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
            catch (Exception ex)
            {
                var requestError = new RequestError(BrokerEntity.User, CustomRequestError.GeneralPurposeException, ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Fetches legacy postpaid plan details, including add-on balances and barring state, for
        /// the selected number.
        /// </summary>
        public static async void GetPostpaidPlanDetailsData(RequestHandler<PostpaidData> requestHandler)
        {
            try
            {
                var loggedInUser = UserManager.Instance.ActiveUser;
                var selectedNumber = loggedInUser.GetSelectedNumber();

                // Unlike the prepaid request, this one also sends the number's product family by
                // name through the productfamily parameter.
                var model = new DataPlanRequest(selectedNumber.SubscriptionType.ToString(), selectedNumber.Msisdn, loggedInUser.Id.ToString(), productfamily: selectedNumber.ProductFamily.ToString());

                // The four type arguments set the shapes of plan details, usage items, base price
                // plan and add-on balances in the result.
                var result = await new DataPlanBroker().GetPostpaidPlanDetailsData<List<GetPostpaidBillingDetailsResult>, UsagePostpaidDetailsItem, BasePricePlan, List<AddOnBalanceDetails>>(model);
                // Seven result parts are packed into PostpaidData in this constructor order.
                // Barring flag and reason come last.
                PostpaidData data = new PostpaidData(result.BasePricePlan, result.UsageDetails, result.PlanDetails, result.AddOnBalanceDetails, result.CreditLimit, result.IsBarred,result.BarringReason);

                requestHandler.ExecuteSuccessDelegate(data);
            }
            catch (RequestError ex)
            {
                    requestHandler.ExecuteErrorDelegate(ex);

            }
            catch (Exception ex)
            {
                var requestError = new RequestError(BrokerEntity.User, CustomRequestError.GeneralPurposeException, ex.Message);
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Lists postpaid base plans for the caller's model.
        /// </summary>
        public static async void GetPostpaidAvailableBasePlans(GetAvailableBasePlans model, RequestHandler<List<GetPostpaidAvailableBasePlansItem>> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().GetPostpaidAvailableBasePlans(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Lists fixed-line postpaid base plans for an msisdn wrapped in its own request type.
        /// </summary>
        public static async void GetPostpaidFixedAvailableBasePlans(string msisdn, RequestHandler<List<GetPostpaidAvailableBasePlansItem>> requestHandler)
        {
            try
            {
                var model = new GetAvailablePostpaidFixedBasePlans(msisdn);

                var result = await new DataPlanBroker().GetPostpaidFixedAvailableBasePlans(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Checks a base-plan change and returns the broker's string result without interpreting it
        /// here.
        /// </summary>
        public static async void ValidatePostpaidChangeBasePricePlan(ValidateChangeBasePricePlanRequest model, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().ValidatePostpaidChangeBasePricePlan(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Changes the subscription bundle plan and reports the broker's bool result.
        /// </summary>
        public static async void ChangeSubscriptionBundlePlan(ChangeSubscriptionBundlePlanRequest model, RequestHandler<bool> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().ChangeSubscriptionBundlePlan(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Lists prepaid communities and, for prepaid digital numbers, adds one extra community
        /// entry on the client side.
        /// </summary>
        public static async void GetAvailablePrepaidCommunities(GetBundleCategory model, RequestHandler<List<GetPrepaidAvailableCommunities>> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().GetPrepaidAvailableCommunities(model);

                // The null-conditional chain makes the test false when there is no active user or
                // selected number, so no entry is added then.
                if (UserManager.Instance.ActiveUser?.GetSelectedNumber()?.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                {
                    // The entry carries two display names, a null third argument,
                    // newShababiahClassId and false. If the broker returned null, ?.Add skips it
                    // and null goes to the handler.
                    result?.Add(new GetPrepaidAvailableCommunities("شباباية مكس", "Shababiah MIX", null, GetPrepaidAvailableCommunities.newShababiahClassId, false));
                }

                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Digital counterpart. It uses the digital broker call with the same client-side extra
        /// entry rule.
        /// </summary>
        public static async void DigitalGetAvailablePrepaidCommunities(DigitalGetBundleCategoryPlan model, RequestHandler<List<GetPrepaidAvailableCommunities>> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().DigitalGetPrepaidAvailableCommunities(model);

                if (UserManager.Instance.ActiveUser?.GetSelectedNumber()?.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                {
                    result?.Add(new GetPrepaidAvailableCommunities("شباباية مكس", "Shababiah MIX", null, GetPrepaidAvailableCommunities.newShababiahClassId, false));                }

                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Lists postpaid communities with no extra entries.
        /// </summary>
        public static async void GetAvailablePostpaidCommunities(GetBundleCategory model, RequestHandler<List<GetPostpaidAvailableCommunities>> requestHandler)
        {
            try
            {
                List<GetPostpaidAvailableCommunities> result = await new DataPlanBroker().GetPostpaidAvailableCommunities(model);

                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Subscribes a prepaid community and passes back the broker's string result.
        /// </summary>
        public static async void SubscribePrepaidCommunity(SubscribeToPrepaidCommunity model, RequestHandler<string> requestHandler)
        {
            try
            {
                var responseModel = await new DataPlanBroker().SubscribePrepaidCommunity(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Awaitable variant of SubscribePrepaidCommunity that returns a response object instead of
        /// using a handler.
        /// </summary>
        public async static Task<Matrixx20Response<bool>> SubscribeB2BPrepaidCommunity(SubscribeToPrepaidCommunity model)
        {
            var responseModel = new Matrixx20Response<bool>();
            try
            {
                var result = await new DataPlanBroker().SubscribePrepaidCommunity(model);
                // Success carries true only when the broker returned null. For example, null gives
                // SetSuccess(true) and any non-null string gives SetSuccess(false). Both are
                // success responses.
                return responseModel.SetSuccess(result == null);
            }
            catch (RequestError ex)
            {
                // Only RequestError becomes an error response. Other exceptions leave the returned
                // task faulted.
                return responseModel.SetError(ex);
            }
        }

        /// <summary>
        /// Switches postpaid community in one order: a purchase of the new product and a cancel of
        /// the previous plan's resource, on the selected number.
        /// </summary>
        public static async void SubscribePostpaidCommunity(string productSerialNumber, string previousPlanResourceId, bool isRecurring, RequestHandler<string> requestHandler)
        {
            try
            {
                var model = new SubscribeToPostpaidCommunity()
                {
                    msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    orderItems = new List<OrderItem>()
                    {
                        new OrderItem()
                        {
                            // The purchase item takes the caller's recurring choice. The cancel
                            // item identifies the old plan only by ResourceID. Status values are
                            // the enum member names as text.
                            ProductSerialNumber = productSerialNumber,
                            IsRecurring = isRecurring,
                            Status = OrderTypeEnum.PURCHASE.ToString()
                        },
                        new OrderItem()
                        {
                            ResourceID = previousPlanResourceId,
                            Status = OrderTypeEnum.CANCEL.ToString()
                        }
                    }
                };

                // Sent through the same broker call that CancelPostpaidCommunity uses.
                var responseModel = await new DataPlanBroker().SubscribePostpaidCommunity(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void CancelPostpaidCommunity(string productSerialNumber, string resourceID,
            RequestHandler<string> requestHandler)
        {
            try
            {
                // A cancel-only order. Its single item carries both the product serial number and
                // the resource id.
                var model = new SubscribeToPostpaidCommunity()
                {
                    msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                    orderItems = new List<OrderItem>()
                    {
                        new OrderItem()
                        {
                            ProductSerialNumber = productSerialNumber,
                            ResourceID = resourceID,
                            Status = OrderTypeEnum.CANCEL.ToString()
                        }
                    }
                };

                // The same broker endpoint as the subscribe path, distinguished only by the order
                // items.
                var responseModel = await new DataPlanBroker().SubscribePostpaidCommunity(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Get available bundles for dynamic data plan section
        /// </summary>
        /// <param name="bundleTypes"> List of supported bundle types</param>
        /// <param name="requestHandler"> Request handler</param>
        public static void GetAvailableBundles(List<string> bundleTypes, RequestHandler<AddNewBundleScreen> requestHandler, string offerType = null)
        {
            // The whole fan-out runs on a pool thread via StartNew, so the caller returns at once.
            // The blocking WaitAll below holds that pool thread, not the caller's.
            Task.Factory.StartNew(() =>
            {
                // Number of inner exceptions seen, compared with the number of started tasks to
                // decide success or failure.
                int aggregateExceptionHits = 0;
                // Holds the message of the last exception handled. It stays empty when nothing
                // failed or nothing was started.
                String errorMessage = string.Empty;
                // One task per bundle type key, all writing into the shared addNewBundleData
                // below.
                List<Task> tasksList = new List<Task>();
                AddNewBundleScreen addNewBundleData = new AddNewBundleScreen();

                // With no active user, tasksList stays empty. WaitAll then returns at once and 0
                // equals 0, so the error delegate runs with an empty message. A subscription type
                // outside the switch ends the same way.
                if (UserManager.Instance.HasActiveUser)
                {
                    var selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
                    switch (selectedNumber.SubscriptionType)
                    {
                        case SubscriptionType.POSTPAID:
                            {
                                // One postpaid request per key, started together, not one after
                                // another.
                                foreach (string bundleAttributeKey in bundleTypes)
                                {
                                    Task singleRequestPostpaidDataHandler = getAvailableDataProductsPostpaid(selectedNumber.Msisdn, bundleAttributeKey, addNewBundleData);
                                    tasksList.Add(singleRequestPostpaidDataHandler);
                                }
                                break;
                            }
                        case SubscriptionType.PREPAID:
                        case SubscriptionType.PREPAID_DIGITAL:
                            {
                                foreach (string bundleAttributeKey in bundleTypes)
                                {
                                    // offerType is passed into each prepaid request. The global
                                    // DOD_OfferType is cleared each time a request has been
                                    // started.
                                    Task prepaidDataRequestHandler = GetAvailableDataProductsPrepaid(selectedNumber.Msisdn, bundleAttributeKey, addNewBundleData,offerType);
                                    Globals.DOD_OfferType = null;
                                    tasksList.Add(prepaidDataRequestHandler);
                                }
                                break;
                            }
                        case SubscriptionType.POSTPAID_DIGITAL:
                            {
                                foreach (string bundleAttributeKey in bundleTypes)
                                {
                                    // Digital postpaid uses the bundle-plan endpoint, which fills
                                    // DigitalBundlePlans instead of the postpaid product list.
                                    Task digitalDataRequestHandler = GetAvailableDataProductsDigitalPostPaid(selectedNumber.Msisdn, bundleAttributeKey, addNewBundleData);
                                    tasksList.Add(digitalDataRequestHandler);
                                }
                                break;
                            }
                    }
                }

                try
                {
                    // Waits for every task to finish, then throws one AggregateException if any of
                    // them faulted.
                    Task.WaitAll(tasksList.ToArray());
                }
                catch (AggregateException ex)
                {
                    // Each failed request contributes its exception, so this count is what gets
                    // compared with tasksList.Count.
                    aggregateExceptionHits = ex.InnerExceptions.Count;
                    // Returning true for every exception marks all of them handled, so nothing is
                    // rethrown. Each one overwrites errorMessage, so the final message comes from
                    // the last exception processed.
                    ex.Handle((arg) =>
                    {
                        if (arg is Selfcare.DAL.Base.RequestError)
                        {
                            Selfcare.DAL.Base.RequestError tempRequestError = (arg as Selfcare.DAL.Base.RequestError);
                            errorMessage = tempRequestError.Message;
                        }
                        else
                        {
                            errorMessage = arg.Message;
                        }
                        return true;
                    });
                }
                finally
                {
                    // Example: with 3 bundle types and 2 failures, 3 differs from 2, so the
                    // partial data goes to success. With 3 failures, the counts match and the
                    // error path runs.
                    if (tasksList.Count != aggregateExceptionHits)
                    {
                        //addNewBundleData is considered as a success, if at least one API request is success.
                        requestHandler.ExecuteSuccessDelegate(addNewBundleData);
                    }
                    else
                    {
                        //If addNewBundleData has no data and all requests are failed, then it is considered as a failure.
                        Selfcare.DAL.Base.RequestError requestError = new Selfcare.DAL.Base.RequestError(Selfcare.DAL.Brokerage.Base.BrokerEntity.User, Selfcare.DAL.Base.CustomRequestError.GeneralPurposeException, errorMessage);
                        // The error is a general-purpose RequestError carrying only the last
                        // failure's message.
                        requestHandler.ExecuteErrorDelegate(requestError);
                    }
                }
            });
        }

        /// <summary>
        /// Fetches postpaid data plans for one key and appends them to the shared screen data. A
        /// broker failure faults this task and is counted by GetAvailableBundles.
        /// </summary>
        static async Task getAvailableDataProductsPostpaid(string userMsisdn, string productIdentifierField, AddNewBundleScreen addNewBundleData)
        {
            var postpaidDataRequestModel = new GetAvailableDataPlans(userMsisdn, productIdentifierField);
            var postpaidDataPlanResponseResult = await new DataPlanBroker().GetPostpaidAvailableDataPlans(postpaidDataRequestModel);
            //Locked thread for parallel requests(Multiple request at same time) so that only one thread is performing below operations.
            lock (addNewBundleData)
            {
                // Cleared only after a successful response, so the flag tells the screen that at
                // least one postpaid request returned data.
                addNewBundleData.PostpaidDataProductPlansFailed = false;
                // Appends instead of replacing, so items from several keys collect in the order
                // the requests finish, not in bundleTypes order.
                addNewBundleData.PostpaidDataProductPlans.AddRange(postpaidDataPlanResponseResult);
            }
        }

        static async Task GetAvailableDataProductsDigitalPostPaid(string userMsisdn, string bundleAttributeKey, AddNewBundleScreen addNewBundleData)
        {
            // Digital postpaid requests use the bundle category plan model keyed by the bundle
            // attribute.
            var postpaidDataRequestModel = new GetBundleCategoryPlanPostpaid(userMsisdn, bundleAttributeKey);
            var postpaidDataPlanResponseResult = await new DataPlanBroker().GetPostpaidAvailableBundlePlans(postpaidDataRequestModel);
            //Locked thread for parallel requests(Multiple request at same time) so that only one thread is performing below operations.
            lock (addNewBundleData)
            {
                addNewBundleData.DigitalBundlePlansFailed = false;
                // Entries whose id equals MIGRATE_DATA_BUNDLE_ID are left out of the merged list.
                addNewBundleData.DigitalBundlePlans.AddRange(postpaidDataPlanResponseResult.Where(x => x.id != Globals.MIGRATE_DATA_BUNDLE_ID));
            }
        }

        /// <summary>
        /// Prepaid fan-out worker. offerType travels in the request model and defaults to null.
        /// </summary>
        static async Task GetAvailableDataProductsPrepaid(string userMsisdn, string bundleAttributeKey, AddNewBundleScreen addNewBundleData,string offerType = null)
        {
            var prepaidDataRequestModel = new GetBundleCategoryPlanPrepaid(userMsisdn, bundleAttributeKey, offerType);
            var prepaidDataResponseResult = await new DataPlanBroker().GetPrepaidAvailableBundlePlans(prepaidDataRequestModel);
            //Locked thread for parallel requests(Multiple request at same time) so that only one thread is performing below operations.
            lock (addNewBundleData)
            {
                addNewBundleData.PrepaidBundlePlansFailed = false;
                // Same migrate-bundle filter as the digital postpaid worker, applied to prepaid
                // plans.
                addNewBundleData.PrepaidBundlePlans.AddRange(prepaidDataResponseResult.Where(x => x.id != Globals.MIGRATE_DATA_BUNDLE_ID));
            }
        }

        /// <summary>
        /// Public single-key fetch with a handler. It sends a null offer type and, unlike the
        /// fan-out worker, returns the broker list without the migrate-bundle filter.
        /// </summary>
        public static async void GetAvailableDataProductsPrepaid(string userMsisdn, string bundleAttributeKey, RequestHandler<List<GetBundleCategoryPlanPrepaidResponse>> requestHandler)
        {
            try
            {
                var prepaidDataRequestModel = new GetBundleCategoryPlanPrepaid(userMsisdn, bundleAttributeKey,null);
                var prepaidDataResponseResult = await new DataPlanBroker().GetPrepaidAvailableBundlePlans(prepaidDataRequestModel);

                requestHandler.ExecuteSuccessDelegate(prepaidDataResponseResult);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Postpaid single-key counterpart. The broker list is likewise returned unfiltered.
        /// </summary>
        public static async void GetAvailableDataProductsPostpaid(string userMsisdn, string bundleAttributeKey, RequestHandler<List<GetBundleCategoryPlanPostpaidResponse>> requestHandler)
        {
            try
            {
                var postpaidDataRequestModel = new GetBundleCategoryPlanPostpaid(userMsisdn, bundleAttributeKey);
                var postpaidDataPlanResponseResult = await new DataPlanBroker().GetPostpaidAvailableBundlePlans(postpaidDataRequestModel);

                requestHandler.ExecuteSuccessDelegate(postpaidDataPlanResponseResult);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Lists postpaid data top-ups for the caller's model.
        /// </summary>
        public static async void GetPostpaidAvailableDataTopUps(GetAvailableTopUpsList model, RequestHandler<List<GetPostpaidAvailableDataTopUpsListResponse>> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().GetAvailableTopUpsListPostpaid(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Lists prepaid more-data options for the caller's model.
        /// </summary>
        public static async void GetPrepaidMoreDataOptions(GetMoreDataOptions model, RequestHandler<List<GetPrepaidMoreDataOptionsResponse>> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().GetMoreDataOptionsPrepaid(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Adds a postpaid data top-up identified by integer product and tariff ids for the given
        /// msisdn.
        /// </summary>
        public static async void SubscribePostpaidTopup(string msisdn, int dataTopUpProductID, int dataTopUpTariffID, RequestHandler<string> requestHandler)
        {
            try
            {
                var model = new AddDataTopUpRequest(msisdn, dataTopUpProductID, dataTopUpTariffID);
                var responseModel = await new DataPlanBroker().AddPostpaidDataTopup(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Adds a prepaid data option and reports the broker's bool result.
        /// </summary>
        public static async void SubscribePrepaidDataOption(SubscribeMoreDataTopupRequest model, RequestHandler<bool> requestHandler)
        {
            try
            {
                var responseModel = await new DataPlanBroker().AddPrepaidDataOption(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        #endregion

        #region Smart Roaming

        /// <summary>
        /// Lists the postpaid smart roamer bundles. No msisdn is passed from here.
        /// </summary>
        public static async void GetPostpaidAvailableSmartRoamingBundles(RequestHandler<List<GetAvailableSmartRoamerBundlesItem>> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().GetAvailableSmartRoamerBundles();
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Adds a smart roamer bundle with the caller's model.
        /// </summary>
        public static async void AddPostpaidSmartRoamingBundle(AddSmartRoamerBundleRequest model, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().AddSmartRoamerBundle(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        #endregion

        #region Roaming

        /// <summary>
        /// Fetches postpaid roaming countries with the bundle category fixed to "ROAMING" and a
        /// null third argument. T sets the item type inside each country result.
        /// </summary>
        public static async void GetCountriesPostPaidRoamingProducts<T>(string msisdn, RequestHandler<List<GetRoamingCountryResult<T>>> requestHandler, bool isDigital = false)
        {
            try
            {
                var model = new GetBundleCategoryPlan(msisdn, "ROAMING", null);
                var result = await new DataPlanBroker().GetPostPaidRoamingCountries<T>(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Prepaid counterpart, which sends only the msisdn in a BaseModel.
        /// </summary>
        public static async void GetCountriesPrepaidRoamingProducts<T>(string msisdn, RequestHandler<List<GetRoamingCountryResult<T>>> requestHandler)
        {
            try
            {
                var model = new BaseModel(msisdn);
                var result = await new DataPlanBroker().GetPrepaidRoamingCountries<T>(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        #endregion

        #region Product module

        /// <summary>
        /// Merges available products and postpaid top-ups into one list of IPostpaidDataOffer for
        /// the same msisdn.
        /// </summary>
        public static async void GetAvailableProductsWithMoreData(string msisdn, string productType, RequestHandler<List<IPostpaidDataOffer>> requestHandler)
        {
            try
            {
                var availableModel = new GetAvailableProducts(msisdn, productType);
                // Products are fetched first and top-ups second, one after the other. A failure in
                // either means the handler gets only the error, with no partial list.
                var availableProducts = await new DataPlanBroker().GetAvailableProducts(availableModel);

                var topUpModel = new GetAvailableTopUpsList(msisdn);
                var topups = await new DataPlanBroker().GetAvailableTopUpsListPostpaid(topUpModel);

                List<IPostpaidDataOffer> result = new List<IPostpaidDataOffer>();
                // Products come first in the merged list and top-ups after them. Both are cast
                // element by element to the shared interface.
                List<IPostpaidDataOffer> availableProductsCast = availableProducts.Cast<IPostpaidDataOffer>().ToList(); 
                result.AddRange(availableProductsCast);
                availableProductsCast = topups.Cast<IPostpaidDataOffer>().ToList(); 
                result.AddRange(availableProductsCast);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Lists available products of one type for an msisdn without the top-up merge.
        /// </summary>
        public static async void GetAvailableProducts(string msisdn, string productType, RequestHandler<List<GetAvailableDataProductsResponse>> requestHandler)
        {
            try
            {
                var model = new GetAvailableProducts(msisdn, productType);
                var result = await new DataPlanBroker().GetAvailableProducts(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void GetAvailablePricePlans(string eventSource, string channelName, RequestHandler<GetAvailablePricePlansResponse> requestHandler)
        {
            try
            {
                // Qualified with PCL because inside this class the bare name
                // GetAvailablePricePlans would resolve to this method instead of the request type.
                var model = new PCL.GetAvailablePricePlans(eventSource, channelName);
                var result = await new DataPlanBroker().GetAvailablePricePlans(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        #endregion

        #region Speed Booster 

        /// <summary>
        /// Lists speed booster options for the caller's request model.
        /// </summary>
        public static async void GetSpeedBoosterOptions(GetSpeedBoosterPlanRequest requestModel, RequestHandler<List<SpeedBoosterPlanItem>> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().GetSpeedBoosterOptions(requestModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Adds a product. isRecurring stays null when the caller omits it, and that null is sent
        /// in the model.
        /// </summary>
        public static async void AddProduct(string msisdn, string productId, RequestHandler<string> requestHandler, bool isQuickResponse = false, bool? isRecurring = null)
        {
            try
            {
                var selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();

                var model = new AddProduct(msisdn, productId, isRecurring);
                var result = await new DataPlanBroker().AddProduct(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Sends the same AddProduct request as AddProduct. Only the method name separates speed
        /// booster callers.
        /// </summary>
        public static async void AddSpeedBoosterProduct(string msisdn, string productId, RequestHandler<string> requestHandler, bool isQuickResponse = false, bool? isRecurring = null)
        {
            try
            {
                var selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();

                var model = new AddProduct(msisdn, productId, isRecurring);
                var result = await new DataPlanBroker().AddProduct(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Termination reuses the AddProduct model without a recurring flag.
        /// </summary>
        public static async void TerminateProduct(string msisdn, string productId, RequestHandler<string> requestHandler)
        {
            try
            {
                var model = new AddProduct(msisdn, productId);
                var result = await new DataPlanBroker().TerminateProduct(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Weekend products end through their own request type and broker call, not
        /// TerminateProduct.
        /// </summary>
        public static async void TerminateWeekendProduct(string msisdn, string productId, RequestHandler<string> requestHandler)
        {
            try
            {
                var model = new TerminateWeekendRequestModel(msisdn, productId);
                var result = await new DataPlanBroker().TerminateWeekendProduct(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }


        /// <summary>
        /// Business-user termination uses TerminateProduct and includes the recurring flag in the
        /// model.
        /// </summary>
        public static async void TerminateProductForBusinessUser(string msisdn, string productId, bool isRecurring, RequestHandler<string> requestHandler)
        {
            try
            {
                var model = new AddProduct(msisdn, productId, isRecurring);
                var result = await new DataPlanBroker().TerminateProduct(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        #endregion

        #region Call History
        /// <summary>
        /// Get list of call history items (Internet, voice, SMS, etc..)
        /// </summary>
        /// <param name="selectedMsisdn">User msisdn</param>
        /// <param name="usageType">Defines local / international / roaming usage</param>
        /// <param name="callType">Defines type of call (Data / Voice / SMS)</param>
        /// <param name="fromDate">First entry epoch date</param>
        /// <param name="toDate">Last entry epoch date (must be grater then fromDate)</param>
        /// <param name="requestHandler">Request handler</param>
        public static async void GetCallHistory(int userId, UserType userType, UserRegisteredNumber selectedMsisdn, UsageType usageType, CallType callType, long fromDate, long toDate, RequestHandler<List<CallHistoryItem>> requestHandler)
        {
            try
            {
                CallHistoryResponse callHistoryResponse;
                // Counts RESIDENTIAL and DIGITAL user types as residential. This flag reaches only
                // the non-digital request.
                bool isResidential = (userType == UserType.RESIDENTIAL || userType == UserType.DIGITAL);
                // The request shape is chosen from the active user's flags, not from
                // selectedMsisdn. The digital request sends only the call type's name as
                // EventType, with no usage type, product family or service id.
                if (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || UserManager.Instance.ActiveUser.IsDigitalUser)
                {
                    var model = new DigitalCallHistoryRequest
                    {
                        UserId = userId,
                        Msisdn = selectedMsisdn.Msisdn,
                        FromDate = fromDate,
                        ToDate = toDate,
                        EventType = callType.ToString()
                    };

                    callHistoryResponse = await new DataPlanBroker().DigitalGetCallHistory(model);
                }
                else
                {
                    var model = new CallHistoryRequest
                    {
                        UserId = userId,
                        Msisdn = selectedMsisdn.Msisdn,
                        ActivitiesProductFamily = selectedMsisdn.ProductFamily,
                        FromDate = fromDate,
                        ToDate = toDate,
                        UsageType = usageType,
                        CallType = callType,
                        IsResidential = isResidential,
                        ServiceId = selectedMsisdn.ServiceId,
                    };

                    callHistoryResponse = await new DataPlanBroker().GetCallHistory(model);
                }

                // Keeps an item if its usageType is null, matches the requested type
                // case-insensitively, the request is ALL, or its usageSubType is INTERNATIONAL,
                // ROAMING or LOCAL. For example, a LOCAL request still keeps an item with
                // usageType "roaming" whose sub-type is ROAMING.
                var result = callHistoryResponse.usages.Where(x => (x.usageType == null || x.usageType.ToLower() == usageType.ToString().ToLower() || usageType == UsageType.ALL ||
                (x.usageSubType.ToString().ToLower() == UsageType.INTERNATIONAL.ToString().ToLower() ||
                             x.usageSubType.ToString().ToLower() == UsageType.ROAMING.ToString().ToLower() ||
                             x.usageSubType.ToString().ToLower() == UsageType.LOCAL.ToString().ToLower()))).Select((CallHistoryResponse.CallHistoryUsageItem usage) =>
                             {
                                 string tempUsageNumber;
                                 // For non-digital numbers, data usage is the sum of download and
                                 // upload sizes. Other call types use callUsage as returned.
                                 if (!selectedMsisdn.IsDigital)
                                 {
                                     if (callType == CallType.DATA)
                                     {
                                         try
                                         {
                                             // A null size counts as "0.0". For example, "1.5"
                                             // plus "2.5" gives 4, shown as "4". Any parse failure
                                             // makes the usage "0" instead of failing the whole
                                             // list.
                                             var downloadSize = Convert.ToDouble((usage.downloadSize ?? "0.0"));
                                             var uploadSize = Convert.ToDouble((usage.uploadSize ?? "0.0"));

                                             tempUsageNumber = (downloadSize + uploadSize).ToString();
                                         }
                                         catch (Exception)
                                         {
                                             tempUsageNumber = "0";
                                         }
                                     }
                                     else
                                         tempUsageNumber = usage.callUsage;
                                 }
                                 else// digital
                                 {
                                     if (callType == CallType.DATA)
                                     {
                                         try
                                         {
                                             // For digital numbers, dataVolume is used when the
                                             // active user is digital or LTE digital prepaid.
                                             // Otherwise the download and upload sum is used, as
                                             // for non-digital numbers.
                                             if (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
                                                 tempUsageNumber = (usage.dataVolume).ToString();
                                             else
                                             {
                                                 var downloadSize = Convert.ToDouble((usage.downloadSize ?? "0.0"));
                                                 var uploadSize = Convert.ToDouble((usage.uploadSize ?? "0.0"));

                                                 tempUsageNumber = (downloadSize + uploadSize).ToString();
                                             }

                                         }
                                         catch (Exception)
                                         {
                                             tempUsageNumber = "0";
                                         }
                                     }
                                     else
                                         tempUsageNumber = usage.callUsage;
                                 }

                                 // A null cost becomes 0 and is narrowed to float. The sub-type is
                                 // passed as its text form.
                                 CallHistoryItem callItem = new CallHistoryItem(usage.calledNumber, usage.callDateTime, tempUsageNumber, (float)(usage.cost ?? 0),
                                     usage.billedFlag, usage.eventTypeName, usage.usageQuantityUnit, usage.usageSubType.ToString());

                                 return callItem;
                             }).ToList();

                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        #endregion
        #region voice addition 
        /// <summary>
        /// Checks whether voice addition is active for an msisdn and reports a bool.
        /// </summary>
        public static async void CheckVoiceAddition(string msisdn, RequestHandler<bool> requestHandler)
        {
            try
            {
                var model = new CheckVoiceAdditionRequest(msisdn);
                var result = await new DataPlanBroker().CheckVoiceAddition(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void ToggleVoiceAddition(bool on, string msisdn, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = string.Empty;
                // true calls activation with an AddVoiceFixedLTE model and false calls
                // deactivation with a RemoveVoiceFixedLTE model. Both return the broker's string.
                if (on)
                {
                    var model = new AddVoiceFixedLTE(msisdn);
                    result = await new DataPlanBroker().ActivateVoiceAddition(model);

                }
                else
                {
                    var model = new RemoveVoiceFixedLTE(msisdn);
                    result = await new DataPlanBroker().DeactivateVoiceAddition(model);
                }
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Digital version: one call covers both directions, with the caller's actionStatus text
        /// sent unchanged.
        /// </summary>
        public static async void DigitalToggleVoiceAddition(string actionStatus, string msisdn, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = string.Empty;
                var model = new DigitalCheckVoiceAdditionRequest(msisdn, actionStatus);
                result = await new DataPlanBroker().DigitalActiveDeactivateVoiceAddition(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        #endregion

        #region LTE 
        public static async void GetFTTHAvailablePlans(RequestHandler<GetFTTHBasePlanResponse> requestHandler)
        {
            try
            {
                // With no active user, nothing is sent and neither delegate is called.
                if (UserManager.Instance.HasActiveUser)
                {
                    var model = new BaseModel(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
                    var result = await new DataPlanBroker().GetFTTHAvailablePlans(model);
                    requestHandler.ExecuteSuccessDelegate(result);
                }
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Changes the fixed FTTH base plan with the caller's model.
        /// </summary>
        public static async void ChangeFixedFTTHBasePlan(ChangeFixedFTTHBasePlanRequest requestModel, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().ChangeFixedFTTHBasePlan(requestModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Changes the fixed-line postpaid base plan with the caller's model.
        /// </summary>
        public static async void ChangePostpaidFixedBasePlan(ChangePostpaidFixedBasePlan requestModel, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new DataPlanBroker().ChangePostpaidFixedBasePlan(requestModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }


        /// <summary>
        /// Renews a fixed-line plan through the LTE promotion renewal call and reports a bool.
        /// </summary>
        public static async void RenewFixeLinePlan(CommonFTTHPlanRequest model, RequestHandler<bool> requestHandler)
        {
            try
            {
                var response = await new DataPlanBroker().RenewLTEPromotion(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Sets auto-renewal on a fixed-line plan. The same request type also serves the two status
        /// calls.
        /// </summary>
        public static async void AutoRenewalOnFixeLinePlan(AutoRenewableFixeLinePlanRequest model, RequestHandler<bool> requestHandler)
        {
            try
            {
                var response = await new DataPlanBroker().AutoRenewalOnFixeLinePlan(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        /// <summary>
        /// Status call that returns a bool. GetAutoRenewalStatusFixeLinePlan takes the same request
        /// type but returns an int.
        /// </summary>
        public static async void AutoRenewalStatusFixeLinePlan(AutoRenewableFixeLinePlanRequest model, RequestHandler<bool> requestHandler)
        {
            try
            {
                var response = await new DataPlanBroker().AutoRenewalStatusFixeLinePlan(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Fetches the renewal promotion details for the caller's request.
        /// </summary>
        public static async void RenewablePromotionDetailsPlan(RenewablePromotionDetailsRequest model, RequestHandler<RenewGetPromotionDetailsResponse> requestHandler)
        {
            try
            {
                var response = await new DataPlanBroker().GetRenewalPromotionDetails(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        #endregion

        #region Vouchers
        /// <summary>
        /// Fetches the voucher text. No request model is sent from here.
        /// </summary>
        public static async void getVoucherText(RequestHandler<VoucherTextResponse> requestHandler)
        {
            try
            {
                var response = await new DataPlanBroker().getVoucherText();
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Redeems a voucher and passes back the broker's YouthResponseModel.
        /// </summary>
        public static async void VoucherRedemption(VoucherRedemptionRequest requestModel, RequestHandler<YouthResponseModel> requestHandler)
        {
            try
            {
                var response = await new DataPlanBroker().VoucherRedemption(requestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        #endregion
        #region weekend specail

        public static async void AddWeekendAddonProduct(string msisdn, string productId, RequestHandler<string> requestHandler, bool isQuickResponse = false, bool? isRecurring = null)
        {
            try
            {
                // Builds the same AddProduct request as AddProduct. Ending such an add-on goes
                // through TerminateWeekendProduct instead.
                var model = new AddProduct(msisdn, productId, isRecurring);
                var result = await new DataPlanBroker().AddProduct(model, isQuickResponse);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        #endregion

        #region Auto renewals 
        /// <summary>
        /// Returns the auto-renewal status as an int, unlike the bool from
        /// AutoRenewalStatusFixeLinePlan for the same request type.
        /// </summary>
        public static async void GetAutoRenewalStatusFixeLinePlan(AutoRenewableFixeLinePlanRequest model, RequestHandler<int> requestHandler)
        {
            try
            {
                var response = await new DataPlanBroker().GetAutoRenewalStatusFixeLinePlan(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }
        #endregion

        #region MyBestDeals

        /// <summary>
        /// Quota usage in the best-deals item shape, built from the same GetBundleQuotaPlans model
        /// as the other quota calls.
        /// </summary>
        public static async void GetDataQuotaPlansUsagePrepaidForMyBestDeals(string msisdn, RequestHandler<List<UsagePrepaidDetailsItemForMyBestDeals>> requestHandler)
        {
            try
            {
                var model = new GetBundleQuotaPlans(msisdn);
                var responseModel = await new DataPlanBroker().GetBundleQuotaPlansForMyBestDeals(model);
                requestHandler.ExecuteSuccessDelegate(responseModel);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void GetMyBestDeals(string BundleSegmentValue, RequestHandler<MyBestDealsResponse> requestHandler)
        {
            try
            {
                // With no active user, no request is made and neither delegate is called. The
                // request carries only the segment value.
                if (UserManager.Instance.HasActiveUser)
                {
                    var model = new MyBestDealRequest(BundleSegmentValue);
                    var result = await new DataPlanBroker().GetMyBestDeals(model);
                    requestHandler.ExecuteSuccessDelegate(result);
                }
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }



        #endregion

    }
}
