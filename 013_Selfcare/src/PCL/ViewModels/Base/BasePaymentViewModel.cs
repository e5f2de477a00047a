/*
 * Starts card payments through the billing manager, shows the returned payment page in a web
 * dialog, then polls the transaction status until it succeeds, fails or is cancelled. Each start
 * method follows the same path: request a transaction, store TransactionId, open the dialog wired
 * to CancelPaymentCommand, then call VerifyPaymentStatus. A failed request only shows the error
 * message. The polling task reports the outcome twice: as a Messenger message under a
 * BasePaymentMessengerKeys token, and through the abstract success or failure handler that a
 * subclass implements. CancelPaymentCommand stops polling through the shared cancellation source.
 */
using System;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Utils;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikData.Enums;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Extensions;

namespace Selfcare.PCL.ViewModels.Base
{
    public abstract class BasePaymentViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Each start method sets this from the billing response before polling begins. It must
        /// hold a value, because the polling loop reads it with .Value.
        /// </summary>
        protected int? TransactionId;
        /// <summary>
        /// Both fields are replaced on each VerifyPaymentStatus call. CancelPaymentCommand cancels
        /// whichever source is current.
        /// </summary>
        protected CancellationToken PaymentToken;
        protected CancellationTokenSource PaymentCancellationSourceToken;

        /// <summary>
        /// Filled by GetSavedCards, where Reset replaces the whole content.
        /// </summary>
        public FastObservableCollection<PaymentTokenData> SavedCardsList { get; set; }

        #endregion Properties

        #region Constructors

        public BasePaymentViewModel()
        {
            SavedCardsList = new FastObservableCollection<PaymentTokenData>();

            CancelPaymentCommand = CreateCancelPaymentCommand();
        }

        #endregion Constructors

        #region Behaviours

        protected async Task StartPaymentForSimReplacement(double valueToBePayed, string msisdn, long id)
        {
            // An active user must exist. Its Id is read before the request and passed on to the
            // status polling.
            var userId = UserManager.Instance.ActiveUser.Id;
            // Unlike the device installment and gift card methods, this method and
            // StartPaymentForCreditAndDebitCard do not toggle IsLoading.
            var request = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForSimReplacement(valueToBePayed, msisdn, id);
            var payNow = _languageManager.Language.BtnLabel.PayNow;

            if (request.HasSuccess)
            {
                TransactionId = request.Result.TransactionId;
                djv.ShowWebDialog(payNow, null, null, request.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(request.ErrorMessage, null);
            }
        }

        private void VerifyPaymentStatus(long userId)
        {
            // The fields are copied into locals that the lambda captures. A later payment that
            // replaces TransactionId or the source therefore leaves this loop unchanged, and
            // CancelPaymentCommand then reaches only the newest loop.
            PaymentCancellationSourceToken = new CancellationTokenSource();
            bool shouldCheckTransactionStatus = true;
            PaymentToken = PaymentCancellationSourceToken.Token;
            var cancellationSource = PaymentCancellationSourceToken;
            var paymentToken = PaymentToken;
            var transactionId = TransactionId;

            // Nothing awaits the started task, so VerifyPaymentStatus returns at once while
            // polling goes on. The token passed to StartNew only stops the start if it is already
            // cancelled.
            Task.Factory.StartNew(async () =>
            {
                while (shouldCheckTransactionStatus)
                {
                    if (!paymentToken.IsCancellationRequested)
                    {
                        // Each check waits 5 s first, so the first status request goes out 5 s
                        // after the dialog opens. The delay takes no token, so a cancel during the
                        // wait is noticed only after the next status request.
                        await Task.Delay(5000);

                        var requestCheckTransactionStatus = await Matrixx20BillingManager.VerifyPaymentTransaction(new CymevikData.Matrixx20.Models.RequestModels.Matrixx20TransactionStatusRequest()
                        {
                            UserId = userId,
                            TransactionId = transactionId.Value
                        });

                        // The status is compared with the enum name as text. A null Result or any
                        // other status leaves the flag set, and the loop polls again.
                        if (requestCheckTransactionStatus.Result?.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                        {
                            // Recipients registered for this token get the message first. The flag
                            // and the source cancel then end the loop, and the subclass handler
                            // runs last with the captured transaction id.
                            Messenger.Default.Send<string>("closeIt", BasePaymentMessengerKeys.PaymentDoneSuccessfully);
                            shouldCheckTransactionStatus = false;
                            cancellationSource.Cancel();
                            PaymentDoneSuccessfulyHandler(transactionId.GetValueOrDefault());
                        }
                        else if (requestCheckTransactionStatus.Result?.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                        {
                            Messenger.Default.Send<string>("closeIt", BasePaymentMessengerKeys.PaymentFailed);
                            shouldCheckTransactionStatus = false;
                            cancellationSource.Cancel();
                            PaymentFailedHandler();
                        }
                    }
                    else
                        shouldCheckTransactionStatus = false;
                }
            }, paymentToken);
        }

        public async Task StartPaymentForCreditAndDebitCard(double valueToBePayed, string paymentTokenId = "")
        {
            var userId = UserManager.Instance.ActiveUser.Id;
            var request = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForCreditAndDebitCard(valueToBePayed, paymentTokenId);
            var payNow = _languageManager.Language.BtnLabel.PayNow;

            if (request.HasSuccess)
            {
                TransactionId = request.Result.TransactionId;
                djv.ShowWebDialog(payNow, null, null, request.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(request.ErrorMessage, null);
            }
        }

        public async Task Matrixx20BeginPaymentTransactionForDeviceInstallment(double valueToBePayed, string paymentTokenId = "")
        {
            // IsLoading is shown only while the begin request runs and is cleared before the
            // dialog opens.
            IsLoading = true;
            var userId = UserManager.Instance.ActiveUser.Id;
            var request = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForDeviceInstallment(valueToBePayed, paymentTokenId);
            var payNow = _languageManager.Language.BtnLabel.PayNow;
            IsLoading = false;

            if (request.HasSuccess)
            {
                TransactionId = request.Result.TransactionId;
                djv.ShowWebDialog(payNow, null, null, request.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(request.ErrorMessage, null);
            }
        }

        /// <summary>
        /// This calls the same manager method as StartPaymentForGiftCardPurchase_PrePaid and
        /// follows the same flow.
        /// </summary>
        public async Task Matrixx20BeginPaymentTransactionForGiftCard_Prepaid(double valueToBePayed, string paymentTokenId = "")
        {
            IsLoading = true;
            var userId = UserManager.Instance.ActiveUser.Id;
            var request = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForGiftCard_Prepaid(valueToBePayed, paymentTokenId);
            var payNow = _languageManager.Language.BtnLabel.PayNow;
            IsLoading = false;

            if (request.HasSuccess)
            {
                TransactionId = request.Result.TransactionId;
                djv.ShowWebDialog(payNow, null, null, request.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(request.ErrorMessage, null);
            }
        }

        public async Task StartPaymentForGiftCardPurchase_PrePaid(double valueToBePayed, string paymentTokenId = "")
        {
            IsLoading = true;
            var userId = UserManager.Instance.ActiveUser.Id;
            var request = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForGiftCard_Prepaid(valueToBePayed, paymentTokenId);
            var payNow = _languageManager.Language.BtnLabel.PayNow;
            IsLoading = false;

            if (request.HasSuccess)
            {
                TransactionId = request.Result.TransactionId;
                djv.ShowWebDialog(payNow, null, null, request.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(request.ErrorMessage, null);
            }
        }

        public async Task StartPaymentForGiftCardPurchase_PostPaid(double valueToBePayed, string paymentTokenId = "")
        {
            IsLoading = true;
            var userId = UserManager.Instance.ActiveUser.Id;
            var request = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForGiftCard_PostPaid(valueToBePayed, paymentTokenId);
            var payNow = _languageManager.Language.BtnLabel.PayNow;
            IsLoading = false;

            if (request.HasSuccess)
            {
                TransactionId = request.Result.TransactionId;
                djv.ShowWebDialog(payNow, null, null, request.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                VerifyPaymentStatus(userId);
            }
            else
            {
                ErrorShowWarningMessage(request.ErrorMessage, null);
            }
        }

        /// <summary>
        /// With at least one card, the list is replaced and loading is cleared. A failed response
        /// or a thrown RequestError skips the list and starts a card payment for the same amount
        /// without a saved-card token. A successful empty result changes nothing here.
        /// </summary>
        public async Task GetSavedCards(double amount)
        {
            try
            {
                IsLoading = true;

                var responseRequest = await Matrixx20PlanManager.Instance.GetSavedCardsList(GeneralUtils.SupportApplePay);
                if (responseRequest.HasSuccess)
                {
                    if (responseRequest.Result.Count > 0)
                    {
                        SavedCardsList.Reset(responseRequest.Result);
                        IsLoading = false;
                    }
                }
                else
                {
                    await StartPaymentForCreditAndDebitCard(amount);
                    IsLoading = false;
                }
            }
            catch (RequestError)
            {
                // The fallback runs inside the catch block, so an exception thrown by
                // StartPaymentForCreditAndDebitCard is not caught by this handler.
                await StartPaymentForCreditAndDebitCard(amount);
                IsLoading = false;
            }
        }

        #endregion Behaviours

        #region Virtual Methods

        /// <summary>
        /// By default the message goes through both warning methods. An override can replace both
        /// calls.
        /// </summary>
        protected virtual void PaymentErrorHandler(string errorMessage)
        {
            ShowWarningMessage(errorMessage, null);
            ErrorShowWarningMessage(errorMessage, null);
        }

        #endregion Virtual Methods

        #region Abstract Methods

        /// <summary>
        /// Called from the polling task after the success message is sent, with the transaction id
        /// that the loop captured.
        /// </summary>
        protected abstract void PaymentDoneSuccessfulyHandler(int transactionID);

        /// <summary>
        /// Called from the polling task after the failure message is sent.
        /// </summary>
        protected abstract void PaymentFailedHandler();

        #endregion Abstract methods

        #region Commands

        public RelayCommand CancelPaymentCommand { get; private set; }

        private RelayCommand CreateCancelPaymentCommand()
        {
            return new RelayCommand(() =>
            {
                // Does nothing before the first payment, because the source is still null.
                // Afterwards it cancels the current source, which ends the polling loop at its
                // next check without calling either handler.
                PaymentCancellationSourceToken?.Cancel();
            });
        }

        #endregion Commands

        /// <summary>
        /// Tokens for Messenger.Default. The polling loop sends the string "closeIt" under
        /// PaymentDoneSuccessfully or PaymentFailed, so recipients must register for string
        /// messages with these tokens.
        /// </summary>
        public static class BasePaymentMessengerKeys
        {
            public const string PaymentDoneSuccessfully = "PaymentDoneSuccessfully";

            public const string HandleError = "HandleError";

            public const string PaymentFailed = "PaymentFailed";
        }

        public override void Clean(string key)
        {
            base.Clean(key);
        }
    }
}
