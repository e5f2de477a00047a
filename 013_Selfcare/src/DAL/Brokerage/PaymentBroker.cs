/*
 * Wraps payment endpoints: saved card and payment token lookups, saved card deletion and
 * cancellation, starting a payment transaction and reading its status, and detail lookups for
 * prepaid and postpaid numbers. Routes are fixed paths appended to the empty EntityRelativeUrl and
 * sent as JSON posts through the base helpers. PerformBeginPaymentTransaction is the only method
 * here that reads shared application state. It consults the user and onboarding singletons to pick
 * one of two routes, and it enables the workflow option on its call.
 */
using System;
using System.Threading.Tasks;

using Selfcare.BL;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;

namespace Selfcare.DAL.Brokerage
{
    public class PaymentBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.Payment;

        protected override string EntityRelativeUrl => "";

        public async Task<GenericPaymentCardDetails> GetGenericSavedCardDetails(GenericPaymentCardDetailsRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "cpa/payment/getPaymentCardDetails";

            // Passes true as the third positional argument of PostWithJSON.
            // PerformGetPaymentTokenDetails passes the same flag to the list helper, while
            // DeleteSavedCardDetails passes none.
            return await PostWithJSON<GenericPaymentCardDetailsRequest, GenericPaymentCardDetails>(relativeUrl, model, true);
        }

        public async Task<System.Collections.Generic.List<PaymentTokenData>> PerformGetPaymentTokenDetails(PaymentTokenRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "cpa/payment/getPaymentTokenDetails";

            return await PostListFromJSON<PaymentTokenRequest, PaymentTokenData>(relativeUrl, model, true);
        }

        public async Task<DeleteSavedCardResponse> DeleteSavedCardDetails(DeleteSavedCardRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "cpa/payment/deleteSavedCard";

            return await PostWithJSON<DeleteSavedCardRequest, DeleteSavedCardResponse>(relativeUrl, model);
        }

        public async Task<BeginPaymentTransactionResponse> PerformBeginPaymentTransaction(BeginPaymentTransactionRequest model)
        {
            // Default route, used unless the digital prepaid condition below matches.
            string relativeUrl = "hs/beginPaymentTransaction";

            // The digital route is chosen in two cases. The first is when no user is active and
            // the onboarding flow's selected plan type is PREPAID_DIGITAL. The second is when a
            // user is active and the selected number both has isECUser set and is PREPAID_DIGITAL.
            // For example, a logged-in user on a PREPAID_DIGITAL number with isECUser false stays
            // on the hs route. The && short-circuits, so ActiveUser is only read when
            // HasActiveUser is true.
            if((!Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.SelectedPlanType == Selfcare.PCL.CymevikData.Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                || (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser && Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.PREPAID_DIGITAL))
            {
                relativeUrl = "digital/support/beginPaymentTransaction";
            }

            // The entity prefix is applied after the route is chosen, so both the hs and digital
            // routes get the same prefix.
            string route = EntityRelativeUrl + relativeUrl;

            // enableWorkflow: true is set only on this call among the methods in this file.
            return await PostWithJSON<BeginPaymentTransactionRequest, BeginPaymentTransactionResponse>(route, model, enableWorkflow: true);
        }
		public async Task<string> PerformcancelSavedCard(CancelSavedCardRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "creditCard/cancelSaved";

            return await PostWithJSON<CancelSavedCardRequest, string>(relativeUrl, model);
        }

        public async Task<FetchTransactionStatusResponse> PerformGetTransactionStatus(TransactionStatusRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "hs/getPaymentTransactionStatus";

            return await PostWithJSON<TransactionStatusRequest, FetchTransactionStatusResponse>(relativeUrl, model);
        }

        public async Task<VerifyPostpaidNumberDetails> VerifyPostpaidNumberDetails(GetNumberDetailsRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "payment/postpaid/account/details";

            return await PostWithJSON<GetNumberDetailsRequest, VerifyPostpaidNumberDetails>(relativeUrl, model);
        }

        public async Task<VerifyPrepaidNumberDetails> VerifyPrepaidNumberDetails(GetNumberDetailsRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "payment/prepaid/number/details";

            return await PostWithJSON<GetNumberDetailsRequest, VerifyPrepaidNumberDetails>(relativeUrl, model);
        }

        /// <summary>
        /// GetNumberDetails and GetQuickNumberDetails share request and response types and differ
        /// only by the quick segment in the route.
        /// </summary>
        public async Task<GetNumberDetailsResponse> GetNumberDetails(GetNumberDetailsRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "payment/number/details";

            return await PostWithJSON<GetNumberDetailsRequest, GetNumberDetailsResponse>(relativeUrl, model);
        }

        public async Task<GetNumberDetailsResponse> GetQuickNumberDetails(GetNumberDetailsRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "payment/quick/number/details";

            return await PostWithJSON<GetNumberDetailsRequest, GetNumberDetailsResponse>(relativeUrl, model);
        }
    }
}
