/*
 * Abstract base for OTP entry screens covering SMS, email and gift-card codes. Loading clears the
 * entry and starts a 30-second countdown; its ticks update a mm:ss label and keep resend disabled
 * until the count reaches zero. Typing the last digit into PinText starts validation by SMS or by
 * email, depending on IsToVerifyEmailOTP. Subclasses supply the success and failure steps, and a
 * failed check shows a dialog whose OK button is GoCancelCommand. The number used for SMS codes
 * comes either from the digital track-order search or from the SIM-replacement data.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.BL.EntityManager;
using Selfcare.Utils;
using Selfcare.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL
{
    public abstract class BaseVerifyOTPViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// PinText starts validation when its length equals this count. The constructor sets it to
        /// 6, and subclasses can change it.
        /// </summary>
        public int NumberOfPinDigits;
        private bool _resendOTPEnable;
        /// <summary>
        /// Starting value in seconds for the resend countdown, used on load and after a successful
        /// SMS resend.
        /// </summary>
        private const int timerSecondsCoundownValue = 30;
        /// <summary>
        /// Localized format string for the timer label. setTimerLabel does nothing while this is
        /// null, which holds until LoadLabels runs.
        /// </summary>
        private string _secsWithValue;

        private ICountDownTimer _countDownTimer;

        //Properties
        private int _oTPTimerWatch;
        protected string _codeDidntArriveText;

        protected string _oTPSentText;

        protected string _oTPSentTextColor; // "#008A4A";
        private string _timerSecondsTextLabel;

        protected string _askForAnotherText;

        private string _pinText;

        private string _msisdn;

        private string _headerLabel;

        private string _headerDescLabel;
        /// <summary>
        /// Bound flag telling the view to clear the entered pin. It is set true on load, on the
        /// MSISDN resend and when either dialog command runs, and false while a code is being
        /// validated.
        /// </summary>
        protected bool _isToCleanPin;

        protected string _codeDidntArriveTextColor;

        protected string _askForAnotherTextColor;

        protected bool _isToVerifyEmailOTP;

        public BaseVerifyOTPViewModel()
        {
            this.GoCancelCommand = CreateGoToCancelCommand();
            this.GoSuccessCommand = CreateGoToSuccessCommand();
            this.BackCommand = CreateBackCommand();

            this.CodeDidntArriveTextColor = "#ED1C24";
            this.AskForAnotherTextColor = "#ED1C24";

            NumberOfPinDigits = 6;
            this.OTPSentTextColor = "#008A4A";

        }

        /// <summary>
        /// Base data loads first; then any old errors and the entered pin are cleared before the
        /// labels and countdown are set up.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            CleanFields();
            LoadLabels();
        }

        /// <summary>
        /// _secsWithValue must be assigned before OTPTimerWatch, because the property setter
        /// formats the label only when the format is not null. A new timer is built and subscribed
        /// on every call, then reset and started. Setting OTPTimerWatch to 30 leaves
        /// ResendOTPEnable false, because resend is enabled only at zero.
        /// </summary>
        private void LoadLabels()
        {
            this.CodeDidntArriveText = _languageManager.Language.Label.CodeDidntArrive;
            this.AskForAnotherText = _languageManager.Language.Label.AskAnotherHere;
            this.HeaderLabel = _languageManager.Language.Label.SimOTPVerification;

            this._secsWithValue = _languageManager.Language.Unit.SecsWithValue;

            this.OTPTimerWatch = timerSecondsCoundownValue;
            _countDownTimer = new CountDownTimer(TimeSpan.FromSeconds(this.OTPTimerWatch));
            _countDownTimer.IntervalPassed += _countDownTimer_IntervalPassed;
            _countDownTimer.ReachedZero += _countDownTimer_ReachedZero;
            TimerSecondsTextLabel = string.Format(_languageManager.Language.Unit.SecsWithValue, TimeSpan.FromSeconds(0).ToString(@"mm\:ss", CultureInfo.InvariantCulture));
            _countDownTimer.Reset();
            _countDownTimer.Start();
        }

        public void CleanFields()
        {
            this.Errors?.Clear();
            this.OTPSentText = string.Empty;
            IsToCleanPin = true;
        }

        public bool ResendOTPEnable
        {
            get => _resendOTPEnable;
            set => Set(() => ResendOTPEnable, ref _resendOTPEnable, value);
        }

        /// <summary>
        /// Every write re-formats the label and recomputes ResendOTPEnable, so the tick handlers
        /// and resend paths only need to assign the count. Example: 30 gives "00:30" inside the
        /// localized format, with resend off; 0 gives "00:00", with resend on.
        /// </summary>
        public int OTPTimerWatch
        {
            get => _oTPTimerWatch;
            set
            {
                Set(() => OTPTimerWatch, ref _oTPTimerWatch, value);
                setTimerLabel();
                enableOrDisableResendButton();
            }
        }

        /// <summary>
        /// Sets the count to 0 whatever its current value, which also enables resend through the
        /// property setter.
        /// </summary>
        private void _countDownTimer_ReachedZero(object sender, EventArgs e)
        {
            OTPTimerWatch = 0;
        }

        /// <summary>
        /// Each interval lowers the count by one and stops at 0, so the count never goes negative.
        /// </summary>
        private void _countDownTimer_IntervalPassed(object sender, EventArgs e)
        {
            if (this.OTPTimerWatch != 0)
            {
                this.OTPTimerWatch--;
                RaisePropertyChanged(() => OTPTimerWatch);
            }
        }

        /// <summary>
        /// Formats with TimeSpan mm:ss and the invariant culture: 75 seconds becomes "01:15", which
        /// is then placed into the localized format.
        /// </summary>
        private void setTimerLabel()
        {
            if (_secsWithValue != null)
            {
                TimerSecondsTextLabel = string.Format(_secsWithValue, TimeSpan.FromSeconds(OTPTimerWatch).ToString(@"mm\:ss", CultureInfo.InvariantCulture));
                RaisePropertyChanged(() => TimerSecondsTextLabel);
            }
        }

        private void enableOrDisableResendButton()
        {
            this.ResendOTPEnable = this.OTPTimerWatch == 0;
            RaisePropertyChanged(() => ResendOTPEnable);
        }

        public void NavigateToQuickLogin()
        {
            NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
        }


        /// <summary>
        /// Dismisses the keyboard and blocks pin clearing while the request runs. On success the
        /// subclass's OTPValidationSuccess runs; on failure OTPValidationFailed runs first, then
        /// the generic error dialog is shown. Being async void, this cannot be awaited, and its
        /// exceptions are not returned to the caller.
        /// </summary>
        public async void ValidateOTPAsync(string PinText)
        {
            Messenger.Default.Send("Dismiss", MessengerKeys.DismissKeyboard);

            IsLoading = true;
            IsToCleanPin = false;
            string usedNumber = "";


            // The digital path applies in two cases: nobody is signed in, an order is tracked
            // before login and the chosen plan is PREPAID_DIGITAL; or a signed-in digital or LTE
            // digital prepaid user is not in that pre-login tracking. Otherwise the
            // SIM-replacement MSISDN is used.
            if ((
                (!UserManager.Instance.HasActiveUser &&
                Globals.IsTrackOrderBeloreLogin &&
                OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                ||
                (UserManager.Instance.HasActiveUser &&
                !Globals.IsTrackOrderBeloreLogin && (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid))
                )
                && !Globals.IsFromESIMFlow
                )
            {
                usedNumber = Globals.DigitalTrackOrderSearchedNumber;
            }
            else
            {
                usedNumber = SimReplacementDataManager.Instance.msisdn;
            }


            // As in the other validators, the pin is reversed for Arabic on iOS.
            Matrixx20Response<bool> result = await Matrixx20UserManager.Instance.ValidateOTP(usedNumber, (Globals.ActiveLanguage == Language.ARABIC && Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS) ? ReverseString(PinText) : PinText, false);
            this.OTPSentText = "";
            if (result.HasSuccess)
            {
                OTPValidationSuccess();
                IsLoading = false;
            }
            else
            {
                OTPValidationFailed();
                djv.ShowGenericConfirmationDialog(
                "header_image",
                _languageManager.Language.Error.PinCodeVerificationFailed,
                "",
                 _languageManager.Language.BtnLabel.Ok,
                GoCancelCommand,
                 false,
                 null
                     );
                IsLoading = false;
            }
        }

        /// <summary>
        /// Hooks each concrete OTP screen implements. Every validate method calls the success hook;
        /// only ValidateOTPAsync calls the failure hook.
        /// </summary>
        protected abstract void OTPValidationSuccess();
        protected abstract void OTPValidationFailed();


        //csharp validateOTP with msisdn parameter
        protected async void ValidateOTPWithMsisdnAsync(string msisdn, string PinText)
        {
            // Same flow as ValidateOTPAsync, but the number comes from the caller and a failure
            // shows only the dialog, without calling OTPValidationFailed.
            Messenger.Default.Send("Dismiss", MessengerKeys.DismissKeyboard);

            IsLoading = true;
            IsToCleanPin = false;
            string pinTxt;

            if (Globals.ActiveLanguage == Language.ARABIC &&
                    Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                pinTxt = ReverseString(PinText);
            }
            else
            {
                pinTxt = PinText;
            }

            Matrixx20Response<bool> result = await Matrixx20UserManager.Instance.ValidateOTP(msisdn, pinTxt, false);
            this.OTPSentText = "";
            if (result.HasSuccess)
            {
                OTPValidationSuccess();
            }
            else
            {
                djv.ShowGenericConfirmationDialog(
                "header_image",
                _languageManager.Language.Error.PinCodeVerificationFailed,
                "",
                 _languageManager.Language.BtnLabel.Ok,
                GoCancelCommand,
                 false,
                 null
                     );
                IsLoading = false;
            }
        }

        //csharp resendOTP with msisdn
        protected async Task ResendOTPWithMsisdn(string msisdn)
        {
            // On success the status text turns green and the 30-second countdown restarts, which
            // disables resend again. On failure only the red failure text is shown. This returns a
            // Task, unlike the async void methods, so callers can await it.
            this.IsLoading = true;
            this.IsToCleanPin = true;

       
            var result = await Matrixx20UserManager.Instance.GenerateOTP(msisdn, false);
            if (result.HasSuccess)

            {
                this.OTPSentText = _languageManager.Language.Label.OTPSent;
                this.OTPSentTextColor = "#008A4A";
                OTPTimerWatch = timerSecondsCoundownValue;
                _countDownTimer.Reset();
                _countDownTimer.Start();
            }
            else
            {
                this.OTPSentText = _languageManager.Language.Label.OTPFailed;
                this.OTPSentTextColor = "#ED1C24";
            }
            IsLoading = false;
        }

        /// <summary>
        /// Picks the sending route with the same condition as ValidateOTPAsync. The digital route
        /// generates an SMS code for the searched number and restarts the countdown on success. The
        /// SIM-replacement route requests a code with the stored MSISDN and email, and on that
        /// route only the status text changes.
        /// </summary>
        public async void ResendOTP()
        {
            IsLoading = true;

            // The eSIM check applies to both branches, as in ValidateOTPAsync.
            if ((
                (!UserManager.Instance.HasActiveUser &&
                Globals.IsTrackOrderBeloreLogin &&
                OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                ||
                (UserManager.Instance.HasActiveUser &&
                !Globals.IsTrackOrderBeloreLogin && (UserManager.Instance.ActiveUser.IsDigitalUser || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid))
                )
                && !Globals.IsFromESIMFlow
                )
            {
                var result = await Matrixx20UserManager.Instance.GenerateOTP(Globals.DigitalTrackOrderSearchedNumber, false);
                if (result.HasSuccess)

                {
                    this.OTPSentText = _languageManager.Language.Label.OTPSent;
                    this.OTPSentTextColor = "#008A4A";
                    OTPTimerWatch = timerSecondsCoundownValue;
                    _countDownTimer.Reset();
                    _countDownTimer.Start();
                }
                else
                {
                    this.OTPSentText = _languageManager.Language.Label.OTPFailed;
                    this.OTPSentTextColor = "#ED1C24";
                }
            }
            else
            {
                Matrixx20SimReplacementSendOtpRequest matrixx20SimReplacement = new Matrixx20SimReplacementSendOtpRequest
                {
                    msisdn = SimReplacementDataManager.Instance.msisdn,
                    emailId = SimReplacementDataManager.Instance.email
                };
                Matrixx20Response<string> response = await Matrixx20SimReplacementManager.Instance.Matrixx20GetSimReplacementSendOtpEmail(matrixx20SimReplacement);
                if (response.HasSuccess)
                {
                    this.OTPSentText = _languageManager.Language.Label.OTPSent;
                    this.OTPSentTextColor = "#008A4A";
                }
                else
                {
                    this.OTPSentText = _languageManager.Language.Label.OTPFailed;
                    this.OTPSentTextColor = "#ED1C24";
                }
            }

            IsLoading = false;
        }


        /// <summary>
        /// Reads the pin from PinText rather than a parameter and checks it against the onboarding
        /// contact email. Success needs both a successful response and emailOTPValid. PinText is
        /// emptied first; that goes through the setter, but length 0 never equals
        /// NumberOfPinDigits, so no new validation starts.
        /// </summary>
        public async void ValidateEmailOTPAsync()
        {
            Messenger.Default.Send("Dismiss", MessengerKeys.DismissKeyboard);
            IsLoading = true;
            IsToCleanPin = false;

            string pinTxt;

            if (Globals.ActiveLanguage == Language.ARABIC &&
                    Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                pinTxt = ReverseString(PinText);
            }
            else
            {
                pinTxt = PinText;
            }

            Matrixx20Response<ValidateEmailOTPResponse> matrixx20Response = await Matrixx20UserManager.Instance.ValidateEmailOTP( OnBoardingDataManager.Instance.OBContactEmail,pinTxt);
            this.PinText = string.Empty;
            this.OTPSentText = "";
            if (matrixx20Response.HasSuccess && matrixx20Response.Result.emailOTPValid)
            {
                OTPValidationSuccess();
                IsLoading = false;
            }
            else
            {
                djv.ShowGenericConfirmationDialog(
                                              "header_image",
                                              _languageManager.Language.Error.PinCodeVerificationFailed,
                                              "",
                                               _languageManager.Language.BtnLabel.Ok,
                                              GoCancelCommand,
                                               false,
                                               null
                                           );
                IsLoading = false;
            }
        }


        /// <summary>
        /// Requests a new email code for the onboarding contact email. Success needs both
        /// HasSuccess and otpsent, and the countdown is left as it is.
        /// </summary>
        public async void ResendEmailOTP()
        {
            IsLoading = true;

            Matrixx20Response<GenerateEmailOtpResponse> matrixx20Response = await Matrixx20UserManager.Instance.GenerateEmailOtp(Selfcare.PCL.CymevikCore.Managers.OnBoarding.OnBoardingDataManager.Instance.OBContactEmail);
            if (matrixx20Response.HasSuccess && matrixx20Response.Result.otpsent)
            {
                this.OTPSentText = _languageManager.Language.Label.OTPSent;
                this.OTPSentTextColor = "#008A4A";
            }
            else
            {
                this.OTPSentText = _languageManager.Language.Label.OTPFailed;
                this.OTPSentTextColor = "#ED1C24";
            }

            IsLoading = false;
        }

        //GIFT

        public async void ValidateGiftCardOTPAsync(string PinText, long offerId)
        {
            // Validates the pin against the gift-card subscription for offerId. On failure the
            // dialog shows the server's ErrorMessage instead of the localized verification text.
            Messenger.Default.Send("Dismiss", MessengerKeys.DismissKeyboard);

            IsLoading = true;
            IsToCleanPin = false;

            string pinTxt;

            if (Globals.ActiveLanguage == Language.ARABIC &&
                    Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                pinTxt = ReverseString(PinText);
            }
            else
            {
                pinTxt = PinText;
            }


            Matrixx20Response<GiftCardSubscriptionResponse> result = await Matrixx20PlanManager.Instance.ValidateOTPForGiftCardSubscription( offerId.ToString(), pinTxt);
            this.OTPSentText = "";
            if (result.HasSuccess)
            {
                OTPValidationSuccess();
                IsLoading = false;
            }
            else
            {
                djv.ShowGenericConfirmationDialog(
               "header_image",
               result.ErrorMessage,
               "",
                _languageManager.Language.BtnLabel.Ok,
               GoCancelCommand,
                false,
                null
                    );
                IsLoading = false;
            }
        }

        /// <summary>
        /// Reverses the characters, so "123456" becomes "654321". Null or empty input is returned
        /// as it is.
        /// </summary>
        private string ReverseString(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            char[] array = input.ToCharArray();
            Array.Reverse(array);
            return new string(array);
        }

        //Goto Methods
        public RelayCommand GoCancelCommand { get; private set; }

        /// <summary>
        /// OK action of every failure dialog: it asks the view to clear the pin, then closes the
        /// dialog so the user can type again.
        /// </summary>
        RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                IsToCleanPin = true;
                djv.DismissOGGenericDialog();
            }, false);
        }

        public RelayCommand GoSuccessCommand { get; private set; }

        RelayCommand CreateGoToSuccessCommand()
        {
            // Clears the pin, closes the dialog and resets the stack to the landing page, so back
            // navigation cannot return to OTP entry.
            return new RelayCommand(async () =>
            {
                IsToCleanPin = true;
                djv.DismissOGGenericDialog();
                NavigateTo("NewLandingPage", NavigationStackMode.CLEAR_STACK);
            }, false);
        }

        public string CodeDidntArriveText
        {
            get => _codeDidntArriveText;
            set => Set(() => CodeDidntArriveText, ref _codeDidntArriveText, value);
        }

        public string OTPSentText
        {
            get => _oTPSentText;
            set => Set(() => OTPSentText, ref _oTPSentText, value);
        }

        public string OTPSentTextColor
        {
            get => _oTPSentTextColor;
            set => Set(() => OTPSentTextColor, ref _oTPSentTextColor, value);
        }

        public string TimerSecondsTextLabel
        {
            get => _timerSecondsTextLabel;
            set => Set(() => TimerSecondsTextLabel, ref _timerSecondsTextLabel, value);
        }

        public string AskForAnotherText
        {
            get => _askForAnotherText;
            set => Set(() => AskForAnotherText, ref _askForAnotherText, value);
        }

        /// <summary>
        /// Assigning a value whose length equals NumberOfPinDigits starts validation at once. With
        /// 6 digits, the sixth keystroke calls ValidateEmailOTPAsync when IsToVerifyEmailOTP is
        /// true, and ValidateOTPAsync otherwise. Other lengths only update the binding.
        /// </summary>
        public string PinText
        {
            get => _pinText;
            set
            {
                Set(() => PinText, ref _pinText, value);
                if (PinText.Length == NumberOfPinDigits)
                {
                    if (IsToVerifyEmailOTP)
                    {
                        ValidateEmailOTPAsync();
                    }
                    else
                    {
                        ValidateOTPAsync(PinText);
                    }
                }
            }
        }

        public string MSISDN
        {
            get => _msisdn;
            set => Set(() => MSISDN, ref _msisdn, value);
        }

        public string HeaderLabel
        {
            get => _headerLabel;
            set => Set(() => HeaderLabel, ref _headerLabel, value);
        }

        public string HeaderDescLabel
        {
            get => _headerDescLabel;
            set => Set(() => HeaderDescLabel, ref _headerDescLabel, value);
        }

        public bool IsToCleanPin
        {
            get => _isToCleanPin;
            set => Set(() => IsToCleanPin, ref _isToCleanPin, value);
        }

        public string CodeDidntArriveTextColor
        {
            get => _codeDidntArriveTextColor;
            set => Set(() => CodeDidntArriveTextColor, ref _codeDidntArriveTextColor, value);
        }

        public string AskForAnotherTextColor
        {
            get => _askForAnotherTextColor;
            set => Set(() => AskForAnotherTextColor, ref _askForAnotherTextColor, value);
        }

        /// <summary>
        /// Chooses which validation route PinText uses once the code is complete.
        /// </summary>
        public bool IsToVerifyEmailOTP
        {
            get => _isToVerifyEmailOTP;
            set => Set(() => IsToVerifyEmailOTP, ref _isToVerifyEmailOTP, value);
        }

        /// <summary>
        /// Messenger tokens; DismissKeyboard is sent before every pin validation.
        /// </summary>
        public static class MessengerKeys
        {
            public const string DismissKeyboard = "DismissKeyboard";
            public const string PaymentSuccess = "PaymentSuccess";
            public const string NojoomSuccess = "NojoomSuccess";
        }
    }
}
