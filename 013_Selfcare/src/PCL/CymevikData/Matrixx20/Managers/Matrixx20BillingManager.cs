/*
 * Wraps the Matrixx20 billing, payment-start and payment-verification calls behind one manager, so
 * callers get a Matrixx20Response instead of handling broker exceptions themselves. Most methods
 * build or take a request model, await a broker (the billing broker singleton, or a new payment
 * broker), and wrap the result with SetSuccess. When a RequestError is thrown they return SetError
 * instead, and any other exception type passes through uncaught. The bills-history call reads the
 * active user's selected number to decide which identifier to send. The payment-transaction
 * methods have no logic of their own and forward to the checkout, onboarding, after-sales or plan
 * managers, which own the error handling for those flows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    /// <summary>
    /// SINGLETON
    /// </summary>
    public class Matrixx20BillingManager
    {
        /// <summary>
        /// Lazily created on the first read of Instance and reused afterwards. Only the instance
        /// methods need it, since many methods here are static.
        /// </summary>
        private static Matrixx20BillingManager _instance;

        /// <summary>
        /// Builds the manager on first access through the null-coalescing check, so every later
        /// read returns the same object.
        /// </summary>
        public static Matrixx20BillingManager Instance => _instance ?? (_instance = new Matrixx20BillingManager());



        /// <summary>
        /// Private so that Instance is the only way to obtain the manager.
        /// </summary>
        private Matrixx20BillingManager()
        {
        }

        /// <summary>
        /// Chooses the request identifiers from the selected number's product family and the user
        /// type, then asks the billing broker for the list of past bills. For example, an
        /// ENTERPRISE_FIXED user on a FIXED number sends the ServiceId with an empty MSISDN, while
        /// a RESIDENTIAL user on the same family sends the MSISDN with an empty service id.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20BillsHistoryResponse>>> Matrixx20GetBillsHistory()
        {
            // Created before the try so that both the success path and the RequestError path
            // return the same response object.
            var ooResponse = new Matrixx20Response<List<Matrixx20BillsHistoryResponse>>();

            try
            {
                // The cast assumes ActiveUser is a User. A failed cast throws
                // InvalidCastException, which the RequestError handler below does not catch.
                var activeUser = (User)UserManager.Instance.ActiveUser;

                // Stays null unless one of the branches below assigns it, and is passed to the
                // broker in whatever state it ends in.
                Matrixx20BillsHistoryRequest requestModel = null;

                // Mobile numbers are identified by MSISDN plus account number, whatever the user
                // type. The service id and fixed dialing number are sent as the empty constant.
                if (activeUser.GetSelectedNumber().ProductFamily == ProductFamily.MOBILE)
                {
                    requestModel = new Matrixx20BillsHistoryRequest()
                    {
                        Msisdn = activeUser.GetSelectedNumber().Msisdn,
                        ServiceID = PclConstants.STRING_EMPTY,
                        FixedDialingNumber = PclConstants.STRING_EMPTY,
                        AccountNumber = activeUser.GetSelectedNumber().AccountNo
                    };
                }
                else if (activeUser.GetSelectedNumber().ProductFamily == ProductFamily.FIXED ||
                         activeUser.GetSelectedNumber().ProductFamily == ProductFamily.CARRIER_AND_FIXED)
                {
                    // Only four user types build a request on fixed or carrier-and-fixed numbers.
                    // Any other type leaves requestModel null.
                    switch (activeUser.Type)
                    {
                        // Residential and digital users on fixed lines are addressed exactly like
                        // mobile numbers, by MSISDN and account number.
                        case UserType.RESIDENTIAL:
                        case UserType.DIGITAL:
                            requestModel = new Matrixx20BillsHistoryRequest()
                            {
                                Msisdn = activeUser.GetSelectedNumber().Msisdn,
                                ServiceID = PclConstants.STRING_EMPTY,
                                FixedDialingNumber = PclConstants.STRING_EMPTY,
                                AccountNumber = activeUser.GetSelectedNumber().AccountNo
                            };
                            break;
                        // Enterprise users are addressed by the selected number's ServiceId
                        // instead of the MSISDN. The account number is still included.
                        case UserType.ENTERPRISE:      
                        case UserType.ENTERPRISE_FIXED:
                            requestModel = new Matrixx20BillsHistoryRequest()
                            {
                                ServiceID = activeUser.GetSelectedNumber().ServiceId,
                                Msisdn = PclConstants.STRING_EMPTY,
                                FixedDialingNumber = PclConstants.STRING_EMPTY,
                                AccountNumber = activeUser.GetSelectedNumber().AccountNo
                            };
                            break;
                    }
                }

                // Sent even when no branch matched and requestModel is null.
                var response = await Matrixx20BillingBroker.Instance.Matrixx20PerformGetBillsHistory(requestModel);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                // Converts the broker's RequestError into an error response so the caller receives
                // a value rather than an exception.
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Passes the user id and account number straight into the request model. When the caller
        /// omits the account number, the default is forwarded unchanged.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20GetPostpaidBillingDetailsResponse>>>
            Matrixx20GetPostpaidBillingDetails(int userId, string accountNumber = "")
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20GetPostpaidBillingDetailsResponse>>();

            try
            {
                var request = new Matrixx20GetPostpaidBillingDetailsRequest()
                {
                    UserId = userId,
                    AccountNum = accountNumber
                };

                var response = await Matrixx20BillingBroker.Instance.Matrixx20PerformGetPostpaidBillingDetails(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Static because it needs neither request data nor instance state. It fetches the billing
        /// cycle offsets from the broker with no parameters.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20GetBillingCycleOffsetsResponse>> Matrixx20GetBillingCyclesOffset()
        {
            var ooResponse = new Matrixx20Response<Matrixx20GetBillingCycleOffsetsResponse>();

            try
            {
                var response = await Matrixx20BillingBroker.Instance.Matrixx20PerformGetBillingCyclesOffset();
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Reports success as a bool. The value is true only when the broker returns null, so any
        /// non-null broker result still yields a success response, but with the value false.
        /// </summary>
        public static async Task<Matrixx20Response<bool>> Matrixx20UpdateBillingCycle(
            Matrixx20UpdateBillingCycleRequest model)
        {
            var ooResponse = new Matrixx20Response<bool>();

            try
            {
                var response = await Matrixx20BillingBroker.Instance.Matrixx20PerformUpdateBillingCycle(model);
                // Example: a null broker result gives SetSuccess(true); any returned object gives
                // SetSuccess(false). A thrown RequestError skips this line and goes to SetError.
                return ooResponse.SetSuccess(response == null);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Forwards the caller's model unchanged and wraps the broker's list of strings.
        /// </summary>
        public static async Task<Matrixx20Response<List<string>>>
            Matrixx20DownloadBillImagesCopy(Matrixx20BillImagesCopyRequest model)
        {
            var ooResponse = new Matrixx20Response<List<string>>();

            try
            {
                var response = await Matrixx20BillingBroker.Instance.Matrixx20PerformDownloadBillImagesCopy(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Forwards the caller's summary request unchanged to the broker's mini bill summary call
        /// and wraps the result.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BMiniBilSummaryResponse>>
            Matrixx20MiniBillSummary(Matrixx20BMiniBilSummaryRequest model)
        {
            var ooResponse = new Matrixx20Response<Matrixx20BMiniBilSummaryResponse>();

            try
            {
                var response = await Matrixx20BillingBroker.Instance.MatrixxPerform20MiniBillSummary(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }


        /// <summary>
        /// Forwards the caller's copy request unchanged and wraps the single string the broker
        /// returns.
        /// </summary>
        public static async Task<Matrixx20Response<string>> Matrixx20DownloadBillCopy(
            Matrixx20BillCopyRequest model)
        {
            var ooResponse = new Matrixx20Response<string>();

            try
            {
                var response = await Matrixx20BillingBroker.Instance.Matrixx20PerformDownloadBillCopy(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// Pure delegation to the checkout manager singleton, with no try/catch here. Whatever that
        /// manager returns or throws reaches the caller unchanged.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForSimReplacement(double checkoutValue, string msisdn, long id)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForSimReplacement(checkoutValue, msisdn, id);
        }
        
        /// <summary>
        /// Same delegation as the previous method, but passes a payment token id and product id in
        /// place of a numeric id.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForSimReplacementNew(double checkoutValue, string msisdn, string paymentTokenId, string productId)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForSimReplacementNew(checkoutValue, msisdn, paymentTokenId,productId);
        }

         public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForPlan_purchase(double checkoutValue, string paymentTokenId)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForPlan_purchase(checkoutValue, paymentTokenId);
        }

         public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForAddon_purchase(double checkoutValue, string paymentTokenId)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForAddon_purchase(checkoutValue, paymentTokenId);
        }

         public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForGiftCard_Prepaid(double checkoutValue, string paymentTokenId)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForGiftCard_Prepaid(checkoutValue, paymentTokenId);
        }

        /// <summary>
        /// Forwards to the checkout manager's TerminateDeviceInstallment method, passing the
        /// payment token as given.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForDeviceInstallment(double checkoutValue, string paymentToken)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForTerminateDeviceInstallment(checkoutValue, paymentToken);
        }

        

        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
           Matrixx20BeginPaymentTransactionForGiftCard_PostPaid(double checkoutValue, string paymentTokenId)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForGiftCard_PostPaid(checkoutValue, paymentTokenId);
        }

        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForDirectSubscribeForBanner(double checkoutValue, string paymentTokenId)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForDirectSubscribeForBanner(checkoutValue, paymentTokenId);
        }

        /// <summary>
        /// Routed to the checkout manager's add-ons credit and debit card method.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForCreditAndDebitCard(double checkoutValue, string paymentTokenId)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginAddonsPaymentTransactionForCreditAndDebitCard(checkoutValue, paymentTokenId);
        }

        /// <summary>
        /// Adds the account number to the value and token passed to the checkout manager for
        /// terminated-account payments.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForTerminatedAccount(double checkoutValue, string paymentTokenId, string accountNumber)
        {
            return await Matrixx20ASCheckoutManager.Instance
                .Matrixx20BeginPaymentTransactionForTerminatedAccount(checkoutValue, paymentTokenId,accountNumber);
        }

        /// <summary>
        /// Routed to the checkout manager's add-ons variant for prepaid-to-postpaid migration.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForPreToPostMigration(double checkoutValue, string paymentTokenId)
        {
            return await Matrixx20ASCheckoutManager.Instance.Matrixx20BeginAddonsPaymentTransactionForPreToPostMigration(checkoutValue, paymentTokenId);
        }

        /// <summary>
        /// Calls a static method on the onboarding manager rather than a singleton instance.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForNewOnBoarding(double checkoutValue)
        {
            return await Matrixx20OnBoardingManager.Matrixx20BeginPaymentTransactionForNewOnBoarding(checkoutValue);
        }

        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransactionForMNP(double checkoutValue)
        {
            return await Matrixx20OnBoardingManager.Matrixx20BeginPaymentTransactionForMNP(checkoutValue);
        }

        /// <summary>
        /// Delegates to the plan manager singleton with the transaction id and sequence number
        /// unchanged.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20CommitmentTerminateResponse>>
            Matrixx20CommitmentTerminate(string transactionId, string sequenceNumber)
        {
            return await Matrixx20PlanManager.Instance.CommitmentTerminate(transactionId, sequenceNumber);
        }

        /// <summary>
        /// Passes the MSISDN, offer id and event id through to the plan manager without checking
        /// them.
        /// </summary>
        public static async Task<Matrixx20Response<string>>
         Matrixx20AcceptCvmOffer(string msiddn, string offerId, string eventId)
        {
            return await Matrixx20PlanManager.Instance.Matrixx20AcceptCvmOffer(msiddn, offerId, eventId);
        }

        /// <summary>
        /// Both banner subscription methods hand the banner URL and request model to the plan
        /// manager and return its response unchanged.
        /// </summary>
        public static async Task<Matrixx20Response<SubscribeSpecialOfferResponse>>
         SubscribeToPromotionBanners(string bannerURL, BannerSubscriptionRequestModel requestModel)
        {
            return await Matrixx20PlanManager.Instance.SubscribeToPromotionBanners(bannerURL, requestModel);
        }

        public static async Task<Matrixx20Response<SubscribeSpecialOfferResponse>>
        SubscribeToBestSellerPromotionBanners(string bannerURL, BannerSubscriptionBestSellerRequestModel requestModel)
        {
            return await Matrixx20PlanManager.Instance.SubscribeToBestSellerPromotionBanners(bannerURL, requestModel);
        }


        /// <summary>
        /// Picks the manager that starts payment for the current checkout flow. For example,
        /// AS_PLANS goes to the checkout manager's plan payment, and CREDIT_LIMIT goes to the
        /// after-sales manager.
        /// </summary>
        public static async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>>
            Matrixx20BeginPaymentTransaction(Matrixx20CurrentTransactionFlowEnum currentCheckout, double checkoutValue)
        {
            switch (currentCheckout)
            {
                case Matrixx20CurrentTransactionFlowEnum.AS_ADDONS:
                    return await Matrixx20ASCheckoutManager.Instance.Matrixx20BeginAddonsPaymentTransaction(checkoutValue);
                case Matrixx20CurrentTransactionFlowEnum.AS_PLANS:
                    return await Matrixx20ASCheckoutManager.Instance.Matrixx20BeginPlanPaymentTransaction(checkoutValue);
                case Matrixx20CurrentTransactionFlowEnum.ONBOARDING:
                    return await Matrixx20OnBoardingManager.Matrixx20BeginPaymentTransaction(checkoutValue);
                case Matrixx20CurrentTransactionFlowEnum.CREDIT_LIMIT:
                    return await Matrixx20AfterSalesProcessesManager.Instance.Matrixx20BeginCrediLimitPaymentTransaction(checkoutValue);
                // Any enum value not listed above takes the same path as ONBOARDING.
                default:
                    return await Matrixx20OnBoardingManager.Matrixx20BeginPaymentTransaction(checkoutValue);
            }
        }

        /// <summary>
        /// Creates a new payment broker for each call instead of using a shared instance, then
        /// wraps the civil id data it returns.
        /// </summary>
        public static async Task<Matrixx20Response<CivilIdDataResponse>>
            VerifyTheqaFlow(Matrixx20TheqaFlowRequest theqaFlowRequest)
        {
            var responseModel = new Matrixx20Response<CivilIdDataResponse>();

            try
            {
                var response =
                    await new Matrixx20PaymentBroker().PerformGetTheqaStatus(theqaFlowRequest);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return responseModel.SetError(requestError);
            }
        }

        /// <summary>
        /// Asks a new payment broker for a transaction's status and wraps the result. RequestError
        /// becomes an error response.
        /// </summary>
        public static async Task<Matrixx20Response<FetchTransactionStatusResponse>>
            VerifyPaymentTransaction(Matrixx20TransactionStatusRequest transactionStatusRequest)
        {
            var responseModel = new Matrixx20Response<FetchTransactionStatusResponse>();

            try
            {
                var response =
                    await new Matrixx20PaymentBroker().PerformGetTransactionStatus(transactionStatusRequest);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return responseModel.SetError(requestError);
            }
        }

        /// <summary>
        /// Same flow as VerifyPaymentTransaction, but uses the request type that carries a journey
        /// and the broker's gift card status call.
        /// </summary>
        public static async Task<Matrixx20Response<FetchTransactionStatusResponse>>
            VerifyPaymentTransactionForGiftcard(Matrixx20TransactionStatusRequestWithJourney transactionStatusRequest)
        {
            var responseModel = new Matrixx20Response<FetchTransactionStatusResponse>();

            try
            {
                var response =
                    await new Matrixx20PaymentBroker().PerformGetTransactionStatusForGiftCard(transactionStatusRequest);
                return responseModel.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return responseModel.SetError(requestError);
            }
        }

        /// <summary>
        /// Sends the MSISDN separately from the request body, whose only field, HierarchyNodeId, is
        /// set to string.Empty.
        /// </summary>
        public async Task<Matrixx20Response<Matrixx20GetBillTypeAttributesResponse>>
            Matrixx20GetBillTypeAttributes(string msisdn)
        {
            var ooResponse = new Matrixx20Response<Matrixx20GetBillTypeAttributesResponse>();

            try
            {
                var requestModel = new Matrixx20GetBillTypeAttributesRequest()
                {HierarchyNodeId = string.Empty};

                var response = await Matrixx20BillingBroker.Instance
                    .Matrixx20PerformGetBillTypeAttributes(msisdn, requestModel);

                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }

        /// <summary>
        /// The broker's result is already a bool and is wrapped without any conversion, unlike the
        /// null check in Matrixx20UpdateBillingCycle.
        /// </summary>
        public async Task<Matrixx20Response<bool>>
            Matrixx20SetBillAttributes(string msisdn, Matrixx20SetBillAttributesRequest requestModel)
        {
            var ooResponse = new Matrixx20Response<bool>();

            try
            {
                var response =
                    await Matrixx20BillingBroker.Instance.Matrixx20PerformSetBillAttributes(msisdn, requestModel);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooResponse.SetError(requestError);
            }
        }
    }
}
