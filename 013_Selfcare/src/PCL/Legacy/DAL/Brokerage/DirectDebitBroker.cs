/*
 * Broker for direct debit operations over the HTTPS base URL. Each public method builds its path
 * by appending a fixed route to the empty EntityRelativeUrl. It then sends a model through
 * PostWithJSON with isNewCMSAPIs false and returns the typed response from the base class. Only
 * the history lookup builds its own request model, from the active user's selected number; every
 * other method takes a model prepared by the caller. Routes sit under "directdebit/", except the
 * transaction status call, which uses "hs/".
 */
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.DirectDebit;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Brokerage.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.BL.Models;

namespace Selfcare.PCL.Legacy.DAL.Brokerage
{
    public class DirectDebitBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.DirectDebit;

        protected override string EntityRelativeUrl => "";

        /// <summary>
        /// Expects UserManager to have an active user with a selected number, since the msisdn is
        /// read through that chain with no checks; accountNumber stays null.
        /// </summary>
        public async Task<List<SubscribeHistory>> GetDirectDebitHistoryDetails(String userId, String activity)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/subscribedHistory";
            DebitCardInfoPostData info = new DebitCardInfoPostData
            {
                msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn.ToString()
            };

            return await PostWithJSON<DebitCardInfoPostData, List<SubscribeHistory>>(url: requestUrl, requestModel: info, isNewCMSAPIs: false);
        }

        /// <summary>
        /// Returns the raw response as a string rather than as a typed model.
        /// </summary>
        public async Task<string> PerformEnableSubscription(DebitCardInfoPostData model)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/registerDirectDebit";
            return await PostWithJSON<DebitCardInfoPostData, string>(url: requestUrl, requestModel: model, isNewCMSAPIs: false);
        }

        public async Task<List<TransactionHistoryData>> GetDirectDebitTransactionHistoryDetails(DebitCardInfoPostData debitCardInfo)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/getTransactionHistory";
            return await PostWithJSON<DebitCardInfoPostData, List<TransactionHistoryData>>(url: requestUrl, requestModel: debitCardInfo, isNewCMSAPIs: false);
        }

        /// <summary>
        /// The result carries the card list and subscription flags defined in
        /// ServiceDirectDebitInformation.
        /// </summary>
        public async Task<ServiceDirectDebitInformation> GetDirectDebitInformation(DebitCardInfoPostData debitCardInfo)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/getDirectDebitInfo";
            return await PostWithJSON<DebitCardInfoPostData, ServiceDirectDebitInformation>(url: requestUrl, requestModel: debitCardInfo, isNewCMSAPIs: false);

        }

        public async Task<List<ServiceUnsubscribeCardReasons>> UnsubscribeReasonsFromService(DebitCardInfoPostData requestModel)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/getUnsubscribeReasons";
            return await PostWithJSON<DebitCardInfoPostData, List<ServiceUnsubscribeCardReasons>>(url: requestUrl, requestModel: requestModel, isNewCMSAPIs: false);
        }

        /// <summary>
        /// The body carries the chosen reason id and value plus an action type, alongside the
        /// msisdn and account number.
        /// </summary>
        public async Task<ServiceUnsubscribeDebitCard> UnsubscribeDebitCard(UnsubscribeReasonPostData unsubscribeReasonPostDataModel)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/cancelSubscription";
            return await PostWithJSON<UnsubscribeReasonPostData, ServiceUnsubscribeDebitCard>(url: requestUrl, requestModel: unsubscribeReasonPostDataModel, isNewCMSAPIs: false);
        }

        public async Task<ServiceUpdateDebitCardDate> UpdateDebitCardDate(UpdateDebitCardDatePostData updateDebitCardDatePostDataModel)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/updateDirectDebitDate";
            return await PostWithJSON<UpdateDebitCardDatePostData, ServiceUpdateDebitCardDate>(url: requestUrl, requestModel: updateDebitCardDatePostDataModel, isNewCMSAPIs: false);
        }

        /// <summary>
        /// Reuses ServiceUpdateDebitCardDate as its result type, so callers read the same status
        /// and message pair as for a date update.
        /// </summary>
        public async Task<ServiceUpdateDebitCardDate> RemoveDirectDebitCard(RemoveDirectDebitCardPostData removeDirectDebitCardPostData)
        {
            String requestUrl = EntityRelativeUrl + "directdebit/removeDirectDebit";
            return await PostWithJSON<RemoveDirectDebitCardPostData, ServiceUpdateDebitCardDate>(url: requestUrl, requestModel: removeDirectDebitCardPostData, isNewCMSAPIs: false);
        }

        /// <summary>
        /// Uses the "hs/" route rather than "directdebit/", with a TransactionStatusRequest as the
        /// body.
        /// </summary>
        public async Task<FetchTransactionStatusResponse> PerformGetDirectDebitTransactionStatus(TransactionStatusRequest model)
        {
            String requestUrl = EntityRelativeUrl + "hs/getPaymentTransactionStatus";
            return await PostWithJSON<TransactionStatusRequest, FetchTransactionStatusResponse>(url: requestUrl, requestModel: model, isNewCMSAPIs: false);
        }
    }
}
