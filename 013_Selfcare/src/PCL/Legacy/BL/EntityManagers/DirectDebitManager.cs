/*
 * Wraps direct-debit service calls for callers that receive results through a RequestHandler
 * instead of awaiting them. Each method except the last creates a new DirectDebitBroker and awaits
 * one call. It then passes the result to the handler's success delegate, or a RequestError to its
 * error delegate. The methods are async void, so callers learn the outcome only through those
 * delegates. GetDirectDebitTransactionStatus instead polls on a background task until the status
 * leaves PENDING. It coordinates through the shared Globals.shouldCheckTransactionStatus flag and
 * a CancellationTokenSource that it returns.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.PCL.Legacy.DAL.Brokerage;
using Selfcare.PCL.Legacy.DAL.Models.DirectDebit;
using Selfcare.Utils;

namespace Selfcare.PCL.Legacy.BL.EntityManagers
{
    public class DirectDebitManager
    {


        #region String Constants

        /// <summary>
        /// MSISDN and accountNumber are used only as dictionary keys in GetDirectDebitInformation.
        /// Inside the object initializer there, accountNumber names the DebitCardInfoPostData
        /// member, not this constant.
        /// </summary>
        const string MSISDN = "msisdn";
        const string accountNumber = "accountNumber";
        const string USER_ID = "userId";

        #endregion


        public DirectDebitManager()
        {
        }

        /// <summary>
        /// Only RequestError reaches the error delegate. Any other exception from the broker is not
        /// reported through requestHandler.
        /// </summary>
        public static async void GetDirectDebitHistoryDetails(string msisdn, string activity, RequestHandler<List<SubscribeHistory>> requestHandler)
        {
            try
            {
                var result = await new DirectDebitBroker().GetDirectDebitHistoryDetails(msisdn, activity);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }

        }


        public static async void GetDirectDebitTransactionHistoryDetails(DebitCardInfoPostData cardInfo, RequestHandler<List<TransactionHistoryData>> requestHandler)
        {
            try
            {
                var result = await new DirectDebitBroker().GetDirectDebitTransactionHistoryDetails(cardInfo);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }

        }


        public static async void EnableSubscription(DebitCardInfoPostData model, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new DirectDebitBroker().PerformEnableSubscription(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void GetDirectDebitInformation(string msisdnId, string accountNo, string activity, RequestHandler<ServiceDirectDebitInformation> requestHandler)
        {
            try
            {
                var postDataParams = new Dictionary<string, string>();
                postDataParams.Add(MSISDN, msisdnId);
                postDataParams.Add(accountNumber, accountNo);

                // The broker receives this object, which carries just the MSISDN and the account
                // number.
                var postData = new DebitCardInfoPostData
                {
                    
                    msisdn = msisdnId,
                    accountNumber = accountNo
                };

                var result = await new DirectDebitBroker().GetDirectDebitInformation(postData);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void GetUnsubscribeReasonsFromService(DebitCardInfoPostData requestModel, RequestHandler<List<ServiceUnsubscribeCardReasons>> requestHandler)
        {
            try
            {
                var result = await new DirectDebitBroker().UnsubscribeReasonsFromService(requestModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }


        public static async void UnsubscribeDebitCard(UnsubscribeReasonPostData unsubscribeReasonPostDataModel, RequestHandler<ServiceUnsubscribeDebitCard> requestHandler)
        {
            try
            {
                var result = await new DirectDebitBroker().UnsubscribeDebitCard(unsubscribeReasonPostDataModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void UpdateDebitCardDate(UpdateDebitCardDatePostData updateDebitCardDatePostDataModel, RequestHandler<ServiceUpdateDebitCardDate> requestHandler)
        {
            try
            {
                var result = await new DirectDebitBroker().UpdateDebitCardDate(updateDebitCardDatePostDataModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }



        public static async void RemoveDirectDebitCard(RemoveDirectDebitCardPostData removeDirectDebitCardPostData, RequestHandler<ServiceUpdateDebitCardDate> requestHandler)
        {
            try
            {
                // Any accountNumber the caller set on the passed object is overwritten with the
                // account of the active user's selected number, so the removal always targets that
                // account.
                removeDirectDebitCardPostData.accountNumber = UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo;
                var result = await new DirectDebitBroker().RemoveDirectDebitCard(removeDirectDebitCardPostData);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        /// <summary>
        /// Returns at once, and the caller stops polling by cancelling the returned source. Every
        /// polling loop checks the same static flag, so when one loop clears it, all running polls
        /// end at their next condition check.
        /// </summary>
        public static CancellationTokenSource GetDirectDebitTransactionStatus(TransactionStatusRequest transactionStatusRequest, RequestHandler<FetchTransactionStatusResponse> requestHandler)
        {
            Globals.shouldCheckTransactionStatus = true;
            var cts = new CancellationTokenSource();
            var ct = cts.Token;
            Task.Factory.StartNew(async () => {
                
                do
                {
                    // Cancellation is checked only at the top of a pass. Once the 5-second delay
                    // has begun, that pass still sends its request and may still report a result.
                    if (!ct.IsCancellationRequested)
                    {
                        // A RequestError from one request is dropped, and the loop tries again
                        // after the next delay.
                        try
                        {
                            // Each pass waits 5000 ms before asking. The first status request goes
                            // out 5 seconds after the call, and later ones follow about every 5
                            // seconds plus the request time.
                            await Task.Delay(5000);
                            FetchTransactionStatusResponse response = await new DirectDebitBroker().PerformGetDirectDebitTransactionStatus(transactionStatusRequest);

                            // A PENDING status keeps the loop running. Any other status is
                            // reported once and ends polling by clearing the flag.
                            if (response.status != "PENDING")
                            {
                                requestHandler.ExecuteSuccessDelegate(response);
                                Globals.shouldCheckTransactionStatus = false;
                            }
                        }
                        catch (RequestError)
                        {
                        }
                    }
                    else
                    {
                        // Clearing the flag on cancellation also ends any other poll that shares
                        // it.
                        Globals.shouldCheckTransactionStatus = false;
                        return;
                    }
                } while (Globals.shouldCheckTransactionStatus);
                return;
            }, ct);

            return cts;
        }
    }
}
