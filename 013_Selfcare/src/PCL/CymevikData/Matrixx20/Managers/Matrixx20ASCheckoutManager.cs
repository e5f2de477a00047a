/*
 * Runs the after-sales checkout for the active user's selected number: it subscribes the chosen
 * add-on bundles, changes or subscribes a plan, and opens payment transactions through the payment
 * broker. Each method reads the current user and selected number from
 * UserManager.Instance.ActiveUser, so that user must be set before any call. Bundle subscription
 * picks broker calls by SubscriptionType. Each bundle that succeeds is removed from the shared
 * ASAddonsDataManager add-on list, so the entries left there afterwards are the ones that did not
 * go through. Plan subscription for prepaid and postpaid digital lines first calls GetBasePlanId
 * to put a resource id into the request. The Begin…Transaction methods each build a
 * Matrixx20BeginPaymentTransactionRequest that differs in transaction type, payer account, payment
 * type and journey, then wrap either the broker response or a caught RequestError in a
 * Matrixx20Response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.BL.Enum;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.Digital.Models;
using Selfcare.PCL.Extensions;
using Selfcare.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Matrixx20UsageDetailsItem = Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Matrixx20UsageDetailsItem;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    /// <summary>
    /// Reached through the Instance property; the class holds no state of its own beyond that
    /// instance, and all data comes from the user, plan, add-on and journey managers.
    /// </summary>
    public class Matrixx20ASCheckoutManager
    {




        /// <summary>
        /// Holds the single instance handed out by Instance; it stays null until the property is
        /// first read.
        /// </summary>
        static Matrixx20ASCheckoutManager _instance;



        public static Matrixx20ASCheckoutManager Instance
        {
            get
            {
                // The first read creates the instance, and every later read returns that same
                // object.
                if (_instance == null)
                {
                    _instance = new Matrixx20ASCheckoutManager();
                }
                return _instance;
            }
        }



        /// <summary>
        /// Returns a success response whose list holds one entry for each failed subscription: a
        /// bundle name, or a localized error message on the digital path. An empty list means
        /// nothing failed or there was nothing to subscribe. The response is always marked success,
        /// even when entries failed, so callers must inspect the list. A subscription type not
        /// listed in the switch subscribes nothing and returns an empty list.
        /// </summary>
        public async Task<Matrixx20Response<List<string>>> SubscribeBundlesAsync(Matrixx20ASCheckout checkout)
        {
            var ooResponse = new Matrixx20Response<List<string>>();
            // Collects failures from all the concurrent lambdas below and becomes the payload of
            // the response.
            var _bundlesNotSubscribed = new List<string>();
            // Filled only on the legacy POSTPAID and PREPAID paths; the digital path awaits its
            // single call inline and leaves this list empty.
            var _subscriptionTasks = new List<Task>();

            // The switch reads the subscription type once; the lambdas below read the selected
            // number again when they run.
            switch (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType)
            {
                case SubscriptionType.POSTPAID:
                    // Fixed lines skip legacy bundle requests but still get the top-up requests
                    // that follow.
                    if (!UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
                    {
                        // AddRange enumerates the Select at once, so every async lambda starts its
                        // broker request here and the requests run concurrently. Each task catches
                        // its own exception, so a task only ever completes normally and the
                        // Task.WhenAll below does not throw on their account.
                        _subscriptionTasks.AddRange(checkout.GenerateRequestsForPospaidLegacyBundles().Select(async obj =>
                        {
                            try
                            {
                                await Matrixx20AddonsBroker.Instance.Matrixx20SubscribeToLegacyBundle(obj.Request);

                                // The bundle leaves the shared add-on list only after its request
                                // returns without throwing, so a failed bundle stays in that list.
                                CymevikCore.Managers.AfterSales.ASAddonsDataManager.Instance.Addons.Remove(obj.Bundle);
                            }
                            catch (Exception)
                            {
                                // Any exception type counts as failure here; the exception itself
                                // is dropped and only the bundle name is kept.
                                _bundlesNotSubscribed.Add(obj.Bundle.Name);
                            }
                        }));
                    }

                    // Top-up bundles are requested for every POSTPAID number, fixed line or not,
                    // alongside any legacy bundle tasks started above.
                    _subscriptionTasks.AddRange(checkout.GenerateRequestsForTopupsBundles().Select(async obj =>
                    {
                        try
                        {
                            await Matrixx20AddonsBroker.Instance.Matrixx20SubscribeTopupBundle(obj.Request);

                            CymevikCore.Managers.AfterSales.ASAddonsDataManager.Instance.Addons.Remove(obj.Bundle);
                        }
                        catch (Exception)
                        {
                            _bundlesNotSubscribed.Add(obj.Bundle.Name);
                        }
                    }));
                    break;



                case SubscriptionType.PREPAID:


                    // One task per prepaid bundle request, started concurrently in the same way as
                    // the postpaid requests.
                    _subscriptionTasks.AddRange(checkout.GenerateRequestsForPrepaidBundles().Select(async obj =>
                    {
                        try
                        {

                            // Numbers with isECUser set go through the digital add-on API instead
                            // of the bundle-plan API, using the same request's Msisdn,
                            // PlanConfigName and IsRecurring.
                            if (UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                            {
                                // The two branches differ only in the last constructor argument.
                                // LTE numbers pass the Msisdn a second time, and other numbers
                                // pass an empty string.
                                DigitalAddonSubscriptionRequestModel Digitalrequest = UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE ?  new DigitalAddonSubscriptionRequestModel(obj.Request.Msisdn, obj.Request.PlanConfigName, obj.Request.IsRecurring, obj.Request.Msisdn) : new DigitalAddonSubscriptionRequestModel(obj.Request.Msisdn, obj.Request.PlanConfigName, obj.Request.IsRecurring, "");
                               await Matrixx20AddonsBroker.Instance.DigitalAddonSubscription(Digitalrequest,false);
                            }
                            else
                            {
                                await Matrixx20AddonsBroker.Instance.Matrixx20SubscribeBundlePlan(obj.Request, false);
                            }

                            // Reached on both the digital and the bundle-plan branch once the
                            // awaited call has returned without throwing.
                            CymevikCore.Managers.AfterSales.ASAddonsDataManager.Instance.Addons.Remove(obj.Bundle);
                        }
                        catch (Exception)
                        {
                            // As on the postpaid paths, any exception records the bundle name and
                            // the task still completes.
                            _bundlesNotSubscribed.Add(obj.Bundle.Name);
                        }
                    }));
                    break;


                // Both digital subscription types send every add-on in one batch request instead
                // of one request per bundle.
                case SubscriptionType.PREPAID_DIGITAL:
                case SubscriptionType.POSTPAID_DIGITAL:


                    // The model is built from checkout.Addons directly, mapping IsRecurring, Id
                    // and ValidityPeriod, not from a generated request list.
                    var subscribeMultipleBundleModel = new CreateMultipleAddonSubscriptionModel
                    {
                        Msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                        AddonsToSubscribe = checkout.Addons.Select(a => new AddonSubscriptionModel(a.IsRecurring, a.Id, a.ValidityPeriod)).ToList()
                    };

                    try
                    {
                        // Only this single call is awaited on this path, so _subscriptionTasks
                        // stays empty for the digital types.
                        await Matrixx20AddonsBroker.Instance.Matrixx20CreateMultipleAddonSubscription(subscribeMultipleBundleModel);

                        // On success the whole shared add-on list is cleared at once, because the
                        // batch either returns without throwing or fails as a whole in this code.
                        CymevikCore.Managers.AfterSales.ASAddonsDataManager.Instance.Addons.Clear();
                    }
                    catch (RequestError e)
                    {
                        // Only RequestError is caught. Its localized message, not a bundle name,
                        // becomes the single failure entry. Any other exception type propagates
                        // out of this method.
                        _bundlesNotSubscribed.Add(e.Message.GetLocalizedString());
                    }

                    break;
            }
            // Waits for every per-bundle task started above. When the list is empty, for example
            // on the digital path, this completes at once.
            await Task.WhenAll(_subscriptionTasks);
            return ooResponse.SetSuccess(_bundlesNotSubscribed);
        }



        /// <summary>
        /// Returns success carrying the broker's verdict as a bool, or an error response when a
        /// RequestError is thrown. For a subscription type not handled by the switch, it returns
        /// null instead of a response object, so callers must check for null.
        /// </summary>
        public async Task<Matrixx20Response<bool>> SubscribePlanAsync(Matrixx20ASCheckout checkout)
        {
            var ooResponse = new Matrixx20Response<bool>();
            try
            {
                switch (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType)
                {
                    case SubscriptionType.POSTPAID:
                        // Legacy postpaid plans need no base plan lookup; the checkout builds the
                        // change request on its own.
                        var postpaidRequest = checkout.GenerateRequestToChangePospaidLegacyPlan();

                        // The boolean that the postpaid broker call returns is passed through
                        // unchanged as the payload.
                        return ooResponse.SetSuccess(await Matrixx20PlanBroker.Instance.Matrixx20SubscribePostpaidPlan(postpaidRequest));

                    case SubscriptionType.PREPAID:
                    case SubscriptionType.PREPAID_DIGITAL:

                        // PREPAID and PREPAID_DIGITAL share the same community-plan request and
                        // the same broker call.
                        var prepaidRequest = checkout.GenerateRequestToSubscribePrepaidCommunityPlan();
                        
                        // When GetBasePlanId catches a RequestError it returns an error response
                        // rather than throwing, so its Result may be null here, and the
                        // subscription still goes ahead.
                        var details = await GetBasePlanId();
                        
                        // The request's Offers must have at least two entries; the second receives
                        // the base plan resource id, or null when the lookup failed or found no
                        // plan.
                        prepaidRequest.Offers[1].ResourceID = details?.Result == null ? null : details?.Result.ResourceId;


                        // The broker returns an error string; null means the subscription went
                        // through.
                        var subsErrorString = await Matrixx20PlanBroker.Instance.Matrixx20SubscribePrepaidCommunity(prepaidRequest);
                        // Any non-null error string becomes false, and the string itself is not
                        // passed on.
                        return ooResponse.SetSuccess(subsErrorString == null);

                    case SubscriptionType.POSTPAID_DIGITAL:

                        // Postpaid digital uses order items instead of offers, but fills them in
                        // the same way after the base plan lookup.
                        var request = checkout.GenerateRequestToSubscribePostpaidDigitalCommunityPlan();
                        
                        var basePlanDetails = await GetBasePlanId();
                        
                        // The request must carry at least two order items; the second gets the
                        // base plan resource id, or null when the lookup failed or found no plan.
                        request.OrderItems[1].ResourceID = basePlanDetails?.Result == null ? null : basePlanDetails?.Result.ResourceId;

                        // The error string follows the same rule as the prepaid branch: null means
                        // success.
                        var postpaidDigitalSubsError = await Matrixx20PlanBroker.Instance.Matrixx20SubscribePostpaidDigitalCommunityPlan(request);

                        return ooResponse.SetSuccess(postpaidDigitalSubsError == null);
                }

                // Reached only when the subscription type matched no case above.
                return null;
            }
            catch (RequestError e)
            {
                return ooResponse.SetError(e);
            }
        }



        /// <summary>
        /// Finds the base plan bundle for the selected number. Non-digital types get a bundle whose
        /// only field set is ResourceId, taken from the account's ServiceClassId. The two digital
        /// types fetch plan details and pick one bundle from BasePlanBundles. The result can be
        /// null on success when no base plan bundle remains after filtering. Only RequestError
        /// becomes an error response; other exception types are not caught.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20MxBundle>> GetBasePlanId()
        {
            var ooResponse = new Matrixx20Response<Matrixx20MxBundle>();
            // Read once here to choose the branch; the pick further down reads the type again from
            // the same selected number.
            var subscriptionType = UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType;
            var user = UserManager.Instance.ActiveUser;

            try
            {
                // The same request is used by all three branches. user.Id is passed three times
                // and several positions are null, matching the DataPlanRequest constructor order.
                var getBasePlanDataRequest = new DataPlanRequest(
                        user.GetSelectedNumber().SubscriptionType.ToString(),
                        user.GetSelectedNumber().Msisdn,
                        user.Id.ToString(),
                        null,
                        user.GetSelectedNumber().AccountNo.ToString(),
                        user.Id.ToString(),
                        user.Id.ToString(),
                        null,
                        null,
                        null);

                Matrixx20MxPlanData basePlanData = null;
                // Postpaid digital asks the broker for postpaid data and base price plan types,
                // passing isECUser through, and keeps only PlanDetails.
                if (subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    var isECUser = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser;
                    basePlanData = (await Matrixx20PlanBroker.Instance.GetPlanDetailsData<Matrixx20MxPostpaidData, Matrixx20BasePricePlan, Matrixx20GetPostpaidBillingDetailsResponse, Matrixx20MiniBillDetails>(getBasePlanDataRequest, isECUser)).PlanDetails;
                }
                else if (subscriptionType == SubscriptionType.PREPAID_DIGITAL)
                {
                    var isECUser = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser;
                    // Prepaid digital uses the prepaid data and prepaid usage item types with the
                    // same request and isECUser flag.
                    basePlanData = (await Matrixx20PlanBroker.Instance.GetPlanDetailsData<Matrixx20MxPrepaidData, Matrixx20UsageDetailsItem.Matrixx20UsagePrepaidDetailsItem, Matrixx20GetPostpaidBillingDetailsResponse, Matrixx20MiniBillDetails>(getBasePlanDataRequest, isECUser)).PlanDetails;
                }
                else
                {
                    // Every type other than the two digital ones lands here, including legacy
                    // POSTPAID if this public method is called for it. isECUser is always false
                    // here.
                    var prepaidPlanDetails = await Matrixx20PlanBroker.Instance.GetPlanDetailsData<Matrixx20GetPrepaidAccountDetailsResponse, Matrixx20UsageDetailsItem.Matrixx20UsagePrepaidDetailsItem, Matrixx20AccountDetails, Matrixx20MiniBillDetails>(getBasePlanDataRequest, false);

                    var prepaidBaseplanData = new Matrixx20MxBundle();

                    // The service class id, converted to text, stands in as the resource id; this
                    // branch returns early and never reaches the bundle filtering below.
                    prepaidBaseplanData.ResourceId = prepaidPlanDetails.PlanDetails.ServiceClassId.ToString();

                    return ooResponse.SetSuccess(prepaidBaseplanData);
                }
                
                // This placeholder is always replaced by one of the two picks below, so it is
                // never returned as is.
                var basePlan = new Matrixx20MxBundle();

                if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    // Postpaid digital takes the first bundle of the list filtered and ordered by
                    // status.
                    basePlan = CymevikCore.Managers.HHelper.Instance.FilterBasePlansAndOrderListByStatus(basePlanData.BasePlanBundles)
                                                        .FirstOrDefault();
                }
                else
                {
                    // Prepaid digital takes the last recurring bundle of the filtered, ordered
                    // list. For example, with an ordered list [A non-recurring, B recurring, C
                    // non-recurring] it picks B.
                    basePlan = CymevikCore.Managers.HHelper.Instance.FilterBasePlansAndOrderList(basePlanData.BasePlanBundles)
                                                        .LastOrDefault(x => x.IsRecurring);
                }

                // Applies when no bundle was picked above: no recurring bundle on prepaid digital,
                // or an empty status-ordered list on postpaid digital.
                if (basePlan == null)
                {
                    // The fallback takes the last bundle of the plain filtered list regardless of
                    // recurrence; with [A, C] both non-recurring it picks C. It is still null when
                    // that list is empty.
                    basePlan = CymevikCore.Managers.HHelper.Instance.FilterBasePlansAndOrderList(basePlanData.BasePlanBundles)
                                                        .LastOrDefault();
                }
                // A null basePlan is still returned as a success, which SubscribePlanAsync turns
                // into a null resource id.
                return ooResponse.SetSuccess(basePlan);

            }

            catch (RequestError e)
            {
                // The broker's RequestError is kept in the response for the caller instead of
                // being rethrown.
                return ooResponse.SetError(e);
            }

        }



        /// <summary>
        /// Opens a CHANGE_CREDIT_LIMIT transaction for a plan change, charging checkoutValue to the
        /// selected number. It carries SelectedPlanId from
        /// ASPlanDataManager.Instance.SelectedSubscription, so a subscription must already be
        /// selected there.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPlanPaymentTransaction(double checkoutValue)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();

            try
            {
                // The payment entry puts PclConstants.ZERO_VALUE where other methods pass an
                // account number. ItaResponse repeats the amount cast to float, which can lose
                // precision on large or fine-grained doubles. RequestType is 1 for legacy or
                // digital prepaid numbers and 0 otherwise. DocumentTypeId is the user's IdTypeID
                // as text, or null when it has no value.
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.CHANGE_CREDIT_LIMIT.ToString(),
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                            {
                                new BeginPaymentTransactionRequest.SelfCarePayment
                                   (PclConstants.ZERO_VALUE,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                                   1,
                                   checkoutValue,0,0
                                   )
                            },
                    ItaResponse = new BeginPaymentTransactionRequest.ItaResponse
                    {
                        TotalAmount = (float)checkoutValue
                    },
                    BundleDetails = new List<MatrixxOffer>(),
                    SelectedPlanId = ASPlanDataManager.Instance.SelectedSubscription.Plan.Id,

                    RequestType = UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid ? 1 : 0,
                    DocumentTypeId = UserManager.Instance.ActiveUser.IdTypeID.HasValue ? UserManager.Instance.ActiveUser.IdTypeID.GetValueOrDefault().ToString() : null
                };

                // Any RequestError from the broker is turned into an error response by the catch
                // below.
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Builds the same CHANGE_CREDIT_LIMIT request as the plan payment, but lists the selected
        /// add-ons instead of a plan id.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginAddonsPaymentTransaction(double checkoutValue)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var selectedAddons = new List<Matrixx20ObAddonRequest>();

                // Reads the shared add-on list as it stands at call time. Entries already removed
                // by a successful SubscribeBundlesAsync are therefore not included, and an empty
                // list gives an empty SelectedAddons.
                CymevikCore.Managers.AfterSales.ASAddonsDataManager.Instance.Addons.ForEach(addon =>
                {
                    // Each add-on's Id is sent as its SerialNumber, and its recurring flag is
                    // kept.
                    selectedAddons.Add(new Matrixx20ObAddonRequest { SerialNumber = addon.Id, IsRecurring = addon.IsRecurring });
                });

                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.CHANGE_CREDIT_LIMIT.ToString(),
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                            {
                                new BeginPaymentTransactionRequest.SelfCarePayment
                                   (PclConstants.ZERO_VALUE,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                                   1,
                                   checkoutValue,0,0
                                   )
                            },
                    ItaResponse = new BeginPaymentTransactionRequest.ItaResponse
                    {
                        TotalAmount = (float)checkoutValue
                    },
                    BundleDetails = new List<MatrixxOffer>(),
                    SelectedAddons = selectedAddons,

                    RequestType = UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid ? 1 : 0,
                    DocumentTypeId = UserManager.Instance.ActiveUser.IdTypeID.HasValue ? UserManager.Instance.ActiveUser.IdTypeID.GetValueOrDefault().ToString() : null
                };

                // The request differs from the plan payment only in SelectedAddons replacing
                // SelectedPlanId.
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Opens an ESIM_REPLACEMENT transaction for the given msisdn. The id becomes the single
        /// MatrixxOffer in BundleDetails, and the journey comes from JourneyDataManager.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForSimReplacement(double checkoutValue, string msisdn, long id)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var bundleDetails = new List<MatrixxOffer>();
                var offer = new MatrixxOffer(id);
                bundleDetails.Add(offer);

                // The payment entry uses the literal account "0". The payment type is fixed to
                // CARD_PAYMENT_ONLY, with a single-space token, so no saved token or wallet option
                // applies here.
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               ("0",msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = Matrixx20PaymentTypeEnum.CARD_PAYMENT_ONLY.ToString(),
                    CustomerPaymentToken = " ",
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.ESIM_REPLACEMENT.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = bundleDetails,
                    Journey = JourneyDataManager.Instance.journey
                };
                // Uses Matrix20BeginPaymentTransaction, unlike the newer variant below, which goes
                // through the digital endpoint.
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// A token-aware form of the eSIM replacement payment. It takes the offer id as a string
        /// and the payer account from the selected number, then sends the request through
        /// DigitalBeginPaymentTransaction.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForSimReplacementNew(double checkoutValue, string msisdn, string paymentTokenId, string id)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var bundleDetails = new List<MatrixxOffer>();
                long _id = 0;
                // The parse result is ignored; on failure TryParse leaves _id at 0. For example,
                // "12a" yields 0 and "345" yields 345, and an offer is built either way.
                Int64.TryParse(id, out _id);
                var offer = new MatrixxOffer(_id);
                bundleDetails.Add(offer);

                // The payment type is chosen in order. The exact string "wallet_pay" selects
                // wallet pay; a null or empty token selects card payment with saved card details;
                // any other value selects card payment by token. The token field sends a single
                // space when none is given, otherwise the token itself, so "wallet_pay" is also
                // passed on as the token.
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo, msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.ESIM_REPLACEMENT.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = bundleDetails,
                    Journey = JourneyDataManager.Instance.journey
                };
                // This is the only method in the class that calls the digital begin-payment
                // endpoint.
                var response = await Matrixx20PaymentBroker.Instance.DigitalBeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Opens a DEVICE_INSTALLMENT transaction for the selected number's account and msisdn,
        /// using the same wallet, saved-card or token choice as the eSIM variant, with no journey.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForTerminateDeviceInstallment(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.DEVICE_INSTALLMENT.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>()
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Sends ADDON_PURCHASE like the add-on purchase method below, but without a Journey value.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForDirectSubscribeForBanner(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.ADDON_PURCHASE.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>()
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Despite its name, it sends the RECHARGE transaction type for the selected number, with
        /// the usual wallet, saved-card or token choice and no journey.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginAddonsPaymentTransactionForCreditAndDebitCard(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.RECHARGE.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>()
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// The payer is the accountNumber argument, and the msisdn field is an empty string, so the
        /// selected number is not used in the payment entry.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForTerminatedAccount(double checkoutValue, string paymentTokenId, string accountNumber)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                // TERMINATED_ACCOUNT_PAYMENT follows the same payment type and token rules as the
                // other token-aware methods; only the user id and civil id come from the active
                // user.
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (accountNumber,"",
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.TERMINATED_ACCOUNT_PAYMENT.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>()
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Sends PLAN_PURCHASE for the selected number, including the current journey from
        /// JourneyDataManager.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForPlan_purchase(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.PLAN_PURCHASE.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>(),
                    Journey = JourneyDataManager.Instance.journey
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Sends ADDON_PURCHASE with the journey, and differs from the banner variant only by that
        /// field.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForAddon_purchase(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.ADDON_PURCHASE.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>(),
                    Journey = JourneyDataManager.Instance.journey
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Sends GIFTCARD_PREPAID_TRANSACTION for the selected number, with the journey and the
        /// usual payment type choice.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForGiftCard_Prepaid(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.GIFTCARD_PREPAID_TRANSACTION.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>(),
                    Journey = JourneyDataManager.Instance.journey
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Sends GIFTCARD_POSTPAID_TRANSACTION and is otherwise built the same way as the prepaid
        /// gift card request.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForGiftCard_PostPaid(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = paymentTokenId == "wallet_pay" ? Matrixx20PaymentTypeEnum.CPA_PAYMENT_URL_CARD_PAYMENT_VIA_WALLET_PAY.ToString() : (string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString()),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.GIFTCARD_POSTPAID_TRANSACTION.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>(),
                    Journey = JourneyDataManager.Instance.journey
                };
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }



        /// <summary>
        /// Opens a PRE_2_POST_MIGRATION transaction for the number stored in
        /// ASPlanDataManager.Instance.PreToPostMsisdn rather than the selected number. Its payment
        /// type has only two outcomes: saved card details when the token is null or empty, and
        /// payment by token otherwise, so "wallet_pay" is sent as an ordinary token.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginAddonsPaymentTransactionForPreToPostMigration(double checkoutValue, string paymentTokenId)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();
            try
            {
                // The account number and msisdn in the payment entry both come from this
                // registered number object.
                var registeredNumber = UserManager.Instance.ActiveUser.GetRegisteredNumberObjectForMsisdn(ASPlanDataManager.Instance.PreToPostMsisdn);
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    PaymentList = new List<BeginPaymentTransactionRequest.SelfCarePayment>()
                        {
                            new BeginPaymentTransactionRequest.SelfCarePayment
                               (registeredNumber.AccountNo,registeredNumber.Msisdn,
                               1,
                               checkoutValue,0,0
                               )
                        },
                    PaymentType = string.IsNullOrEmpty(paymentTokenId) ? Matrixx20PaymentTypeEnum.CARD_PAYMENT_WITH_SAVING_CARD_DETAILS.ToString() : Matrixx20PaymentTypeEnum.CARD_PAYMENT_VIA_TOKEN.ToString(),
                    CustomerPaymentToken = string.IsNullOrEmpty(paymentTokenId) ? " " : paymentTokenId,
                    UserId = UserManager.Instance.ActiveUser.Id,
                    TransactionType = Matrixx20TransactionTypeEnum.PRE_2_POST_MIGRATION.ToString(),
                    CivilID = UserManager.Instance.ActiveUser.CivilId,
                    BundleDetails = new List<MatrixxOffer>()
                };
                // As in the other methods, a RequestError from the broker becomes an error
                // response.
                var response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
                return ooresponse.SetSuccess(response);

            }
            catch (RequestError e)
            {
                return ooresponse.SetError(e);
            }
        }
    }
}
