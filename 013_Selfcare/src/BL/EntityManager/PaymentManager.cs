/*
 * Static payment and number-lookup operations, each of which creates a new PaymentBroker and
 * awaits one call. The result goes back either through a RequestHandler's success or error
 * delegate, or as a Matrixx20Response wrapper. The callback methods are async void, so callers
 * cannot await them and see results only through the handler. GetTransactionStatus polls on a
 * background task and shares the Globals.shouldCheckTransactionStatus flag with any other code
 * that uses it. VerifyNumberSubscriptionDetails runs the postpaid and prepaid checks side by side
 * and picks a SubscriptionType from whichever succeeded.
 */
using System;
using System.Collections.Generic;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.DAL;
using System.Threading.Tasks;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using System.Threading;
using Selfcare.Utils;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.BL.EntityManager
{
	public class PaymentManager
	{
        /// <summary>
        /// Passes the request to the broker and hands the list to the success delegate. A
        /// RequestError goes to the error delegate, and any other exception is not caught here.
        /// </summary>
        public static async void GetPaymentTokenDetails(PaymentTokenRequest paymentTokenRequest, RequestHandler<List<PaymentTokenData>> requestHandler)
        {
            try
            {
                List<PaymentTokenData> response = await new PaymentBroker().PerformGetPaymentTokenDetails(paymentTokenRequest);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        public static async void BeginPaymentTransaction(BeginPaymentTransactionRequest beginPaymentTransactionRequest, RequestHandler<BeginPaymentTransactionResponse> requestHandler)
        {
            try
            {
                BeginPaymentTransactionResponse response = await new PaymentBroker().PerformBeginPaymentTransaction(beginPaymentTransactionRequest);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }


        /// <summary>
        /// The broker's string reply is passed on unchanged as the success value.
        /// </summary>
        public static async void CancelCrediDebitCard(CancelSavedCardRequest cancelCardDetailModel, RequestHandler<String> requestHandler)
        {
            try
            {
                string response = await new PaymentBroker().PerformcancelSavedCard(cancelCardDetailModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError ex)
            {
                requestHandler.ExecuteErrorDelegate(ex);
            }
        }

        /// <summary>
        /// Returns at once with the CancellationTokenSource that stops polling. Polling ends when a
        /// non-PENDING status arrives, when the token is cancelled, or when other code clears the
        /// shared flag. Example: if the first two polls report PENDING and the third reports
        /// something else, the success delegate runs once, about fifteen seconds after the call.
        /// Request errors never reach the handler, and the loop just polls again.
        /// </summary>
        public static CancellationTokenSource GetTransactionStatus(TransactionStatusRequest transactionStatusRequest, RequestHandler<FetchTransactionStatusResponse> requestHandler)
        {
            // Set before the task starts so that the do-while condition holds after the first
            // pass.
            Globals.shouldCheckTransactionStatus = true;
            var cancellationToken = new CancellationTokenSource();
            CancellationToken ct = cancellationToken.Token;
            // The token given to StartNew only stops the task from starting if it is already
            // cancelled. Cancellation during the run is caught by the IsCancellationRequested
            // check at the top of each pass.
            Task.Factory.StartNew(async () =>
            {
                do
                {
                    if (!ct.IsCancellationRequested)
                    {
                        try
                        {
                            // The delay comes before each request, so the first status arrives
                            // five seconds after the call. The delay is not cut short by
                            // cancellation.
                            await Task.Delay(5000);
                            FetchTransactionStatusResponse response = await new PaymentBroker().PerformGetTransactionStatus(transactionStatusRequest);
                            // Compares the status text with the string form of PENDING. Clearing
                            // the flag after delivering a non-pending status makes this the last
                            // pass.
                            if (!response.status.Equals(TransactionStatusExtensions.ToString(TransactionStatus.PENDING)))
                            {
                                requestHandler.ExecuteSuccessDelegate(response);
                                Globals.shouldCheckTransactionStatus = false;
                            }
                        }
                        catch (RequestError)
                        {
                        }
                    } else
                    {
                        // Clearing the flag here ends the loop without another poll.
                        Globals.shouldCheckTransactionStatus = false;
                    }
                } while (Globals.shouldCheckTransactionStatus);
            }, ct);

            return cancellationToken;
        }

        /// <summary>
        /// Returns the broker's task so that the caller can tell success from failure by whether
        /// the task faulted.
        /// </summary>
        private static async Task<VerifyPostpaidNumberDetails> VerifyPostpaidNumberDetails(GetNumberDetailsRequest model)
        {
            return await new PaymentBroker().VerifyPostpaidNumberDetails(model);
        }

        private static async Task<VerifyPrepaidNumberDetails> VerifyPrepaidNumberDetails(GetNumberDetailsRequest model)
        {
            return await new PaymentBroker().VerifyPrepaidNumberDetails(model);
        }

        /// <summary>
        /// A RequestError is stored with SetError and returned instead of thrown, and success is
        /// stored with SetSuccess. Other exceptions still fault the returned task.
        /// </summary>
        public static async Task<Matrixx20Response<GetNumberDetailsResponse>> Matrixx20GetNumberDetails(string phoneNumber, string accountNumber)
        {
            Matrixx20Response<GetNumberDetailsResponse> ooResponse = new Matrixx20Response<GetNumberDetailsResponse>();
            try
            {
                GetNumberDetailsRequest numberDetailRequest = new GetNumberDetailsRequest(phoneNumber, accountNumber);
                GetNumberDetailsResponse response = await new PaymentBroker().GetNumberDetails(numberDetailRequest);
                return ooResponse.SetSuccess(response);
            } 
            catch(RequestError restException)
            {
                return ooResponse.SetError(restException);
            } 
        }

        /// <summary>
        /// Uses the broker's quick lookup, and either identifier may be omitted.
        /// </summary>
        public static async Task<Matrixx20Response<GetNumberDetailsResponse>> Matrixx20GetQuickNumberDetails(string phoneNumber="", string accountNumber="" )
        {
            Matrixx20Response<GetNumberDetailsResponse> ooResponse = new Matrixx20Response<GetNumberDetailsResponse>();
            try
            {
                GetNumberDetailsRequest numberDetailRequest = new GetNumberDetailsRequest(phoneNumber, accountNumber);
                GetNumberDetailsResponse response = await new PaymentBroker().GetQuickNumberDetails(numberDetailRequest);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError restException)
            {
                return ooResponse.SetError(restException);
            }
        }

        /// <summary>
        /// Unlike the payment methods, this one also turns any other exception into a
        /// general-purpose RequestError with a fixed message, so the handler hears back on every
        /// failure.
        /// </summary>
        public static async void GetNumberDetails(string phoneNumber, string accountNumber, RequestHandler<GetNumberDetailsResponse> requestHandler)
        {
            try
            {
                GetNumberDetailsRequest numberDetailRequest = new GetNumberDetailsRequest(phoneNumber, accountNumber);
                GetNumberDetailsResponse response = await new PaymentBroker().GetNumberDetails(numberDetailRequest);                
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
            catch (Exception)
            {
                RequestError requestError = new RequestError(BrokerEntity.Payment, CustomRequestError.GeneralPurposeException, "Unable to check the account details.");
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public static async void GetQuickNumberDetails(RequestHandler<GetNumberDetailsResponse> requestHandler, string phoneNumber="", string accountNumber="")
        {
            try
            {
                GetNumberDetailsRequest numberDetailRequest = new GetNumberDetailsRequest(phoneNumber, accountNumber);
                GetNumberDetailsResponse response = await new PaymentBroker().GetQuickNumberDetails(numberDetailRequest);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
            catch (Exception)
            {
                RequestError requestError = new RequestError(BrokerEntity.Payment, CustomRequestError.GeneralPurposeException, "Unable to check the account details.");
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Returns at once, and the result reaches the handler later from a background task.
        /// </summary>
        public static void VerifyNumberSubscriptionDetails(string phoneNumber, string accountNumber, RequestHandler<SubscriptionType> requestHandler)
        {
            GetNumberDetailsRequest requestModel = new GetNumberDetailsRequest(phoneNumber, accountNumber);
            SubscriptionType subscriptionType = SubscriptionType.UNDEFINED;
            Task.Factory.StartNew(() =>
            {
                List<Task> tasks = new List<Task>();

                // Both checks start before the wait, so they run at the same time.
                Task<VerifyPostpaidNumberDetails> verifyPostpaid = VerifyPostpaidNumberDetails(requestModel);
                tasks.Add(verifyPostpaid);

                Task<VerifyPrepaidNumberDetails> verifyPrepaid = VerifyPrepaidNumberDetails(requestModel);
                tasks.Add(verifyPrepaid);

                try
                {
                    // WaitAll finishes both tasks before throwing an AggregateException for a
                    // fault, so IsFaulted below is final for each task.
                    Task.WaitAll(tasks.ToArray());
                }
                catch (AggregateException)
                {
                    // An error is reported only when both checks fail. If just one fails, the code
                    // falls through and the check that succeeded decides the type.
                    if (verifyPostpaid.IsFaulted && verifyPrepaid.IsFaulted)
                    {
                        RequestError requestError = new RequestError(BrokerEntity.Payment, CustomRequestError.GeneralPurposeException, "Unable to check the number's subscription type.");
                        requestHandler.ExecuteErrorDelegate(requestError);
                        return;
                    }
                }

                // Example: postpaid faults and prepaid succeeds gives PREPAID, and the reverse
                // gives POSTPAID. If both succeed, the prepaid assignment runs last, so PREPAID is
                // reported.
                if (!verifyPostpaid.IsFaulted)
                {
                    subscriptionType = SubscriptionType.POSTPAID;
                }

                if (!verifyPrepaid.IsFaulted)
                {
                    subscriptionType = SubscriptionType.PREPAID;
                }

                requestHandler.ExecuteSuccessDelegate(subscriptionType);
            });
            
        }


	}

}
