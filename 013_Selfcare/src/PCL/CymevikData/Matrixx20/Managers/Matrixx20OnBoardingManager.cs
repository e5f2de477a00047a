/*
 * Turns onboarding, plan-catalogue, payment and fixed-broadband requests into broker calls and
 * wraps each outcome in a Matrixx20Response. Each public method builds its request, often from the
 * shared OnBoardingDataManager.Instance, UserManager.Instance and Globals state, then awaits one
 * broker call. It returns SetSuccess with the result, or SetError with a caught RequestError; any
 * other exception reaches the caller. Several methods reshape broker data into screen models:
 * unsubscribed plans, addon bundles, a country-to-roaming-bundle dictionary, and fixed-plan and
 * technology items built by two private fill helpers. Requests read the shared singletons at call
 * time, so the token, selected number, plan and identity fields there must be filled before the
 * reservation and payment methods run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.Digital.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop;


using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.DigitalCRM;
using static Selfcare.BL.Models.BeginPaymentTransactionRequest;
using Selfcare.BL.EntityManager;
using Selfcare.Matrixx.BL.Models;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.Utils;
using System.Linq;
using Selfcare.BL.Models;
using System.Globalization;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.BL.Enum;
using Selfcare.PCL.CymevikWidgetsElements.QuickLinks;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public static class Matrixx20OnBoardingManager
    {
        /// <summary>
        /// Resolved from the SimpleIoc container once, when the static class is first initialized.
        /// The plan mappers read its Label.PlanDetails and BtnLabel.IWantThis texts for each plan's
        /// details title and button text.
        /// </summary>
        private static readonly LanguageManager _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();

        /// <summary>
        /// Evaluated once, at static initialization: the active user's selected number, or null
        /// when no user is active at that moment. Nothing in this class assigns it again, so
        /// Matrixx20GetAvailableBundles reads the number captured then.
        /// </summary>
        private static UserRegisteredNumber activeNumber = UserManager.Instance.HasActiveUser ? UserManager.Instance.ActiveUser?.GetSelectedNumber() : null;

        #region Implicit

        /// <summary>
        /// Passes the caller's model straight to the broker. A RequestError becomes an error
        /// response instead of an exception, the pattern every public method in this class follows.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20AutoCredentialResponse>> Matrixx20AutoCredentialsCreation(Matrixx20AutoCredentialsCreationRequestModel autoCredentialsCreation)
        {
            var ooResponse = new Matrixx20Response<Matrixx20AutoCredentialResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.AutoCredentialsCreation(autoCredentialsCreation);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Lists numbers the user can pick. The pattern, vanity level and paging strings are sent
        /// exactly as given, together with the onboarding token currently held by
        /// OnBoardingDataManager.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20ReservedNumber>>> Matrixx20GetAvailableNumbers(string pattern, string vanityLevel, string pageSize, string pageNumber, bool random = false)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20ReservedNumber>>();
            try
            {
                var matrixxRequest = new Matrixx20AvailableMobileNumbersRequest
                {
                    Pattern = pattern,
                    VanityLevel = vanityLevel,
                    PageSize = pageSize,
                    PageIndex = pageNumber,
                    Random = random,
                    OnboardingToken = OnBoardingDataManager.Instance.OnboardingToken
                };

                var result = await Matrixx20OnBoardingBroker.Instance.Matrixx20GetAvailableMobileNumbers(matrixxRequest);
                // A null Numbers list becomes an empty list, and entries whose Msisdn is null,
                // empty or whitespace are dropped. For example, three returned numbers where one
                // has a blank Msisdn yield a list of two.
                return ooResponse.SetSuccess(result.Numbers == null ? new List<Matrixx20ReservedNumber>() : result.Numbers.Where(m => !string.IsNullOrWhiteSpace(m.Msisdn)).ToList());
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Reserves the chosen msisdn under the caller's uuid, flagged as eSIM or not, and sends
        /// the current onboarding token. The broker's string result is the success value.
        /// </summary>
        public static async Task<Matrixx20Response<string>> Matrixx20ReserveNumber(string msisdn, string uuid, bool isEsim = false)
        {
            var ooResponse = new Matrixx20Response<string>();
            try
            {
                var Request = new DigitalReserveNumberRequestModel
                {
                    Msisdn = msisdn,
                    Uuid = uuid,
                    IsEsim = isEsim,
                    onboardingToken = OnBoardingDataManager.Instance.OnboardingToken
                };

                var result = await Matrixx20OnBoardingBroker.Instance.DigitalReserveNumber(Request);
                ooResponse.SetSuccess(result);
                return ooResponse;
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Sends the status, product, subscription and user parts of UserManager.GetBaseData(true),
        /// plus the promotion id, in the order the AllInOneShopRequest constructor takes them.
        /// </summary>
        public static async Task<Matrixx20Response<AllInOneResponse>> AllInOneShopDetails(int promotionId)
        {
            var ooResponse = new Matrixx20Response<AllInOneResponse>();
            try
            {
                var baseData = UserManager.GetBaseData(true);
                var request = new AllInOneShopRequest(baseData.Status,
                                                      baseData.Product,
                                                      baseData.Subscription,
                                                      baseData.User,
                                                      promotionId);
                var result = await Matrixx20OnBoardingBroker.Instance.AllInOneShopDetails(request);
                return ooResponse.SetSuccess(result);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }


        /// <summary>
        /// Creates the order. When the broker raises the generic RequestError carrying a
        /// Matrix20CreateOrderRechargeErrorResponse, its ErrorData is stored in Result before
        /// SetError, so the caller receives both the error and the server's error body.
        /// </summary>
        public static async Task<Matrixx20Response<Matrix20CreateOrderRechargeErrorResponse>> Matrixx20CreateOrder(Matrixx20CreateOrderRequest requestModel)
        {

            var ooResponse = new Matrixx20Response<Matrix20CreateOrderRechargeErrorResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.Matrixx20CreateOrder(requestModel);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                // Any other RequestError leaves Result unset, and only the error is recorded.
                if (ex is Selfcare.PCL.Legacy.DAL.Base.RequestError<Matrix20CreateOrderRechargeErrorResponse>)
                {
                    ooResponse.Result = ((Selfcare.PCL.Legacy.DAL.Base.RequestError<Matrix20CreateOrderRechargeErrorResponse>)(object)ex).ErrorData;
                }
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Same error-body handling as Matrixx20CreateOrder, with the activation response type as
        /// the payload type.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20OBCreateOrderResponse>> Matrixx20OBActivateCustomer(Matrixx20OBActivateCustomer requestModel)
        {
            var ooResponse = new Matrixx20Response<Matrixx20OBCreateOrderResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.Matrixx20OBActivateCustomer(requestModel);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                if (ex is Selfcare.PCL.Legacy.DAL.Base.RequestError<Matrixx20OBCreateOrderResponse>)
                {
                    ooResponse.Result = ((Selfcare.PCL.Legacy.DAL.Base.RequestError<Matrixx20OBCreateOrderResponse>)(object)ex).ErrorData;
                }
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// No request body is sent; the broker's city response is returned unchanged.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20CityResponse>> Matrixx20GetCities()
        {
            var ooResponse = new Matrixx20Response<Matrixx20CityResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.Matrixx20GetCities();
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Starts payment for a new digital activation. UserId is sent as 0, and the amount comes
        /// only from checkoutValue.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForNewOnBoarding(double checkoutValue)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();

            try
            {
                // Prepaid plans map to PREPAID_DIGITAL_ACTIVATION and every other plan to
                // POSTPAID_DIGITAL_ACTIVATION. The same IsPlanPrepaid flag later sets RequestType
                // to 1 or 0.
                var transactionType = OnBoardingDataManager.Instance.IsPlanPrepaid ? Matrixx20TransactionTypeEnum.PREPAID_DIGITAL_ACTIVATION : Matrixx20TransactionTypeEnum.POSTPAID_DIGITAL_ACTIVATION;
                
                var selectedBundleId = 0d;
                if (OnBoardingDataManager.Instance.PlanIsPAYG)
                {
                    selectedBundleId = Convert.ToDouble(OnBoardingDataManager.Instance.PAYGPlan?.Id);
                }
                else
                {
                    selectedBundleId = Convert.ToDouble(OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId);
                }
                // The onboarding token is sent only for prepaid activation; postpaid requests
                // carry an empty string.
                string onboardingToken = "";
                if (transactionType == Matrixx20TransactionTypeEnum.PREPAID_DIGITAL_ACTIVATION)
                {
                    onboardingToken = OnBoardingDataManager.Instance.OnboardingToken;
                }
                // The payment list holds one entry for SelectedNumber with the full checkoutValue,
                // and ItaResponse repeats that amount as a float, so 12.5 appears in both places.
                // The double id is cast to long, so an id of 123 is sent as 123. UserInformation,
                // its IdentificationDocument and OBSelectedSimType are read without null checks,
                // so they must already be set.
                var body = new Matrixx20BeginPaymentTransactionRequest()
                {
                    UserId = 0,
                    TransactionType = transactionType.ToString(),
                    PaymentList = new List<SelfCarePayment>{new SelfCarePayment(PclConstants.ZERO_VALUE,OnBoardingDataManager.Instance.SelectedNumber,1,checkoutValue)},

                    ItaResponse = new ItaResponse()
                    {
                        TotalAmount = (float)checkoutValue
                    },

                    BundleDetails = new List<Selfcare.Matrixx.DAL.MatrixxOffer>(),
                    SelectedPlanId = (long)Convert.ToDouble(selectedBundleId),
                    RequestType = OnBoardingDataManager.Instance.IsPlanPrepaid ? 1 : 0,
                    DocumentTypeId = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentTypeId,
                    VanityType = OnBoardingDataManager.Instance.SelectedNumberVanityType.ToString(),
                    CivilID = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentId,
                    SimType = OnBoardingDataManager.Instance.OBSelectedSimType.type,
                    onboardingToken = onboardingToken
                };



                var result = new Matrixx20BeginPaymentTransactionResponse();

                // This path calls DigitalBeginPaymentTransaction. Matrixx20BeginPaymentTransaction
                // below calls Matrix20BeginPaymentTransaction on the same broker instead.
                result = await Matrixx20PaymentBroker.Instance.DigitalBeginPaymentTransaction(body);


                return ooresponse.SetSuccess(result);
            }
            catch (RequestError ex)
            {
                return ooresponse.SetError(ex);
            }
        }

        /// <summary>
        /// Starts payment for a number being ported in. The chosen connection's ConnectionKey is
        /// compared in lower case, so "Prepaid" and "PREPAID" both select MNP_PREPAID_ACTIVATION,
        /// and any other key selects MNP_POSTPAID_ACTIVATION.
        /// </summary>
        public async static Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransactionForMNP(double checkoutValue)
        {

            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();

            try
            {
                var transactionType = OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey.ToLower() == "prepaid" ? Matrixx20TransactionTypeEnum.MNP_PREPAID_ACTIVATION : Matrixx20TransactionTypeEnum.MNP_POSTPAID_ACTIVATION;
                
                var selectedBundleId = 0.0;
                // Unlike the new-number path, there is no pay-as-you-go branch. The id always
                // comes from SelectedPlanSpecification, and a null id becomes 0.
                selectedBundleId = Convert.ToDouble(OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId);
                // Only a prepaid port-in sends a token, and it is MNPToken rather than the
                // onboarding token.
                string onboardingToken = "";
                if (transactionType == Matrixx20TransactionTypeEnum.MNP_PREPAID_ACTIVATION)
                {
                    onboardingToken = OnBoardingDataManager.Instance.MNPToken;
                }
                

                // The payment entry uses the temporary number from the MNP OTP validation response
                // instead of SelectedNumber, and vanity is always NonVanity. RequestType repeats
                // the ConnectionKey test: 1 for prepaid, 0 otherwise. MNPValidateOTPResponse and
                // MNPSelectedSimType are dereferenced directly, so OTP validation and SIM
                // selection must have completed first.
                var body = new Matrixx20BeginPaymentTransactionRequest()
                {
                    UserId = 0,
                    TransactionType = transactionType.ToString(),

                    PaymentList = new List<SelfCarePayment>
                    {
                        new SelfCarePayment(PclConstants.ZERO_VALUE,
                        OnBoardingDataManager.Instance.MNPValidateOTPResponse.tempNumber,
                        1,
                        checkoutValue)
                    },

                    ItaResponse = new ItaResponse()
                    {
                        TotalAmount = (float)checkoutValue
                    },

                    BundleDetails = new List<Selfcare.Matrixx.DAL.MatrixxOffer>(),
                    SelectedPlanId = (long)Convert.ToDouble(selectedBundleId),
                    RequestType = OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey.ToLower() == "prepaid" ? 1 : 0,
                    DocumentTypeId = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentTypeId,
                    VanityType = VanityTypeEnum.NonVanity.ToString(),
                    CivilID = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentId,
                    SimType = OnBoardingDataManager.Instance.MNPSelectedSimType.type,
                    onboardingToken = onboardingToken
                };


                var result = new Matrixx20BeginPaymentTransactionResponse();

                result = await Matrixx20PaymentBroker.Instance.DigitalBeginPaymentTransaction(body);

                return ooresponse.SetSuccess(result);


            }
            catch (RequestError ex)
            {

                return ooresponse.SetError(ex);
            }

        }

        /// <summary>
        /// Requests a token from the onboarding broker; no arguments are sent.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>> GetTokenFromVeltezo()
        {
            var ooResponse = new Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>();
            try
            {
                var result = await Matrixx20OnBoardingBroker.Instance.GetTokenFromVeltezo();
                return ooResponse.SetSuccess(result);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Packs the JWT object and access token with the request type and post-login flag into one
        /// request model. The request type defaults to an empty string and the flag to false.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20GetJWTResultFromVeltezoResponse>> GetJWTResultFromVeltezo(string jwtObject, string accessToken, string requestType = "", bool isPostLogin = false)
        {
            var ooResponse = new Matrixx20Response<Matrixx20GetJWTResultFromVeltezoResponse>();
            try
            {
                Matrixx20GetJWTResultFromVeltezoRequest requestModel = new Matrixx20GetJWTResultFromVeltezoRequest
                {
                    JWTObject = jwtObject,
                    AccessToken = accessToken,
                    RequestType = requestType,
                    IsPostLogin = isPostLogin
                };
                var result = await Matrixx20OnBoardingBroker.Instance.GetJWTResultFromVeltezo(requestModel);
                return ooResponse.SetSuccess(result);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Starts payment using the UserId held in OnBoardingDataManager. Addons, migration charges
        /// and a BYOP plan are added to the request when they apply.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginPaymentTransaction(double checkoutValue)
        {
            var ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();

            try
            {
                // Each selected addon is sent with only its Id, as SerialNumber, and its recurring
                // flag. An empty SelectedAddons list sends an empty list.
                var selectedAddons = new List<Matrixx20ObAddonRequest>();
                OnBoardingDataManager.Instance.SelectedAddons.ForEach((Matrixx20UnsubscribedAddon addon) =>
                {
                    selectedAddons.Add(new Matrixx20ObAddonRequest
                    {
                        SerialNumber = addon.Id,
                        IsRecurring = addon.IsRecurring
                    });

                });

                Matrixx20TransactionTypeEnum transactionType;
                // For migrations, the type follows the two charge flags. Both set gives
                // MIGRATION_ETC_AND_DEPOSIT, only the deposit gives MIGRATION_DEPOSIT, only ETC
                // gives MIGRATION_ETC, and neither gives MIGRATION. The both-set test must come
                // first; otherwise a case with both charges would stop at a single-charge branch.
                if (OnBoardingDataManager.Instance.IsOoMigration)
                {
                    if (OnBoardingDataManager.Instance.HasEtcAmountToPay && OnBoardingDataManager.Instance.HasSecurityDepositAmountToPay)
                    {
	                    transactionType = Matrixx20TransactionTypeEnum.MIGRATION_ETC_AND_DEPOSIT;
                    }
                    else if (OnBoardingDataManager.Instance.HasSecurityDepositAmountToPay)
                    {
	                    transactionType = Matrixx20TransactionTypeEnum.MIGRATION_DEPOSIT;
                    }
                    else if (OnBoardingDataManager.Instance.HasEtcAmountToPay)
                    {
	                    transactionType = Matrixx20TransactionTypeEnum.MIGRATION_ETC;
                    }
                    else
                    {
	                    transactionType = Matrixx20TransactionTypeEnum.MIGRATION;
                    }
                }
                else
                {
                    // Outside migration, the type follows IsPlanPrepaid, as in the new-onboarding
                    // payment.
                    transactionType = OnBoardingDataManager.Instance.IsPlanPrepaid ? Matrixx20TransactionTypeEnum.PREPAID_DIGITAL_ACTIVATION : Matrixx20TransactionTypeEnum.POSTPAID_DIGITAL_ACTIVATION;
                }

                // UserId is cast to int. SelectedPlanId comes from the selected plan subscription
                // through null-conditional access, so a missing subscription or plan gives null
                // there. The single payment entry starts with checkoutValue and may be rewritten
                // by the migration block below.
                var body = new Matrixx20BeginPaymentTransactionRequest()
                {
                    UserId = (int)OnBoardingDataManager.Instance.UserInformation.UserId,
                    TransactionType = transactionType.ToString(),
                    PaymentList = new List<SelfCarePayment> { new SelfCarePayment(PclConstants.ZERO_VALUE, OnBoardingDataManager.Instance.SelectedNumber, 1, checkoutValue) },
                    ItaResponse = new ItaResponse()
                    {
                        TotalAmount = (float)checkoutValue
                    },

                    BundleDetails = new List<Selfcare.Matrixx.DAL.MatrixxOffer>(),
                    SelectedAddons = selectedAddons,
                    SelectedPlanId = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Plan?.Id,
                    RequestType = OnBoardingDataManager.Instance.IsPlanPrepaid ? 1 : 0,
                    VanityType = OnBoardingDataManager.Instance.SelectedNumberVanityType.ToString()
                    
                };

                // Migration charges are written onto the first and only payment entry.
                if (OnBoardingDataManager.Instance.IsOoMigration)
                {
                    // With both charges due, TransactionAmount is replaced by their sum. The ??
                    // applies to the whole sum, so a null sum becomes 0. For example, a deposit of
                    // 50 and an ETC of 20 give 70, whatever checkoutValue was.
                    if (OnBoardingDataManager.Instance.HasSecurityDepositAmountToPay && OnBoardingDataManager.Instance.HasEtcAmountToPay)
                    {
                        body.PaymentList.First().TransactionAmount = Convert.ToDecimal(OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositValue + OnBoardingDataManager.Instance.ETCAmountValue ?? 0);
                    }

                    // Each charge that is due is also recorded in its own field, SecurityDeposit
                    // or EtcAmount, with a null ETC amount sent as 0. A single charge does not
                    // change TransactionAmount.
                    if (OnBoardingDataManager.Instance.HasSecurityDepositAmountToPay || OnBoardingDataManager.Instance.HasEtcAmountToPay)
                    {
                        if(OnBoardingDataManager.Instance.HasSecurityDepositAmountToPay)
                            body.PaymentList.First().SecurityDeposit = OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositValue;

                        if( OnBoardingDataManager.Instance.HasEtcAmountToPay)
                            body.PaymentList.First().EtcAmount = OnBoardingDataManager.Instance.ETCAmountValue ?? 0;
                    }

                }

                // A BYOP plan is attached only when a subscription is selected and its plan
                // reports BYOP values. It carries the chosen data and voice grants, their units
                // and price. Validity is the selected period's name in upper case, so a period
                // named Monthly is sent as MONTHLY.
                if (OnBoardingDataManager.Instance.SelectedPlanSubscription != null && OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.HasByopValues)
                {
                    body.ByopPlan = new ByopRequest
                    {
                        DataGrant = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.SelectedInternetByop,
                        VoiceGrant = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.SelectedVoiceByop,
                        DataUnit = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.ByopDataUnit,
                        VoiceUnit = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.ByopVoiceUnit,
                        Price = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.ByopPrice,
                        Validity = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.SelectedPeriod.ToString().ToUpper()
                    };
                }

                var result = new Matrixx20BeginPaymentTransactionResponse();

                result = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(body);

                return ooresponse.SetSuccess(result);
            }
            catch (RequestError ex)
            {
                return ooresponse.SetError(ex);
            }
        }

        /// <summary>
        /// Fetches BYOP bundle plans for the number in use. Postpaid and postpaid-digital
        /// subscriptions use one of two postpaid requests, and prepaid digital uses a prepaid
        /// request. Any other value, including null, calls no broker and returns success with a
        /// null result.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20ByopResponse>> GetIdTypesBundlePlanByop(string msisdn, string bundleId, Matrixx20SubscriptionTypeEnum? subscriptionType)
        {
            var ooResponse = new Matrixx20Response<Matrixx20ByopResponse>();
            try
            {
                Matrixx20ByopRequest requets = new Matrixx20ByopRequest();
                requets.Msisdn = msisdn;
                requets.BundleAttributeKey = bundleId;

                Matrixx20ByopResponse result = null;
                // During onboarding the number comes from SelectedNumber; otherwise it is the
                // active user's Msisdn, which requires an active user.
                var id = Globals.IsInTheOnboarding ? OnBoardingDataManager.Instance.SelectedNumber : UserManager.Instance.ActiveUser.Msisdn;

                if (subscriptionType == Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL ||
                     subscriptionType == Matrixx20SubscriptionTypeEnum.POSTPAID)
                {
                    // An active user whose selected number has isECUser set gets the shahryMix
                    // expo group, a true flag and the DigitalGetBundlePlanByopPlans call. Everyone
                    // else gets a basePlan request sent to Matrixx20GetBundlePlanByopPrepaid.
                    if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {

                        var requestModel = new DigitalGetBundleCategoryPlan(
                                            OrderGroupTypeEnum.REAL_SALE,
                                            ActionReasonCodeEnum.acquisition,
                                           ExpoGroupCodeEnum.shahryMix.ToString(),
                                            ProductTypeEnum.Mobile,
                                      "Postpaid",
                                      BsnFlowSpec.MAIN_ORDER,
                                      true,
                                      Matrixx20AddonTypeEnum.postpaidMobilePlans.ToString(), null, Matrixx20AddonTypeEnum.postpaidMobilePlans.ToString(), id, false
                  );
                        result = await Matrixx20OnBoardingBroker.Instance.DigitalGetBundlePlanByopPlans(requestModel);

                    }
                    else
                    {
                        var requestModel = new DigitalGetBundleCategoryPlan(
                                            OrderGroupTypeEnum.REAL_SALE,
                                            ActionReasonCodeEnum.acquisition,
                                            ExpoGroupCodeEnum.basePlan.ToString(),
                                            ProductTypeEnum.Mobile,
                                            "Postpaid",
                                            BsnFlowSpec.MAIN_ORDER,
                                            false,
                                            ExpoGroupCodeEnum.shahryMix.ToString(), null, null, id, false
                                            );
                        result = await Matrixx20OnBoardingBroker.Instance.Matrixx20GetBundlePlanByopPrepaid(requestModel);
                    }
                }
                else if (subscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                {
                    // Prepaid digital uses the halaMix expo group and prepaidMobilePlans. It
                    // passes HasActiveUser in the flag position where the postpaid requests pass a
                    // fixed true or false.
                    var ExpoGroupCode = ExpoGroupCodeEnum.halaMix.ToString();
                    var subCat = Matrixx20AddonTypeEnum.prepaidMobilePlans.ToString();

                   
                    var requestModel = new DigitalGetBundleCategoryPlan(
                                        OrderGroupTypeEnum.REAL_SALE,
                                        ActionReasonCodeEnum.acquisition,
                                        ExpoGroupCode,
                                        ProductTypeEnum.Mobile,
                                        "Prepaid",
                                        BsnFlowSpec.MAIN_ORDER, UserManager.Instance.HasActiveUser,
                                        subCat, null, ExpoGroupCodeEnum.basePlan.ToString(),
                                        id, false
                                        );
                    result = await Matrixx20OnBoardingBroker.Instance.DigitalGetBundlePlanByopPlans(requestModel);
                }
                return ooResponse.SetSuccess(result);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Builds a dictionary from country picker item to that country's roaming bundles. The
        /// request always carries the ROAMING attribute key, and carries the msisdn only when a
        /// non-blank one is given.
        /// </summary>
        public static async Task<Matrixx20Response<Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>>> Matrixx20GetAvailableRoamingBundles(SubscriptionType subscriptionType, string userMsisdn = null)
        {
            var ooResponse = new Matrixx20Response<Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>>();
            var bundleAttributeKeysValues = new Dictionary<string, string>();
            List<Matrixx20GetRoamingCountryResponse<Matrixx20RoamingBundle>> response = null;
            try
            {
                Matrixx20GetBundleCategoryPlan requestModel = new Matrixx20GetBundleCategoryPlan();

                if (!string.IsNullOrWhiteSpace(userMsisdn))
                {
                    requestModel.Msisdn = userMsisdn;
                }
                requestModel.BundleAttributeKey = "ROAMING";

                // Only PREPAID_DIGITAL and POSTPAID_DIGITAL reach a broker; for any other
                // subscription type, response stays null.
                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL)
                {
                    response = await Matrixx20AddonsBroker.Instance.Matrixx20GetPrepaidRoamingCountries<Matrixx20RoamingBundle>(requestModel);
                }
                else if (subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    response = await Matrixx20AddonsBroker.Instance.Matrix20GetPostPaidRoamingCountries<Matrixx20RoamingBundle>(requestModel);
                }

                // Countries with a null or empty product list, and the country whose Code equals
                // Globals.OnAirCode, are dropped before mapping.
                var responseList = response.Where(country => country.Products != null && country.Products.Count > 0 && country.Code != Globals.OnAirCode).ToList();

                var _roamingBundlesProducts = new Dictionary<CountryPickerItem, List<Matrixx20UnsubscribedAddon>>();

                // An empty filtered list leaves the dictionary empty, and that empty dictionary is
                // still returned as success.
                if (responseList != null && responseList.Count > 0)
                {
                    responseList.ForEach(item =>
                    {
                        List<Matrixx20UnsubscribedAddon> roamingProducts = new List<Matrixx20UnsubscribedAddon>();

                        item.Products.ForEach(addon =>
                        {
                            // Each product becomes a PASSPORT-type addon named in Arabic when the
                            // active language is Arabic and in English otherwise. It keeps the
                            // price, VAT and checkout totals, and stores the owning country's Id
                            // in RoamingAddonInformation.
                            var product = new Matrixx20UnsubscribedAddon
                            {
                                Name = Globals.ActiveLanguage == Language.ARABIC ? addon.BundlePlanNameAr : addon.BundlePlanNameEn,
                                PriceAmountValue = addon.Price,
                                Type = ServiceType.PASSPORT,
                                Id = addon.Id.ToString(),
                                Category = addon.BundleCategory,
                                PlanConfName = addon.PlanConfName,
                                ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(addon.ValidityPeriod),
                                RoamingAddonInformation = new Matrixx20RoamingAddonInformation
                                {
                                    CountryId = item.Id
                                },
                                ValidityPeriod = addon.ValidityPeriod,
                                VatPriceValue = addon.vatPrice,
                                TotalCheckoutPriceValue = addon.totalCheckoutPrice,
                                DisplayValidityText = addon.ValidityPeriod.DisplayValidity
                            };
                            roamingProducts.Add(product);
                        });

                        // The country key copies the country's Id, Name and Code, and its value is
                        // the list of that country's mapped products.
                        var countryPicker = new CountryPickerItem
                        {
                            Id = item.Id,
                            ItemName = item.Name,
                            Code = item.Code
                        };

                        _roamingBundlesProducts.Add(countryPicker, roamingProducts);
                    });
                }

                return ooResponse.SetSuccess(_roamingBundlesProducts);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Loads addon bundles of one kind and maps them to unsubscribed addons. Prepaid digital
        /// uses either the digital request passed in or a msisdn-and-key request. Postpaid digital
        /// adds the user's base bundle key. Other subscription types leave response null, so an
        /// empty list is returned.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20UnsubscribedAddon>>> Matrixx20GetAvailableBundles(string userMsisdn, string bundleAttributeKey, Matrixx20AddonTypeEnum addonType, SubscriptionType subscriptionType, string userBaseBundleKey, DigitalGetBundleCategoryPlan digitalRequest)
        {

            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedAddon>>();
            try
            {
                List<Matrixx20GetBundleCategoryPlanResponse> response = null;
                if (subscriptionType == SubscriptionType.PREPAID_DIGITAL)
                {
                    // The digital endpoint is used only when the number captured in activeNumber
                    // has isECUser set and is PREPAID_DIGITAL. Its plans come from the first
                    // result; an empty result or empty CommunityPlans leaves response null, giving
                    // an empty list.
                    if (activeNumber.isECUser && activeNumber.SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                    {
                        List<DigitalAvailableOfferingsResponse> availableBundles = await Matrixx20AddonsBroker.Instance.DigitalGetPrepaidAvailableBundles(digitalRequest);
                        if (availableBundles.Count > 0 && availableBundles[0].CommunityPlans.Count > 0)
                        {
                            // These community plans replace the legacy response list and go
                            // through the same mapping below.
                            response = availableBundles[0].CommunityPlans;
                        }
                    }
                    else
                    {
                        Matrixx20GetBundleCategoryPlan requestModel = new Matrixx20GetBundleCategoryPlan
                        {
                            Msisdn = userMsisdn,
                            BundleAttributeKey = bundleAttributeKey
                        };
                        // The legacy prepaid request sends only the msisdn and attribute key.
                        response = await Matrixx20AddonsBroker.Instance.Matrixx20GetPrepaidAvailableBundles(requestModel);
                    }
                }
                else if (subscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    Matrixx20GetBundleCategoryPlan requestModel = new Matrixx20GetBundleCategoryPlan
                    {
                        Msisdn = userMsisdn,
                        BundleAttributeKey = bundleAttributeKey
                    };
                    // The base bundle key is set only on the postpaid request.
                    requestModel.UserBaseBundleKey = userBaseBundleKey;
                    response = await Matrixx20AddonsBroker.Instance.Matrixx20GetPostpaidDigitalAvailableBundles(requestModel);
                }


                List<Matrixx20UnsubscribedAddon> bundles = new List<Matrixx20UnsubscribedAddon>();
                if (response != null)
                    foreach (var item in response)
                    {
                        var amount = 0.0;
                        var serviceType = ServiceType.UNDEFINED;
                        // The grant amount and service type depend on addonType. Data reads
                        // DataGrant, Voice reads VoiceGrant and Digital reads ApplicationGrant.
                        // Any other addonType keeps amount 0 and ServiceType.UNDEFINED.
                        switch (addonType)
                        {
                            case Matrixx20AddonTypeEnum.Data:
                                // Grants are parsed with the invariant culture, so "1.5" gives 1.5
                                // on any device. A value that does not parse, such as "unlimited",
                                // leaves amount at 0, because TryParse writes 0 on failure. Data
                                // passes BundleCategory and the English plan name to the
                                // sub-category lookup; Voice and Digital pass BundleSubCategory.
                                double.TryParse(item.MatrixxData.BundleAttr.DataGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out amount);
                                serviceType = HHelper.Instance.GetBundleSubCategory(item.BundleCategory, item.BundlePlanNameEn);
                                break;
                            case Matrixx20AddonTypeEnum.Voice:
                                double.TryParse(item.MatrixxData.BundleAttr.VoiceGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out amount);
                                serviceType = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, item.BundleName);
                                break;
                            case Matrixx20AddonTypeEnum.Digital:
                                double.TryParse(item.MatrixxData.BundleAttr.ApplicationGrant, NumberStyles.Any, CultureInfo.InvariantCulture, out amount);
                                serviceType = HHelper.Instance.GetBundleSubCategory(item.BundleSubCategory, "");
                                break;
                        }

                        // A non-numeric Id becomes 0, so the bundle Id is "0". A numeric one is
                        // normalised by the round trip, so "0042" is stored as "42".
                        var parsedId = 0;
                        int.TryParse(item.Id, out parsedId);

                        // IsUnlimited comes from the helper given the service type and parsed
                        // amount. The description follows the active language: Arabic when the
                        // language is Arabic, otherwise English.
                        var bundle = new Matrixx20UnsubscribedAddon
                        {
                            Name = item.BundleName,
                            PriceAmountValue = item.Price,
                            Type = serviceType,
                            Id = parsedId.ToString(),
                            Description = Globals.ActiveLanguage == Language.ARABIC ? item.MatrixxData.DescriptionAr : item.MatrixxData.DescriptionEn,
                            TotalAmountValue = amount,
                            Category = item.BundleCategory,
                            PlanConfName = item.PlanConfName,
                            IsUnlimited = HHelper.Instance.IsUnlimited(serviceType, amount),
                            ValidityPeriod = item.ValidityPeriod,
                            ValidityPeriodEnum = HHelper.Instance.GetValidityPeriodType(item.ValidityPeriod),
                            isVatIncluded = item.isVatIncluded,
                            DisplayValidityText = item.ValidityPeriod.DisplayValidity

                        };
                        bundles.Add(bundle);
                    }


                return ooResponse.SetSuccess(bundles);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Passes the request and migration flag to the broker's migration-info call and returns
        /// its checkout response.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20CheckoutResponse>> Matrixx20GetCheckoutInfo(Matrixx20CheckoutRequest request, bool isMigration)
        {
            var ooResponse = new Matrixx20Response<Matrixx20CheckoutResponse>();
            try
            {
                var response = await Matrixx20OnBoardingBroker.Instance.Matrixx20MigrationInfo(request, isMigration);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Same as Matrixx20GetCheckoutInfo, but it takes the activation request model and returns
        /// the user checkout response from the new-onboarding call.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20UserCheckoutResponse>> Matrixx20GetCheckoutInfoNewOnBoarding(Matrixx20OBActivateCustomer request, bool isMigration)
        {
            var ooResponse = new Matrixx20Response<Matrixx20UserCheckoutResponse>();
            try
            {
                var response = await Matrixx20OnBoardingBroker.Instance.Matrixx20MigrationInfoNewOnBoarding(request, isMigration);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// The store list comes from the help-and-support broker, not the onboarding broker.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20Store>>> Matrixx20GetStores()
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20Store>>();
            try
            {
                var response = await Matrixx20HelpAndSupportBroker.Instance.Matrixx20GetStores();
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// The questionnaire is always requested under the fixed key ONBOARDING_PLAN_QUESTIONS.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20GetQuestionnaireResponse>> Matrixx20GetQuestionnaire()
        {
            var ooResponse = new Matrixx20Response<Matrixx20GetQuestionnaireResponse>();
            try
            {
                var request = new Matrixx20QuestionnaireRequest("ONBOARDING_PLAN_QUESTIONS");
                var response = await Matrixx20OnBoardingBroker.Instance.Matrixx20GetQuestionnaire(request);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// The parameter is the whole validation request, whatever its name suggests. The broker's
        /// string result is the success value.
        /// </summary>
        public static async Task<Matrixx20Response<string>> ValidateCustomer(Matrixx20ValidateCustomerRequest civilID)
        {
            var ooResponse = new Matrixx20Response<string>();
            try
            {
                var response = await Matrixx20OnBoardingBroker.Instance.ValidateCustomer(civilID);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Wraps the msisdn in a BaseModel as the body for the migration-info lookup.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20MigrationInfoResponse>> Matrixx20GetMigrationInfo(string msisdn)
        {
	        var ooResponse = new Matrixx20Response<Matrixx20MigrationInfoResponse>();
	        try
	        {
                var postBody = new BaseModel(msisdn);
		        var res = await Matrixx20OnBoardingBroker.Instance.Matrixx20GetMigrationInfo(postBody);
		        return ooResponse.SetSuccess(res);
	        }
	        catch (RequestError ex)
	        {
		        return ooResponse.SetError(ex);
	        }
        }

        /// <summary>
        /// Loads plans for the selected onboarding number, passing the migration flag, and maps
        /// each plan to a display plan.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20UnsubscribedPlan>>> GetAvailableOfferings(bool isMigration = false)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedPlan>>();
            try
            {
                // SendSubscriptionTypeInHeader is raised just before this broker call and lowered
                // right after it returns, before mapping starts.
                Globals.SendSubscriptionTypeInHeader = true;
                List<Matrixx20OnboardingPlan> response = await Matrixx20OnBoardingBroker.Instance.GetAvailableOfferings(isMigration, OnBoardingDataManager.Instance.SelectedNumber);
                Globals.SendSubscriptionTypeInHeader = false;

                var plans = new List<Matrixx20UnsubscribedPlan>();
                // When SettingsManager.IsLTR is false, the Arabic name and description are shown;
                // otherwise the English ones are. Both language versions are also kept in the
                // PlanName and PlanDescription fields. The BYOP selection indices start at 0.
                response.ForEach(communityItem =>
                {
                    var data = new Matrixx20UnsubscribedPlan
                    {
                        Id = communityItem.Id,
                        PlanName = !SettingsManager.IsLTR ? communityItem.BundleDisplayNameAr : communityItem.BundleDisplayNameEn,
                        PriceValue = (float)communityItem.BundlePrice,
                        PricePeriodDisplay = string.Empty,
                        DetailsTitle = _languageManager.Language.Label.PlanDetails,
                        Details = !SettingsManager.IsLTR ? communityItem.MatrixxData.DescriptionAr : communityItem.MatrixxData.DescriptionEn,
                        ButtonText = _languageManager.Language.BtnLabel.IWantThis,
                        ByopVoiceSelectedIndex = 0,
                        ByopInternetSelectedIndex = 0,
                        IsTopSeller = communityItem.IsTopSeller,
                        ValidityPeriod = communityItem.ValidityPeriod,
                        isVatIncluded = communityItem.isVatIncluded,
                        PlanNameEnglish = communityItem.BundleDisplayNameEn,
                        PlanNameArabic = communityItem.BundleDisplayNameAr,
                        PlanDescriptionArabic = communityItem.DescriptionAr,
                        PlanDescriptionEnglish = communityItem.DescriptionEn
                    };

                    // OfferServices is read through null-conditional access, so a missing
                    // MatrixxData or TemplateAttr gives null here.
                    data.OfferServices = communityItem?.MatrixxData?.TemplateAttr?.OfferServices;

                    // The helper turns the plan's PaymentType into the plan's subscription type.
                    data.PlanSubscriptionType = HHelper.Instance.GetPlanType(communityItem.PaymentType);

                    // The test looks at the first plan in the response, not the current one. If
                    // that plan has a non-empty applicationLists, every plan passes its own list
                    // to GetPlanItems; otherwise every plan passes an empty list.
                    if (response.FirstOrDefault().applicationLists != null && response.FirstOrDefault().applicationLists.Count > 0)
                    {
                        data.PlanItems = HHelper.Instance.GetPlanItems(communityItem.MatrixxData.BundleAttr, communityItem.applicationLists);
                    }
                    else
                    {
                        data.PlanItems = HHelper.Instance.GetPlanItems(communityItem.MatrixxData.BundleAttr, new List<string>());
                    }

                    plans.Add(data);
                });
                return ooResponse.SetSuccess(plans);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Unwraps only the Countries list from the broker response.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20Country>>> Matrixx20GetCountries()
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20Country>>();
            try
            {
                var response = await Matrixx20OnBoardingBroker.Instance.Matrixx20GetCountries();
                return ooResponse.SetSuccess(response.Countries);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Unwraps only the Offers list from the broker response.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20ObStaticOffer>>> Matrixx20GetStaticOffers()
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20ObStaticOffer>>();
            try
            {
                var response = await Matrixx20OnBoardingBroker.Instance.Matrixx20GetStaticOffers();
                return ooResponse.SetSuccess(response.Offers);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// The optional model, null by default, is passed to the broker as is. Only the local part
        /// of the pay-as-you-go info is returned.
        /// </summary>
        public static async Task<Matrixx20Response<PayGInfo>> GetPayGInfo(DigitalGetBundleCategoryPlan model = null)
        {
            var ooResponse = new Matrixx20Response<PayGInfo>();
            try
            {
                var response = await Matrixx20OnBoardingBroker.Instance.GetDigitalPayGInfo(model);
                return ooResponse.SetSuccess(response.local);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Builds plan choices from questionnaire answers, reading only the first answer. A first
        /// answer of 50 builds a prepaid request, and any other value builds a postpaid base-plan
        /// request. An empty list fails at request[0] with ArgumentOutOfRangeException, which the
        /// RequestError handler does not catch.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20UnsubscribedPlan>>> GetAvailableOfferings(List<long> request, string bundleCategoryName = "")
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20UnsubscribedPlan>>();
            try
            {

                var digitalRequest = new Matrixx20AvailableOfferingsRequest
                {
                    Answers = request
                };
                digitalRequest.bundleCategoryFilter = string.IsNullOrEmpty(bundleCategoryName) ? "ALL" : bundleCategoryName;

                var response = new Matrixx20AvailableOfferingsResponse();
                response.Plans = new List<Matrixx20OnboardingPlan>();

                DigitalGetBundleCategoryPlan requestModel = null;


                if(request[0] == 50)
                {
                    // The test uses the raw argument, so only an explicit "ALL" gets the prepaid
                    // base-plan request. The default empty name, or any other category, gets the
                    // prepaid internet-addon request for SelectedNumber.
                    if (bundleCategoryName == "ALL")
                    {
                        requestModel = new DigitalGetBundleCategoryPlan(
                            OrderGroupTypeEnum.REAL_SALE,
                            ActionReasonCodeEnum.acquisition,
                            ExpoGroupCodeEnum.basePlan.ToString(),
                            ProductTypeEnum.Mobile,
                            "Prepaid",
                            BsnFlowSpec.MAIN_ORDER,
                            false,
                            Matrixx20AddonTypeEnum.prepaidMobilePlans.ToString(), null, null, "", false);
                    }
                    else
                    {
                        requestModel = new DigitalGetBundleCategoryPlan(
                            OrderGroupTypeEnum.MANAGE_ADDON,
                            ActionReasonCodeEnum.addon,
                            ProductTypeEnum.addon.ToString(),
                            ProductTypeEnum.addon,
                            "Prepaid",
                            BsnFlowSpec.MANAGE_ADDON,
                            false,
                            Matrixx20AddonTypeEnum.prepaidMobileInternetAddons.ToString(), string.Empty, ProductTypeEnum.addon.ToString(), OnBoardingDataManager.Instance.SelectedNumber, false);
                    }
                }
                else
                {
                    requestModel = new DigitalGetBundleCategoryPlan(
                    OrderGroupTypeEnum.REAL_SALE,
                    ActionReasonCodeEnum.acquisition,
                       ExpoGroupCodeEnum.basePlan.ToString(),
                       ProductTypeEnum.Mobile,
                    "Postpaid",
                      BsnFlowSpec.MAIN_ORDER,
                    false,
                   Matrixx20AddonTypeEnum.postpaidMobilePlans.ToString(), null, null, "", false);
                }

                if (requestModel != null)
                {
                    List<Matrixx20BaseAvailableCommunitiesResponse> availableBundles = await Matrixx20OnBoardingBroker.Instance.DigitalGetAvailableOfferings(requestModel);
                    // Only the first community result is read. Each of its plans is copied into an
                    // onboarding plan: the display names are reused as descriptions, and the
                    // digital validity period and payment type replace the plain ones.
                    if (availableBundles.Count > 0)
                    {
                        foreach (var communityItem in availableBundles[0].CommunityPlans)
                        {
                            var item = new Matrixx20OnboardingPlan()
                            {
                                Id = communityItem.Id,
                                BundleDisplayNameAr = communityItem.BundleDisplayNameAr,
                                BundleDisplayNameEn = communityItem.BundleDisplayNameEn,
                                DescriptionEn = communityItem.BundleDisplayNameEn,
                                DescriptionAr = communityItem.BundleDisplayNameAr,
                                ValidityPeriod = communityItem.DigitalValidityPeriod,
                                PaymentType = communityItem.DigitalPaymentType,
                                MatrixxData = communityItem.MatrixxData,
                                IsTopSeller = communityItem.IsTopSeller,
                                BundlePrice = communityItem.BundlePrice,
                                BundleSubCategory = communityItem.BundleSubCategory,
                                isVatIncluded = communityItem.isVatIncluded,
                            };

                            response.Plans.Add(item);
                        }
                    }

                }

                // Uses the same display mapping as the other GetAvailableOfferings overload, plus
                // PlanSubCategory. No community results yield an empty list.
                var plans = new List<Matrixx20UnsubscribedPlan>();
                response.Plans.ForEach(communityItem =>
                {
                    var data = new Matrixx20UnsubscribedPlan
                    {
                        Id = communityItem.Id,
                        PlanName = !SettingsManager.IsLTR ? communityItem.BundleDisplayNameAr : communityItem.BundleDisplayNameEn,
                        PriceValue = (float)communityItem.BundlePrice,
                        PricePeriodDisplay = string.Empty,
                        DetailsTitle = _languageManager.Language.Label.PlanDetails,
                        Details = !SettingsManager.IsLTR ? communityItem.MatrixxData.DescriptionAr : communityItem.MatrixxData.DescriptionEn,
                        ButtonText = _languageManager.Language.BtnLabel.IWantThis,
                        ByopVoiceSelectedIndex = 0,
                        ByopInternetSelectedIndex = 0,
                        IsTopSeller = communityItem.IsTopSeller,
                        ValidityPeriod = communityItem.ValidityPeriod,
                        PlanSubCategory = communityItem.BundleSubCategory,
                        isVatIncluded = communityItem.isVatIncluded
                    };

                    data.OfferServices = communityItem?.MatrixxData?.TemplateAttr?.OfferServices;
                    data.PlanSubscriptionType = HHelper.Instance.GetPlanType(communityItem.PaymentType);

                    // Same first-plan rule: when the first plan's applicationLists is null or
                    // empty, every plan is built with an empty application list.
                    if (response.Plans.FirstOrDefault().applicationLists != null && response.Plans.FirstOrDefault().applicationLists.Count > 0)
                    {
                        data.PlanItems = HHelper.Instance.GetPlanItems(communityItem.MatrixxData.BundleAttr, communityItem.applicationLists);
                    }
                    else
                    {
                        data.PlanItems = HHelper.Instance.GetPlanItems(communityItem.MatrixxData.BundleAttr, new List<string>());
                    }

                    plans.Add(data);
                });
                return ooResponse.SetSuccess(plans);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Sends the msisdn, and the user id as a string (42 goes out as "42"), to the legacy
        /// balances call.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20GetBalancesResponse>> Matrixx20GetBalances(string msisdn, int userId)
        {
            var ooResponse = new Matrixx20Response<Matrixx20GetBalancesResponse>();
            try
            {
                var request = new Matrixx20GetBalancesRequest()
                {
                    Msisdn = msisdn,
                    UserID = userId.ToString()
                };

                var response = await Matrixx20OnBoardingBroker.Instance.GetLegacyBalances(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// No request is sent; the landing-page details come back unchanged.
        /// </summary>
        public static async Task<Matrixx20Response<LandingPageDetailsResponse>> GetLandingPageDetails()
        {
            var ooResponse = new Matrixx20Response<LandingPageDetailsResponse>();
            try
            {
                var resultResponse = await Matrixx20OnBoardingBroker.Instance.GetLandingPageDetails();
                return ooResponse.SetSuccess(resultResponse);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// The login status sent is POSTLOGIN when a user is active and PRELOGIN otherwise.
        /// </summary>
        public static async Task<Matrixx20Response<NewLandingPageResponse>> NewLandingPageDetails()
        {
            var ooResponse = new Matrixx20Response<NewLandingPageResponse>();
            try
            {
                var page = "BOTH";
                if (UserManager.Instance.HasActiveUser)
                {
                    page = "POSTLOGIN";
                }
                else
                {
                    page = "PRELOGIN";
                }

                var request = new NewLandingPageRequest
                {
                    loginStatus = page
                };

                var resultResponse = await Matrixx20OnBoardingBroker.Instance.NewLandingPageDetails(request);
                return ooResponse.SetSuccess(resultResponse);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Passes the quick-link request through and returns the broker's list.
        /// </summary>
        public static async Task<Matrixx20Response<List<QuickLinkResponse>>> GetShortCutMenuItems(QuickLinkRequest request)
        {
            var ooResponse = new Matrixx20Response<List<QuickLinkResponse>>();
            try
            {
                var resultResponse = await Matrixx20OnBoardingBroker.Instance.GetQuicklLinks(request);
                return ooResponse.SetSuccess(resultResponse);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// The broker's services are converted into tab items and added to a fresh list, which is
        /// returned as the success value.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrixx20FixedTabItem>>> GetAvailableTechnologies(Matrixx20FixedTechnologyRequest model)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20FixedTabItem>>();
            List<Matrixx20FixedTabItem> avialableTechnologies = new List<Matrixx20FixedTabItem>();
            try
            {
                var response = await Matrixx20OnBoardingBroker.Instance.GetFixedAvailableTechnologies(model);
                // Filled in place: the helper appends to avialableTechnologies, which stays empty
                // for an empty service list.
                FillDigitalFixedTechnologiesData(avialableTechnologies, response);
                return ooResponse.SetSuccess(avialableTechnologies);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Same error-body handling as Matrixx20CreateOrder, for the customer-creation response.
        /// </summary>
        public static async Task<Matrixx20Response<CreateCustomerResponse>> CreateCustomer(CreateCustomerRequest requestModel)
        {
            var ooResponse = new Matrixx20Response<CreateCustomerResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.CreateCustomer(requestModel);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                if (ex is Selfcare.PCL.Legacy.DAL.Base.RequestError<CreateCustomerResponse>)
                {
                    ooResponse.Result = ((Selfcare.PCL.Legacy.DAL.Base.RequestError<CreateCustomerResponse>)(object)ex).ErrorData;
                }
                return ooResponse.SetError(ex);
            }
        }
        /// <summary>
        /// Loads fixed broadband plans. Guests in onboarding, users whose selected number has
        /// isECUser set, and enterprise users get a digital catalogue request. Anyone else gets an
        /// empty object as the body. Both results go through FillDigitalFixedPlansData.
        /// </summary>
        public static async Task<Matrixx20Response<List<Matrix20DigitalPlanItem>>> GetFixedProductCatalogues(bool isPostLoginChangePlan = false)
        {
            var ooResponse = new Matrixx20Response<List<Matrix20DigitalPlanItem>>();
            try
            {
                List<Matrix20DigitalPlanItem> dataModel = new List<Matrix20DigitalPlanItem>();
                List<FixedPlanDetail> response;
                if ((!UserManager.Instance.HasActiveUser && Globals.IsInTheOnboarding) ||
                    (UserManager.Instance.HasActiveUser &&
                    UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser) ||
                    (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.IsEnterpriseUser))
                {
                    var bundleCategoryName = string.Empty;
                    string number = string.Empty;

                    // Outside onboarding, a fixed selected number supplies its msisdn and a
                    // category. The flags are checked in order: IsLTE gives 4G, then Is5GCustomer
                    // gives 5G, then IsFTTH gives FTTH. The first flag that holds wins, so a
                    // number flagged both LTE and 5G gets 4G. In onboarding, or for a non-fixed
                    // number, both values stay empty.
                    if (Globals.IsInTheOnboarding == false)
                    {
                        if (UserManager.Instance.HasActiveUser &&
                            (UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily == ProductFamily.FIXED))
                        {
                            number = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
                            if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE)
                            {
                                bundleCategoryName = "4G";
                            }
                            else if (UserManager.Instance.ActiveUser.GetSelectedNumber().Is5GCustomer)
                            {
                                bundleCategoryName = "5G";
                            }
                            else if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFTTH)
                            {
                                bundleCategoryName = "FTTH";
                            }
                        }

                    }
                    // isPostLoginChangePlan is passed through, and "baseplan" plus the number
                    // found above complete the postpaid fixed-plans request.
                    var requestModel = new DigitalGetBundleCategoryPlan(
                        OrderGroupTypeEnum.REAL_SALE,
                        ActionReasonCodeEnum.acquisition,
                        bundleCategoryName.ToString(),
                        ProductTypeEnum.Fixed,
                        "Postpaid",
                        BsnFlowSpec.MAIN_ORDER,
                        isPostLoginChangePlan,
                        Matrixx20AddonTypeEnum.postpaidFixedPlans.ToString(), null, "baseplan", number, false);
                    response = await Matrixx20OnBoardingBroker.Instance.GetFixedProductCatalogues(requestModel);
                }
                else
                {

                    // The body here is an empty object, so no category, number or flag is sent.
                    response = await Matrixx20OnBoardingBroker.Instance.GetFixedProductCatalogues(new object());
                }

                // dataModel is filled in place by the helper and then returned as the success
                // value.
                FillDigitalFixedPlansData(dataModel, response);
                return ooResponse.SetSuccess(dataModel);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Passes the cart request to CreateCart and returns the broker's cart response.
        /// </summary>
        public static async Task<Matrixx20Response<CreateCartResponse>> CreateCart(CreateCartRequest requestModel)
        {

            var ooResponse = new Matrixx20Response<CreateCartResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.CreateCart(requestModel);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Submits the home-broadband order data as given.
        /// </summary>
        public static async Task<Matrixx20Response<OBFixedSubmitResponse>> SubmitHBBOrder(OBFixedRequestData requestData)
        {
            var ooResponse = new Matrixx20Response<OBFixedSubmitResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.SubmitHBBOrder(requestData);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Uses the same request and response types as CreateCart and SubmitCart, but sends through
        /// the broker's FixedSubmitCart call.
        /// </summary>
        public static async Task<Matrixx20Response<CreateCartResponse>> FixedSubmitCart(CreateCartRequest requestModel)
        {
            var ooResponse = new Matrixx20Response<CreateCartResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.FixedSubmitCart(requestModel);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Submits the cart through the general SubmitCart call.
        /// </summary>
        public static async Task<Matrixx20Response<CreateCartResponse>> SubmitCart(CreateCartRequest requestModel)
        {

            var ooResponse = new Matrixx20Response<CreateCartResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.SubmitCart(requestModel);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Same error-body handling as Matrixx20CreateOrder, so a failed QR request can still
        /// expose the server's eSIM response.
        /// </summary>
        public static async Task<Matrixx20Response<ESIMQRCodeRequestResponse>> ESimQRCodeGenerator(ESIMQRCodeGenerateRequest requestModel)
        {
            var ooResponse = new Matrixx20Response<ESIMQRCodeRequestResponse>();
            try
            {
                var resultDomain = await Matrixx20OnBoardingBroker.Instance.DigitalESimQRCodeGenerator(requestModel);
                return ooResponse.SetSuccess(resultDomain);
            }
            catch (RequestError ex)
            {
                if (ex is Selfcare.PCL.Legacy.DAL.Base.RequestError<ESIMQRCodeRequestResponse>)
                {
                    ooResponse.Result = ((Selfcare.PCL.Legacy.DAL.Base.RequestError<ESIMQRCodeRequestResponse>)(object)ex).ErrorData;
                }
                return ooResponse.SetError(ex);
            }
        }

        /// <summary>
        /// Turns each available service into a tab item with icon names, an order type string, an
        /// Order number and a name from the helper. Technology "5G" maps to FIVEG, "4G" to FOURG,
        /// and any other value, including null, to FTTH.
        /// </summary>
        private static void FillDigitalFixedTechnologiesData(List<Matrixx20FixedTabItem> dataModel, List<AvailableService> fixedTechnologiesResponse)
        {
            // An exception inside the loop ends it without being passed on; items added before it
            // stay in dataModel.
            try
            {
                foreach (AvailableService matrix20FixedTechnologyResponse in fixedTechnologiesResponse)
                {
                    Matrixx20FixedTabItem matrix20Fixed = new Matrixx20FixedTabItem();
                    matrix20Fixed.AvailableService = matrix20FixedTechnologyResponse;
                    if (matrix20FixedTechnologyResponse.Technology == "5G")
                    {
                        // The Order numbers are fixed per technology (5G 1, FTTH 2, 4G 3),
                        // regardless of the position in the broker list.
                        matrix20Fixed.Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FIVEG;
                        matrix20Fixed.SelectedIcon = "icon_fiveg_selected";
                        matrix20Fixed.UnSelectedIcon = "icon_five_g";
                        matrix20Fixed.Name = HHelper.Instance.GetTechnologyName(matrix20FixedTechnologyResponse.Technology);
                        matrix20Fixed.orderType = "LTE5G";
                        matrix20Fixed.Order = 1;
                    }
                    else if (matrix20FixedTechnologyResponse.Technology == "4G")
                    {
                        matrix20Fixed.Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FOURG;
                        matrix20Fixed.SelectedIcon = "icon_fourg_selected";
                        matrix20Fixed.UnSelectedIcon = "icon_four_g";
                        matrix20Fixed.Name = HHelper.Instance.GetTechnologyName(matrix20FixedTechnologyResponse.Technology);
                        matrix20Fixed.orderType = "LTE";
                        matrix20Fixed.Order = 3;

                    }
                    else
                    {
                        matrix20Fixed.Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FTTH;
                        matrix20Fixed.SelectedIcon = "icon_fiber_selected";
                        matrix20Fixed.UnSelectedIcon = "icon_home_fiber";
                        matrix20Fixed.Name = HHelper.Instance.GetTechnologyName(matrix20FixedTechnologyResponse.Technology);
                        matrix20Fixed.orderType = "Fiber";
                        matrix20Fixed.Order = 2;

                    }
                    dataModel.Add(matrix20Fixed);
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Maps each fixed plan detail to a display plan item. Text fields use GetLocalizedString,
        /// and benefits are built from GoodForBenifit.
        /// </summary>
        private static void FillDigitalFixedPlansData(List<Matrix20DigitalPlanItem> dataModel, List<FixedPlanDetail> matrixx20FixedProductsResponse)
        {
            // An exception in any plan ends the loop without being passed on; plans added before
            // it stay in dataModel.
            try
            {
                foreach (FixedPlanDetail matrixx20FixedProduct in matrixx20FixedProductsResponse)
                {
                    // Speed holds the download and upload quotas with their localized units and
                    // the localized speed description.
                    Speed speed = new Speed()
                    {
                        DownloadSpeed = matrixx20FixedProduct.PlanDetails.DSpeedQuota,
                        DownloadSpeedUnit = matrixx20FixedProduct.PlanDetails.DSpeedUnitType.GetLocalizedString(),
                        UploadSpeed = matrixx20FixedProduct.PlanDetails.USpeedQuota,
                        UploadSpeedUnit = matrixx20FixedProduct.PlanDetails.USpeedUnitType.GetLocalizedString(),
                        SpeedDescription = matrixx20FixedProduct.PlanDetails.SpeedDesc.GetLocalizedString(),
                    };

                    List<ExtraBenefit> extraBenefitsList = new List<ExtraBenefit>();
                    // Each benefit keeps a localized name and an image name that the helper picks
                    // from its Type. GoodForBenifit is iterated directly, so a null list ends the
                    // loop through the catch.
                    foreach (GoodForBenifit type in matrixx20FixedProduct.PlanDetails.GoodForBenifit)
                    {
                        ExtraBenefit item = new ExtraBenefit
                        {
                            BenefitName = type.TypeName.GetLocalizedString(),
                            BenefitImage = HHelper.Instance.GetBenefitName(type.Type),
                        };
                        extraBenefitsList.Add(item);
                    }

                    // PlanName is Arabic when the language is ARABIC. ImportantInfo is English
                    // when the language is ENGLISH, with literal backslash-n sequences turned into
                    // line breaks. Discount stays null when DiscountVal is null; otherwise " %" is
                    // appended, so "15" shows as "15 %". A null StrikeOutDesc becomes an empty
                    // string.
                    var matrixx20FixedTechnologyResponse = new Matrix20DigitalPlanItem()
                    {
                        PlanName = Globals.ActiveLanguage == Language.ARABIC ? matrixx20FixedProduct.DisplayNameAR : matrixx20FixedProduct.DisplayNameEN,
                        IsBestSeller = Convert.ToBoolean(matrixx20FixedProduct.IsBestSeller),
                        DownloadSpeedText = matrixx20FixedProduct.PlanDetails.DSpeedName.GetLocalizedString(),
                        Speed = speed,
                        UploadSpeedText = matrixx20FixedProduct.PlanDetails.USpeedName.GetLocalizedString(),
                        InternetText = matrixx20FixedProduct.PlanDetails.InternetName.GetLocalizedString(),
                        InternetValue = matrixx20FixedProduct.PlanDetails.DataQuota,
                        InternetQuotaType = matrixx20FixedProduct.PlanDetails.DataUnitType.GetLocalizedString(),
                        VoiceText = matrixx20FixedProduct.PlanDetails.VoiceName.GetLocalizedString(),
                        VoiceValue = matrixx20FixedProduct.PlanDetails.VoiceQuota,
                        VoiceQuotaType = matrixx20FixedProduct.PlanDetails.VoiceUnitType.GetLocalizedString(),
                        VoiceDescription = matrixx20FixedProduct.PlanDetails.VoiceDesc.GetLocalizedString(),
                        PlanValue = matrixx20FixedProduct.PlanDetails.Price,
                        VAT = matrixx20FixedProduct.PlanDetails.VATDesc.GetLocalizedString(),
                        ContractDescription = matrixx20FixedProduct.PlanDetails.ContractDesc.GetLocalizedString(),
                        DiscountText = matrixx20FixedProduct.PlanDetails.DiscountName.GetLocalizedString(),
                        Discount = matrixx20FixedProduct.PlanDetails.DiscountVal == null ? matrixx20FixedProduct.PlanDetails.DiscountVal : matrixx20FixedProduct.PlanDetails.DiscountVal + " %",
                        DiscountDescription = matrixx20FixedProduct.PlanDetails.DiscountDesc.GetLocalizedString(),
                        FreeAddonText = matrixx20FixedProduct.PlanDetails.FREEAddOnName.GetLocalizedString(),
                        FreeAddonBenefit = matrixx20FixedProduct.PlanDetails.FreeAddOnPlan.GetLocalizedString(),
                        FreeAddonBenefitDescription = matrixx20FixedProduct.PlanDetails.FreeAddOnDesc.GetLocalizedString(),
                        ProductId = matrixx20FixedProduct.ProductID,
                        PlanContractType = matrixx20FixedProduct.ContractLength,
                        ImportantInfo = Globals.ActiveLanguage == Language.ENGLISH ? matrixx20FixedProduct.PlanDetails.ImpInfoDescEN.Replace("\\n", "\n") : matrixx20FixedProduct.PlanDetails.ImpInfoDescAR.Replace("\\n", "\n"),
                        ExtraBenefitList = extraBenefitsList,
                        TariffID = matrixx20FixedProduct.TariffID,
                        FixedPlanDetailID = matrixx20FixedProduct.FixedPlanDetailID,
                        AccessTechnology = matrixx20FixedProduct.AccessTechnology,
                        AccessType = matrixx20FixedProduct.AccessType,
                        FreeAddOnImage = matrixx20FixedProduct.PlanDetails.freeAddOnImage,
                        InternetDescription = matrixx20FixedProduct.PlanDetails.InternetDesc.GetLocalizedString(),
                        IsStrikeOut = Convert.ToBoolean(matrixx20FixedProduct.PlanDetails.IsStrikeOut),
                        StrikeOutDesc = matrixx20FixedProduct.PlanDetails.StrikeOutDesc != null ? matrixx20FixedProduct.PlanDetails.StrikeOutDesc.GetLocalizedString() : string.Empty
                    };


                    // AccessTechnology "5G", "4G" or "FTTH" sets the matching type; any other
                    // value leaves the type unset here.
                    if (matrixx20FixedProduct.AccessTechnology == "5G")
                    {
                        matrixx20FixedTechnologyResponse.Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FIVEG;
                    }
                    else if (matrixx20FixedProduct.AccessTechnology == "4G")
                    {
                        matrixx20FixedTechnologyResponse.Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FOURG;

                    }
                    else if (matrixx20FixedProduct.AccessTechnology == "FTTH")
                    {
                        matrixx20FixedTechnologyResponse.Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FTTH;

                    }
                    dataModel.Add(matrixx20FixedTechnologyResponse);
                }
            }
            catch (Exception ex)
            {
                
            }
        }
    }
}
