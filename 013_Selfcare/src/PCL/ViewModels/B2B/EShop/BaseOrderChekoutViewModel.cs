/*
 * Runs an order checkout screen in two stages. The first is a one-time password check that unlocks
 * checkout. The second is a card payment that opens a web dialog and polls billing until the
 * transaction succeeds or is cancelled. LoadDataAsync resets state, requests a new OTP and
 * restarts a countdown from 30. Timer events lower OTPTimerWatch, and its setter refreshes the
 * label and enables Resend only at zero. A six-character OTP is validated on the server, and the
 * result drives IsNextButtonEnabled. Subclasses call StartPayment, implement
 * PaymentDoneSuccessfulyHandler, and may override the checkout command, the request builder and
 * LoadData.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.B2B.BL.Manager;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.XamarinUtils;
using Xamarin.Essentials;
using static Selfcare.BL.Models.BeginPaymentTransactionRequest;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    /// <summary>
    /// Abstract base for checkout screens; a derived class must implement
    /// PaymentDoneSuccessfulyHandler, which the payment polling loop awaits once a transaction
    /// reports SUCCESS.
    /// </summary>
    public abstract class BaseOrderChekoutViewModel : B2BBaseSideMenuViewModel
    {
        public int OTPTimerWatch
        {
            get
            {
                return _oTPTimerWatch;
            }
            set
            {
                // Every assignment, including each timer decrement, reformats the countdown label
                // and recomputes whether Resend is enabled, so these two never lag behind the
                // counter.
                Set(() => OTPTimerWatch, ref _oTPTimerWatch, value);
                setTimerLabel();
                enableOrDisableResendButton();
            }
        }

        public bool IsValidOTP
        {
            get
            {
                return _isValidOTP;
            }
            set
            {
                Set(() => IsValidOTP, ref _isValidOTP, value);
            }
        }

        public string ValidationAndPaymentText
        {
            get
            {
                return _validationAndPaymentText;
            }
            set
            {
                Set(() => ValidationAndPaymentText, ref _validationAndPaymentText, value);
            }
        }

        public string ValidationYourselfText
        {
            get
            {
                return _validationYourselfText;
            }
            set
            {
                Set(() => ValidationYourselfText, ref _validationYourselfText, value);
            }
        }

        public string EnterOTPText
        {
            get
            {
                return _enterOTPText;
            }
            set
            {
                Set(() => EnterOTPText, ref _enterOTPText, value);
            }
        }

        public string ResendOTPAlertText
        {
            get
            {
                return _resendOTPAlertText;
            }
            set
            {
                Set(() => ResendOTPAlertText, ref _resendOTPAlertText, value);
            }
        }

        public string DidntReceiveCodeText
        {
            get
            {
                return _didntReceiveCodeText;
            }
            set
            {
                Set(() => DidntReceiveCodeText, ref _didntReceiveCodeText, value);
            }
        }

        public string ResendButtonText
        {
            get
            {
                return _resendButtonText;
            }
            set
            {
                Set(() => ResendButtonText, ref _resendButtonText, value);
            }
        }

        public string SelectPaymentOptionText
        {
            get
            {
                return _selectPaymentOptionText;
            }
            set
            {
                Set(() => SelectPaymentOptionText, ref _selectPaymentOptionText, value);
            }
        }

        public string DebitOrCreditCardText
        {
            get
            {
                return _debitOrCreditCardText;
            }
            set
            {
                Set(() => DebitOrCreditCardText, ref _debitOrCreditCardText, value);
            }
        }

        public string TotalText
        {
            get
            {
                return _totalText;
            }
            set
            {
                Set(() => TotalText, ref _totalText, value);
            }
        }

        public string UpfrontText
        {
            get
            {
                return _upfrontText;
            }
            set
            {
                Set(() => UpfrontText, ref _upfrontText, value);
            }
        }

        public bool IsChangeBasePlanScreen
        {
            get
            {
                return _isChangeBasePlanScreen;
            }
            set
            {
                Set(() => IsChangeBasePlanScreen, ref _isChangeBasePlanScreen, value);
            }
        }

        public string OTPValue
        {
            get
            {
                return _OTPValue;
            }
            set
            {
                Set(() => OTPValue, ref _OTPValue, value);
                // The validation task is started but not awaited, so the setter returns before the
                // server answers; IsLoading and IsNextButtonEnabled are updated later when
                // ValidateOTP finishes.
                ValidateOTP();
            }
        }

        public string UpfrontCost
        {
            get
            {
                return _upfrontCost;
            }
            set
            {
                Set(() => UpfrontCost, ref _upfrontCost, value);
            }
        }


        public bool IsPaymentOptionVisible
        {
            get
            {
                return _isPaymentOptionVisible;
            }
            set
            {
                Set(() => IsPaymentOptionVisible, ref _isPaymentOptionVisible, value);
            }
        }

        public string BackButtonText
        {
            get
            {
                return _backButtonText;
            }
            set
            {
                Set(() => BackButtonText, ref _backButtonText, value);
            }
        }

        public string CheckoutButtonText
        {
            get
            {
                return _checkoutButtonText;
            }
            set
            {
                Set(() => CheckoutButtonText, ref _checkoutButtonText, value);
            }
        }

        public string SessionExpiryLabel
        {
            get
            {
                return _sessionExpiryLabel;
            }
            set
            {
                Set(() => SessionExpiryLabel, ref _sessionExpiryLabel, value);
            }
        }

        public string OrderSummaryLabel
        {
            get
            {
                return _orderSummaryLabel;
            }
            set
            {
                Set(() => OrderSummaryLabel, ref _orderSummaryLabel, value);
            }
        }

        public string TimerSecondsTextLabel
        {
            get
            {
                return _timerSecondsTextLabel;
            }
            set
            {
                Set(() => TimerSecondsTextLabel, ref _timerSecondsTextLabel, value);
            }
        }

        public bool ResendOTPEnable
        {
            get
            {
                return _resendOTPEnable;
            }
            set
            {
                Set(() => ResendOTPEnable, ref _resendOTPEnable, value);
            }
        }

        /// <summary>
        /// Built by the overridable CreateCheckoutCommand during construction.
        /// </summary>
        public RelayCommand CheckoutCommand { get; private set; }

        /// <summary>
        /// Set only by StartPayment when the backend returns a positive id; the polling loop copies
        /// it at start, so a later payment does not change the id an earlier loop checks.
        /// </summary>
        public int TransactionId { get; private set; }

        /// <summary>
        /// When true, the next LoadDataAsync clears it and returns at once, keeping the entered
        /// OTP, the timer and the loaded data instead of requesting a new code.
        /// </summary>
        public bool isBackNavigation;

        /// <summary>
        /// Starting value for the OTP countdown, used in the constructor, GenerateOTP and the
        /// resend command.
        /// </summary>
        private const int timerSecondsCoundownValue = 30;
        /// <summary>
        /// Label template cached by LoadLabels; while it is null, setTimerLabel leaves the
        /// countdown label unchanged.
        /// </summary>
        private string _secsWithValue;
        /// <summary>
        /// Raises IntervalPassed and ReachedZero, which step and clamp OTPTimerWatch; it is reset
        /// and restarted on each OTP request.
        /// </summary>
        private ICountDownTimer _countDownTimer;
        private IB2BEShopManager _eshopManager;

        public bool isEshopFlow = false;

        /// <summary>
        /// Replaced on every VerifyPaymentStatus call; CancelPaymentCommand cancels whichever
        /// source is current at that moment.
        /// </summary>
        protected CancellationToken PaymentToken;
        protected CancellationTokenSource PaymentCancellationSourceToken;

        /// <summary>
        /// Default checkout only navigates to the success view once the OTP has been validated.
        /// Because the constructor calls this virtual method, an override runs before the derived
        /// constructor body and cannot rely on fields that body sets.
        /// </summary>
        protected virtual RelayCommand CreateCheckoutCommand()
        {
            return new RelayCommand(
                () =>
                {
                    // IsNextButtonEnabled mirrors IsValidOTP through SetNextButtonValidation, so
                    // this guard blocks checkout until a valid code has been confirmed.
                    if (IsNextButtonEnabled)
                    {
                        NavigateTo(ViewModelLocator.OrderSuccessView, NavigationStackMode.NORMAL);
                    }

                }, false);
        }

        int _oTPTimerWatch;
        bool _isValidOTP;

        string _validationAndPaymentText;
        string _validationYourselfText;
        string _enterOTPText;
        string _resendOTPAlertText;
        string _didntReceiveCodeText;
        string _resendButtonText;
        string _selectPaymentOptionText;
        string _debitOrCreditCardText;
        string _totalText;
        string _upfrontText;
        bool _isChangeBasePlanScreen;
        string _OTPValue;
        string _upfrontCost;
        bool _isPaymentOptionVisible;
        string _backButtonText;
        string _checkoutButtonText;
        string _sessionExpiryLabel;
        string _orderSummaryLabel;
        string _timerSecondsTextLabel;
        bool _resendOTPEnable;

        /// <summary>
        /// Creates the commands and the countdown timer but starts neither the timer nor an OTP
        /// request; those wait for LoadDataAsync.
        /// </summary>
        public BaseOrderChekoutViewModel()
        {
            IsToHideBackButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;

            CheckoutCommand = CreateCheckoutCommand();
            ResendOTPCommand = CreateResendOTPCommandAsync();
            CancelPaymentCommand = CreateCancelPaymentCommand();

            RaisePropertyChanged(nameof(IsChangeBasePlanScreen));
            IsNextButtonEnabled = false;

            // Setting 30 here leaves ResendOTPEnable false. setTimerLabel does nothing yet because
            // _secsWithValue is still null, which is why the label is formatted explicitly below.
            OTPTimerWatch = timerSecondsCoundownValue;
            _countDownTimer = new CountDownTimer(TimeSpan.FromSeconds(OTPTimerWatch));
            _countDownTimer.IntervalPassed += _countDownTimer_IntervalPassed;
            _countDownTimer.ReachedZero += _countDownTimer_ReachedZero;
            // Shows a zero reading ("00:00" inside the localized template) until LoadLabels has
            // cached the template and the timer starts changing the value.
            TimerSecondsTextLabel = string.Format(_languageManager.Language.Unit.SecsWithValue, TimeSpan.FromSeconds(0).ToString(@"mm\:ss", CultureInfo.InvariantCulture));

            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
        }
        /// <summary>
        /// Order matters: Cleanup clears the previous OTP state before a new code is requested, and
        /// LoadLabels runs last, so the countdown label only starts tracking ticks once its
        /// template is cached.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            if (isBackNavigation)
            {
                isBackNavigation = false;
                return;
            }

            // Clearing OTPValue runs ValidateOTP with an empty value, which makes no request and
            // sets IsNextButtonEnabled to the reset IsValidOTP (false).
            Cleanup();
            await GenerateOTP();

            await base.LoadDataAsync();
            await LoadData();
            LoadLabels();

            isBackNavigation = false;
        }

        /// <summary>
        /// Hook for derived screens to load their own order data after the base data and before
        /// labels are set; the default does nothing.
        /// </summary>
        protected virtual async Task LoadData() { }

        void LoadLabels()
        {
            _secsWithValue = _languageManager.Language.Unit.SecsWithValue;
            ValidationAndPaymentText = _languageManager.Language.Title.ValidationAndPaymentTitle;
            ValidationYourselfText = _languageManager.Language.Label.ValidationYourselfText;
            EnterOTPText = _languageManager.Language.Label.EnterOTP;
            DidntReceiveCodeText = _languageManager.Language.Label.DidnotReciveOTP;
            ResendButtonText = _languageManager.Language.BtnLabel.ResendButton;
            SelectPaymentOptionText = _languageManager.Language.Label.SelectPaymentOptionText;
            DebitOrCreditCardText = _languageManager.Language.Label.DebitOrCreditCardLabel;
            TotalText = _languageManager.Language.Label.Total;
            UpfrontText = _languageManager.Language.Label.UpfrontText;
            BackButtonText = _languageManager.Language.BtnLabel.Back;
            OrderSummaryLabel = _languageManager.Language.Label.OrderSummaryLabel;
            // Cleared on each load, so a "code resent" notice from an earlier visit is not shown
            // again.
            ResendOTPAlertText = "";
        }

        /// <summary>
        /// Forces the counter to exactly zero so Resend becomes enabled even if interval events
        /// left it above zero.
        /// </summary>
        private void _countDownTimer_ReachedZero(object sender, EventArgs e)
        {
            OTPTimerWatch = 0;
        }

        /// <summary>
        /// Stops at zero rather than going negative. The setter already raises the change
        /// notification, so the extra RaisePropertyChanged only notifies again.
        /// </summary>
        private void _countDownTimer_IntervalPassed(object sender, EventArgs e)
        {
            if (OTPTimerWatch != 0)
            {
                OTPTimerWatch--;
                RaisePropertyChanged(() => OTPTimerWatch);
            }
        }

        private void setTimerLabel()
        {
            if (_secsWithValue != null)
            {
                // Formats the remaining count as minutes and seconds with the invariant culture,
                // so 30 becomes "00:30" and 75 would become "01:15", inserted into the localized
                // template.
                TimerSecondsTextLabel = string.Format(_secsWithValue, TimeSpan.FromSeconds(OTPTimerWatch).ToString(@"mm\:ss", CultureInfo.InvariantCulture)); ;
                RaisePropertyChanged(() => TimerSecondsTextLabel);
            }
        }

        /// <summary>
        /// Resend is allowed only once the countdown has fully run out; any other value, including
        /// a fresh 30, disables it.
        /// </summary>
        void enableOrDisableResendButton()
        {
            ResendOTPEnable = OTPTimerWatch == 0;
            RaisePropertyChanged(() => ResendOTPEnable);
        }

        /// <summary>
        /// Used on first load. The timer is restarted before the network call, so the countdown
        /// runs even when sending the code fails, and both failure kinds only show an alert and are
        /// not rethrown.
        /// </summary>
        private async Task GenerateOTP()
        {
            try
            {
                IsLoading = true;
                OTPTimerWatch = timerSecondsCoundownValue;
                _countDownTimer.Reset();
                _countDownTimer.Start();
                // The code is requested for the active user's MSISDN; a RequestError shows the
                // server's message and any other exception shows a generic one.
                await UserManager.GenerateOTPMatrix20(UserManager.Instance.ActiveUser.Msisdn);
                ResendOTPAlertText = "";
            }
            catch (RequestError ex)
            {
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception)
            {
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Used by the resend command. On success it shows the "code resent" notice and reloads
        /// base data, but unlike GenerateOTP it does not touch the timer, which the command
        /// restarts afterwards.
        /// </summary>
        private async Task ResendGenerateOTP()
        {
            try
            {
                IsLoading = true;
                await UserManager.GenerateOTPMatrix20(UserManager.Instance.ActiveUser.Msisdn);
                ResendOTPAlertText = _languageManager.Language.Label.ResendOtpAlert;
                await base.LoadDataAsync();
            }
            catch (RequestError ex)
            {
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception)
            {
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
        }

        public RelayCommand ResendOTPCommand { get; private set; }
        /// <summary>
        /// The timer is reset to 30 and restarted after the request whether or not it succeeded,
        /// because ResendGenerateOTP handles its own errors and never throws.
        /// </summary>
        RelayCommand CreateResendOTPCommandAsync()
        {
            return new RelayCommand(async () =>
            {
                //1. Generate OTP
                IsLoading = true;
                await ResendGenerateOTP();
                OTPTimerWatch = timerSecondsCoundownValue;
                _countDownTimer.Reset();
                _countDownTimer.Start();
                IsLoading = false;
            }, false);
        }

        /// <summary>
        /// Only a non-empty value of exactly six characters reaches the server. In every case the
        /// finally block clears IsLoading and the last step copies IsValidOTP into
        /// IsNextButtonEnabled.
        /// </summary>
        async Task ValidateOTP()
        {
            try
            {
                if (!string.IsNullOrEmpty(OTPValue) && OTPValue.Length == 6)
                {
                    IsLoading = true;
                    // The result is stored before the check below, so a rejected code leaves
                    // IsValidOTP false and keeps checkout disabled.
                    IsValidOTP = await B2BServiceManager.ValidateOTP(UserManager.Instance.ActiveUser.Msisdn, OTPValue);

                    if (!IsValidOTP)
                    {
                        DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.InvalidOTP);
                    }
                }
            }
            catch (RequestError ex)
            {
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, ex.Message);
            }
            catch (Exception)
            {
                // Any unexpected failure during validation is reported as an invalid OTP rather
                // than a generic error.
                DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.InvalidOTP);
            }
            finally
            {
                IsLoading = false;
            }

            // Runs after the try block even when validation threw, so the Next button always
            // reflects the latest IsValidOTP.
            SetNextButtonValidation();
        }

        /// <summary>
        /// Awaited by the polling loop after it has stopped polling and cancelled its own token
        /// source; it runs in that background loop, not on the main thread.
        /// </summary>
        protected abstract Task PaymentDoneSuccessfulyHandler();

        void SetNextButtonValidation()
        {
            IsNextButtonEnabled = IsValidOTP;
        }

        /// <summary>
        /// Starts a card payment for the given cost and target numbers. Only a positive transaction
        /// id opens the web dialog and starts polling; RequestError and TaskCanceledException
        /// become warnings, while other exceptions, including the ArgumentNullException from
        /// CreateCheckoutRequest, reach the caller.
        /// </summary>
        protected async Task StartPayment(double cost, string telcoMsdn = null, Dictionary<string, float> numbers = null, TransactionType transactionType = TransactionType.B_2_B_DIGITAL_ACTIVATION)
        {
            try
            {
                var responce = await EShopServiceManager.BeginPaymentTransaction(CreateCheckoutRequest(cost, telcoMsdn, numbers, transactionType));
                var title = _languageManager.Language.BtnLabel.PayNow;
                if (responce.transactionId > 0)
                {
                    TransactionId = responce.transactionId;

                    // The dialog receives CancelPaymentCommand, so cancelling it stops the polling
                    // loop started on the next line through the shared token source.
                    DialogService.ShowWebDialog(title, null, null, responce.beginPaymentTransactionResult, null, "", CancelPaymentCommand);
                    VerifyPaymentStatus();
                }
                else
                {
                    ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
                }
            }
            catch (RequestError ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            catch (TaskCanceledException)
            {
                ErrorShowWarningMessage("Payment cancelled");
            }
        }

        /// <summary>
        /// Builds one SelfCarePayment per entry in numbers (key in the second position, value in
        /// the fourth), then one for telcoMsdn with cost. For example, numbers {A: 10, B: 5} plus
        /// telcoMsdn X with cost 20 gives three payments in the order A, B, X.
        /// </summary>
        protected virtual BeginPaymentTransactionRequest CreateCheckoutRequest(double cost, string telcoMsdn = null, Dictionary<string, float> numbers = null, TransactionType transactionType = TransactionType.B_2_B_DIGITAL_ACTIVATION)
        {
            var payments = new List<SelfCarePayment>();

            // At least one target is required. An empty but non-null numbers map with a null
            // telcoMsdn passes this check and yields a request with no payments.
            if (telcoMsdn == null && numbers == null)
            {
                throw new ArgumentNullException("CreateCheckoutRequest expects on the param telcoMsdn or numbers as mandatory feild");
            }

            if (numbers != null && numbers.Any())
            {
                foreach (var number in numbers)
                {
                    payments.Add(
                        new SelfCarePayment(
                            "0",
                            number.Key,
                            0,
                            number.Value,
                            0,
                            0
                        )
                    );
                }
            }

            if (telcoMsdn != null)
            {
                payments.Add(
                new SelfCarePayment(
                    "0",
                    telcoMsdn,
                    0,
                    cost,
                    0,
                    0
                    )
                );
            }

            // The request is always card-only, starts in the STARTED status, and carries the
            // active user's Id and CivilId along with the given transaction type.
            return new BeginPaymentTransactionRequest(
                    " ",
                    new ItaResponse(),
                    payments,
                    RequestStatus.STARTED,
                    "",
                    transactionType,
                    " ",
                    " ",
                    UserManager.Instance.ActiveUser.Id,
                    PaymentType.CARD_PAYMENT_ONLY,
                    " ",
                    UserManager.Instance.ActiveUser.CivilId
                );
        }

        /// <summary>
        /// Overridable error path that by default shows the message as a warning.
        /// </summary>
        protected virtual void PaymentErrorHandler(string errorMessage)
        {
            ErrorShowWarningMessage(errorMessage);
        }

        public RelayCommand CancelPaymentCommand { get; private set; }
        RelayCommand CreateCancelPaymentCommand()
        {
            return new RelayCommand(
               () =>
               {
                   // The null check makes this a no-op before any payment has started; afterwards
                   // it cancels the token used by the newest polling loop.
                   PaymentCancellationSourceToken?.Cancel();
               }, false);
        }

        void VerifyPaymentStatus()
        {
            // Each call creates a new source, so a cancelled earlier payment does not stop this
            // loop.
            PaymentCancellationSourceToken = new CancellationTokenSource();
            bool shouldCheckTransactionStatus = true;

            PaymentToken = PaymentCancellationSourceToken.Token;
            // Local copies are captured so that a later payment replacing the fields or
            // TransactionId does not change which token or transaction this loop uses.
            var cancellationSource = PaymentCancellationSourceToken;
            var token = PaymentToken;
            var transactionId = TransactionId;
            // Polls every 5 seconds until the transaction reports SUCCESS or the token is
            // cancelled; any other status keeps the loop running. The token is passed to StartNew
            // only to skip starting if already cancelled; the loop itself checks
            // IsCancellationRequested before each round. StartNew with an async lambda returns a
            // Task<Task> that is not awaited, so a failed status call is caught inside the loop
            // and retried on the next round.
            Task.Factory.StartNew
                (
                    async () =>
                    {
                        while (shouldCheckTransactionStatus)
                        {
                            if (!token.IsCancellationRequested)
                            {
                                try
                                {
                                await Task.Delay(5000, token);
                                var transactionStatusRequest = new Matrixx20TransactionStatusRequest { UserId = UserManager.Instance.ActiveUser.Id, TransactionId = transactionId };
                                var status = await Matrixx20BillingManager.VerifyPaymentTransaction(transactionStatusRequest);
                                // The status string is compared with the enum name; any other
                                // status, or a failed call, leaves the loop polling.
                                if (status.Result.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                                {
                                    // Only the dialog close is marshalled to the main thread; the
                                    // steps after it run in the background loop.
                                    RunOnMainThread(async () => await DialogService.CloseCurrentDialog());
                                    shouldCheckTransactionStatus = false;
                                    // Cancels this loop's own source, so the token is already
                                    // cancelled when the loop checks it again after the handler
                                    // returns.
                                    cancellationSource.Cancel();
                                    IsBusy = false;
                                    await PaymentDoneSuccessfulyHandler();
                                }
                                }
                                catch (Exception)
                                {
                                    // A failed round is retried on the next pass unless the
                                    // payment was cancelled.
                                }
                            }
                            else
                            {
                                // Reached after a cancel from the dialog or after success; a
                                // cancel during Task.Delay throws, is swallowed by the catch, and
                                // ends up here on the next pass.
                                shouldCheckTransactionStatus = false;
                            }
                        }
                    }, PaymentToken
                );
        }

        /// <summary>
        /// Resets OTP state on top of the base cleanup; LoadDataAsync calls it before requesting a
        /// fresh code.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            IsValidOTP = false;
            // Goes through the property setter, so it also runs ValidateOTP, which skips the
            // request for an empty value and disables the Next button.
            OTPValue = string.Empty;
        }
    }
}
