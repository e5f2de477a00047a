/*
 * Backs the registration step where the new user must confirm both a one-time code and their email
 * address. Typing the code calls ValidateOTP once it has six characters. Ticking the email box
 * asks the service whether the address is verified. Next is enabled only when both flags are true.
 * A 30-second countdown drives the timer label and the resend button through the OTPTimerWatch
 * setter. All service calls use the created user's details from the shared IB2BLoginManager.
 * NextCommand navigates to the success view and then calls Clean to reset both flags and the code.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using MvvmValidation;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.B2B.BL.Manager;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class VerifyCredentialsViewModel : B2BBaseNavigationViewModel, IB2BBaseSteps
    {
        #region Private fields
        private IB2BLoginManager _loginManager;
       
        /// <summary>
        /// Seconds the resend countdown starts from. With a loaded format, 30 displays as "00:30".
        /// </summary>
        private const int timerSecondsCoundownValue = 30;
        /// <summary>
        /// Format string loaded in loadLables. setTimerLabel does nothing while it is null, which
        /// is the case until LoadDataAsync runs.
        /// </summary>
        private string _secsWithValue;
        /// <summary>
        /// Raises IntervalPassed and ReachedZero, which lower OTPTimerWatch and force it to zero.
        /// </summary>
        private ICountDownTimer _countDownTimer;
        private System.Threading.CancellationToken _cancellationToken;
        private string _title;
        private string _enterOTPLabel;
        private string _OTPValue;
        /// <summary>
        /// Backing field for IsOTPVerified.
        /// </summary>
        private bool _isValidOTP;
        private string _didnotReciveOTPText;
        private string _verifyEmailLabel;
        private string _verifyEmailText;
        private string _didnotReciveEmailLinkText;
        private string _resendOTPAlertLabel;
        private string _resendEmailAlertLabel;
        private string _haveVerifiedEmailLabel;
        private string _resendButtonText;
        private string _nextButtonText;
        private string _timerSecondsTextLabel;
        /// <summary>
        /// Seconds left before resend is allowed. Its setter refreshes the timer label and the
        /// resend flag.
        /// </summary>
        private int _oTPTimerWatch;
        private bool _resendOTPEnable;
        /// <summary>
        /// Backing field for IsEmailVerified.
        /// </summary>
        private bool _isVerifyEmailChecked;
        private bool _isFromEShopScreen;


        #endregion

        #region Constructor
        public VerifyCredentialsViewModel()
        {
            _loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();
            IsToHideBackButton = true;
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideHelpButton = !IsToHideChatButton;
            IsToHideCartButton = true;
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#ED1C24";

            // Registers this view model as the OTPForm step in the shared navigation steps
            // singleton.
            XamarinUtils.Patterns.Singleton<B2BNavigationSteps>.Instance.SetCurrentPage(this, (int)B2BNavigationSteps.B2BRegStep.OTPForm);
            _cancellationToken = new System.Threading.CancellationToken();
            NextCommand = GoToNextPage();
            ResendOTPCommand = CreateResendOTPCommandAsync();
            ResendEmailLinkCommand = CreateResendEmailLinkCommand();
            VerifyEmailCheckBoxClickCommand = HandleVerifyEmailCheckBoxClickCommand();
            // Next stays disabled until both the OTP and the email are verified.
            IsNextButtonEnabled = false;
            // The setter runs here too. The label is not updated because _secsWithValue is still
            // null, and resend is disabled because 30 is not 0.
            OTPTimerWatch = timerSecondsCoundownValue;
            _countDownTimer = new CountDownTimer(TimeSpan.FromSeconds(OTPTimerWatch));
            _countDownTimer.IntervalPassed += _countDownTimer_IntervalPassed;
            _countDownTimer.ReachedZero += _countDownTimer_ReachedZero;
            IsFromEShopScreen = false;
            // Until labels load, the timer text shows "00:00" in the SecsWithValue format.
            TimerSecondsTextLabel = string.Format(_languageManager.Language.Unit.SecsWithValue, TimeSpan.FromSeconds(0)
                    .ToString(@"mm\:ss", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Runs on every load. It loads labels first, so _secsWithValue is set before the countdown
        /// resets to 30 and the label can show "00:30".
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            loadLables();
            try
            {
                
                IsLoading = true;
                OTPTimerWatch = timerSecondsCoundownValue;
                _countDownTimer.Reset();
                _countDownTimer.Start();
                // Restores prior progress from the login manager's DigitalStatus. Any other
                // status, or null, leaves both flags as they were.
                DigitalStatus? status = _loginManager.DigitalStatus;
                switch (status)
                {
                    case DigitalStatus.B_2_B_DIGITAL_EMAIL_VERIFIED:
                        // The IsEmailVerified setter also recomputes whether Next is enabled.
                        IsEmailVerified = true;
                        break;

                    case DigitalStatus.B_2_B_DIGITAL_MOBILE_VERIFIED:
                        // A verified mobile number needs no countdown. Note that setting
                        // IsOTPVerified alone does not recompute IsNextButtonEnabled.
                        _countDownTimer.Stop();
                        IsOTPVerified = true;
                        break;

                }

                

            }
            finally
            {
                IsLoading = false;
            }
            // Enables resend right after loading. The next tick lowers OTPTimerWatch, and its
            // setter sets resend back to false while seconds remain, for example 29.
            ResendOTPEnable = true;
        }

        /// <summary>
        /// Pins the counter at 0, which enables resend through the setter.
        /// </summary>
        void _countDownTimer_ReachedZero(object sender, EventArgs e)
        {
           
            OTPTimerWatch = 0;
        }

        void _countDownTimer_IntervalPassed(object sender, EventArgs e)
        {
            
            // Counts down one second per tick and never goes below zero. Starting from 30, thirty
            // ticks reach 0 and enable resend.
            if (OTPTimerWatch != 0)
            {
                OTPTimerWatch--;
                RaisePropertyChanged(() => OTPTimerWatch);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Resets both alert labels to empty on each load, so messages from earlier resends
        /// disappear.
        /// </summary>
        private void loadLables()
        {
             
            _secsWithValue = _languageManager.Language.Unit.SecsWithValue;
            Title = _languageManager.Language.Title.VerifyCredentials;
            EnterOTPLabel = _languageManager.Language.Label.EnterOTP;
            DidnotReciveEmailLinkText = _languageManager.Language.Label.DidnotReciveEmailLink;
            VerifyEmailLabel = _languageManager.Language.Label.VerifyEmail;
            HaveVerifiedEmailLabel = _languageManager.Language.Label.HaveVerifiedEmail;
            DidnotReciveOTPText = _languageManager.Language.Label.DidnotReciveOTP;
            VerifyEmailText = _languageManager.Language.Msg.VerifyEmailText;
            ResendButtonText = _languageManager.Language.BtnLabel.ResendButton;
            NextButtonText = _languageManager.Language.BtnLabel.Next;
            ResendEmailAlertLabel = string.Empty;
            ResendOTPAlertLabel = string.Empty;

        }

        private void enableOrDisableResendButton()
        {
            // Resend is enabled only when the counter is exactly 0.
            ResendOTPEnable = OTPTimerWatch == 0;
            RaisePropertyChanged(() => ResendOTPEnable);

        }

        private void setTimerLabel()
        {
            if (_secsWithValue !=null)
            {
                // Formats the remaining seconds as minutes and seconds with an escaped colon and
                // invariant culture. For example, 75 becomes "01:15" and 5 becomes "00:05".
                TimerSecondsTextLabel = string.Format(_secsWithValue, TimeSpan.FromSeconds(OTPTimerWatch)
                    .ToString(@"mm\:ss", CultureInfo.InvariantCulture));
                RaisePropertyChanged(() => TimerSecondsTextLabel);
            }            
        }

        #endregion 

        #region Public Properties

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
				Set(() => this.Title, ref this._title, value);
            }
        }

        public string EnterOTPLabel
        {
            get
            {
                return _enterOTPLabel;
            }
            set
            {
				Set(() => this.EnterOTPLabel, ref this._enterOTPLabel, value);
            }
        }

        /// <summary>
        /// The code the user types. Each assignment triggers verification.
        /// </summary>
        public string OTPValue
        {
            get
            {
                return _OTPValue;
            }
            set
            {
				Set(() => this.OTPValue, ref this._OTPValue, value);
                // The returned task is not awaited, so the setter returns before the service call
                // finishes. Errors are handled inside ValidateOTP.
                ValidateOTP();
            }
        }

        /// <summary>
        /// Set by ValidateOTP or when the status shows a verified mobile number. It does not update
        /// Next on its own.
        /// </summary>
        public bool IsOTPVerified
        {
            get
            {
                return _isValidOTP;
            }
            set
            {
				Set(() => this.IsOTPVerified, ref this._isValidOTP, value);
            }
        }



        public string DidnotReciveOTPText
        {
            get
            {
                return _didnotReciveOTPText;
            }
            set
            {
				Set(() => this.DidnotReciveOTPText, ref this._didnotReciveOTPText, value);
            }
        }

        public string VerifyEmailLabel
        {
            get
            {
                return _verifyEmailLabel;
            }
            set
            {
				Set(() => this.VerifyEmailLabel, ref this._verifyEmailLabel, value);
            }
        }

        public string VerifyEmailText
        {
            get
            {
                return _verifyEmailText;
            }
            set
            {
				Set(() => this.VerifyEmailText, ref this._verifyEmailText, value);
            }
        }

        public string DidnotReciveEmailLinkText
        {
            get
            {
                return _didnotReciveEmailLinkText;
            }
            set
            {
				Set(() => this.DidnotReciveEmailLinkText, ref this._didnotReciveEmailLinkText, value);
            }
        }

        public string ResendOTPAlertLabel
        {
            get
            {
                return _resendOTPAlertLabel;
            }
            set
            {
				Set(() => this.ResendOTPAlertLabel, ref this._resendOTPAlertLabel, value);
            }
        }

        public string ResendEmailAlertLabel
        {
            get
            {
                return _resendEmailAlertLabel;
            }
            set
            {
				Set(() => this.ResendEmailAlertLabel, ref this._resendEmailAlertLabel, value);
            }
        }

        public string HaveVerifiedEmailLabel
        {
            get
            {
                return _haveVerifiedEmailLabel;
            }
            set
            {
				Set(() => this.HaveVerifiedEmailLabel, ref this._haveVerifiedEmailLabel, value);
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
				Set(() => this.ResendButtonText, ref this._resendButtonText, value);
            }
        }

        public string NextButtonText
        {
            get
            {
                return _nextButtonText;
            }
            set
            {
				Set(() => this.NextButtonText, ref this._nextButtonText, value);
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
				Set(() => this.TimerSecondsTextLabel, ref this._timerSecondsTextLabel, value);
            }
        }

        /// <summary>
        /// Every assignment, including the one in the constructor and each timer tick, also
        /// refreshes the timer label and the resend flag.
        /// </summary>
        public int OTPTimerWatch
        {
            get
            {
                return _oTPTimerWatch;
            }
            set
            {
				Set(() => this.OTPTimerWatch, ref this._oTPTimerWatch, value);
                setTimerLabel();
                enableOrDisableResendButton();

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
				Set(() => this.ResendOTPEnable, ref this._resendOTPEnable, value);
            }
        }

        /// <summary>
        /// Every assignment recomputes IsNextButtonEnabled.
        /// </summary>
        public bool IsEmailVerified
        {
            get
            {
                return _isVerifyEmailChecked;
            }
            set
            {
				Set(() => this.IsEmailVerified, ref this._isVerifyEmailChecked, value);
                SetNextButtonValidation();
            }
        }

        public bool IsFromEShopScreen
        {
            get
            {
                return _isFromEShopScreen;
            }
            set
            {
				Set(() => this.IsFromEShopScreen, ref this._isFromEShopScreen, value);
            }
        }
        #endregion

        #region Commands

        public RelayCommand ResendOTPCommand { get; private set; }
        /// <summary>
        /// Sends a new code only while the OTP is unverified, but always restarts the 30-second
        /// countdown.
        /// </summary>
        private RelayCommand CreateResendOTPCommandAsync()
        {
            return new RelayCommand(async () =>
            {
                IsLoading = true;

                if (!IsOTPVerified)
                {
                    
                    await GenerateOTP();
                }

                OTPTimerWatch = timerSecondsCoundownValue;
                _countDownTimer.Reset();
                _countDownTimer.Start();
                IsLoading = false;

            }, false);
        }

         
        public RelayCommand ResendEmailLinkCommand { get; private set; }
        private RelayCommand CreateResendEmailLinkCommand()
        {
            return new RelayCommand(async () =>
            {
                // Ignores taps while another request is running or once the email is already
                // verified.
                if (IsBusy || IsEmailVerified)
                    return;
                IsLoading = true;
                IsBusy = true;
                await SendVerificationEmail();
                IsLoading = false;
                IsBusy = false;

            }, false);
        }
        public RelayCommand NextCommand { get; private set; }
        private RelayCommand GoToNextPage()
        {
            return new RelayCommand(() =>
            {
                // The command itself can always execute, so this check keeps navigation gated on
                // both verifications.
                if (IsNextButtonEnabled)
                {
                    NavigateTo("RegistrationSuccessView");
                    // Runs after navigation. It clears the code and both flags and disables Next.
                    Clean();
                }
            }, false);
        }

        public RelayCommand VerifyEmailCheckBoxClickCommand { get; private set; }
        private RelayCommand HandleVerifyEmailCheckBoxClickCommand()
        {
            return new RelayCommand(async () =>
            {
                if (IsBusy)
                    return;
                IsBusy = true;
                // Queries the service only while the email is unverified. Once it is verified,
                // taps do nothing.
                if (!IsEmailVerified)
                {
                    await CheckEmailVerified();
                }
                IsBusy = false;
            }, false);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Verifies a code against the active UserManager user rather than the created user. The
        /// last argument is 1 when the locale equals ENGLISH and 100 otherwise. It shows a success
        /// or failure alert and returns the service result.
        /// </summary>
        public async Task<bool> SendOtp(string otp)
        {
            IsLoading = true;

            var loginResponse = await LoginManager.VerifySecretCodeMatrix20(new VerifySecretCode(UserManager.Instance.ActiveUser.Id,
                    otp, EnumUtils.ConvertToRegistrationType(UserManager.Instance.ActiveUser.LoginTypeDetail),
                    (UserManager.Instance.ActiveUser.GetSelectedNumber()).ProductFamily, UserManager.Instance.ActiveUser.Msisdn,SettingsManager.Locale == ENGLISH ? 1 : 100));

            IsLoading = false;

            if (loginResponse)
            {
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Title.Success,
                    _languageManager.Language.BtnLabel.Ok, null,
                    _languageManager.Language.Msg.PinCodeSuccess);

                return true;
            }
            Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                _languageManager.Language.BtnLabel.Ok, null,
                _languageManager.Language.Error.PinCodeVerificationFailed);

            return false;

        }

        /// <summary>
        /// Shows the response message as a warning whenever the service returns a non-null
        /// response.
        /// </summary>
        public async Task ResendOtp()
        {
            IsLoading = true;

            var response = await LoginManager.ResendSecretCodeMatrix20(new ResendSecretCode(UserManager.Instance.ActiveUser.Msisdn, UserManager.Instance.ActiveUser.Id));
                if (response != null)
            {
                ErrorShowWarningMessage(response.responseMessage);
                
            }

            IsLoading = false;
        }

        /// <summary>
        /// Asks the service whether the created user's email is verified. It shows an alert when
        /// the address is not verified. Request errors show their own message, and any other
        /// exception shows a generic one.
        /// </summary>
        private async Task CheckEmailVerified()
        {
            try
            {
                IsLoading = true;
                UserLoginDetails loginDetails = _loginManager.CreatedUserDetails;
                bool response = await B2BServiceManager.CheckIsAccountEmailVerified(new EmailVerificationModel
                {
                    UserId = loginDetails._UserInfo.UserId
                });
                IsEmailVerified = response;
                // Set already notifies on change. This call notifies even when the value stayed
                // the same.
                RaisePropertyChanged(() => IsEmailVerified);
                if (!IsEmailVerified)
                {
                    Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                        _languageManager.Language.BtnLabel.Ok, null,
                        _languageManager.Language.Error.EmailNotVerified);
                }
                IsLoading = false;
            }
            catch (RequestError e)
            {
                IsLoading = false;
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null,e.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null,
                    _languageManager.Language.Error.SomethingWentWrong);
            }

        }

        /// <summary>
        /// Sends the verification email to the created user and then shows the confirmation text in
        /// ResendEmailAlertLabel.
        /// </summary>
        private async Task SendVerificationEmail()
        {
            try
            {
                IsLoading = true;
                UserLoginDetails loginDetails = _loginManager.CreatedUserDetails;
                await B2BServiceManager.SendVerificationEmail(new EmailVerificationModel
                {
                    UserId = loginDetails._UserInfo.UserId
                });
                IsLoading = false;
                ResendEmailAlertLabel = _languageManager.Language.Msg.VerifyEmailText;
                // Calls the base load directly, so this class's override does not run, and labels
                // and the countdown are not reset.
                await base.LoadDataAsync();
            }
            catch (RequestError e)
            {
                IsLoading = false;
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null,e.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null,
                    _languageManager.Language.Error.SomethingWentWrong);
            }

        }

        private async Task GenerateOTP()
        {
            try
            {
                IsLoading = true;
                UserLoginDetails loginDetails = _loginManager.CreatedUserDetails;
                // Sends the code to the user's alternate number when it is non-null, otherwise to
                // the primary subscription's number.
                await UserManager.GenerateOTPMatrix20(loginDetails._UserInfo.AlternateNumber ?? loginDetails.PrimarySubscription?.Msisdn);
                // The alert text stays until the next full load clears it in loadLables.
                ResendOTPAlertLabel = _languageManager.Language.Label.ResendOtpAlert;
                IsLoading = false;
                await base.LoadDataAsync();
            }
            catch (RequestError e)
            {
                IsLoading = false;
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null, e.Message);
            }
            catch (Exception)
            {
                IsLoading = false;
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null,
                    _languageManager.Language.Error.SomethingWentWrong);
            }
        }

        private async Task ValidateOTP()
        {
            try
            {
                // Calls the service only for a six-character code while unverified. "12345" is
                // skipped and "123456" is sent.
                if (!string.IsNullOrEmpty(OTPValue) && OTPValue.Length == 6 && !IsOTPVerified)
                {
                    IsLoading = true;
                    UserLoginDetails loginDetails = _loginManager.CreatedUserDetails;
                    
                    // Uses the same number choice as GenerateOTP, the alternate number first and
                    // then the primary subscription's number.
                    bool response = await B2BServiceManager.OverrideSecretCode(new OverideSecretCodeModel
                    {
                        MSISDN = loginDetails._UserInfo.AlternateNumber ?? loginDetails.PrimarySubscription?.Msisdn,
                        OTP = OTPValue,
                        UserId = loginDetails._UserInfo.UserId
                    });
                    IsOTPVerified = response;
                    if (!IsOTPVerified)
                    {
                        Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                            _languageManager.Language.BtnLabel.Ok, null,
                            _languageManager.Language.Error.InvalidOTP);
                    }
                }
            }
            catch (RequestError e)
            {
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null, e.Message);
            }
            catch (Exception)
            {
                Utils.UIUtils.Instance.ShowAlert(_languageManager.Language.Error.Oops,
                    _languageManager.Language.BtnLabel.Ok, null,
                    _languageManager.Language.Error.InvalidOTP);
            }
            finally
            {
                IsLoading = false;
            }
            // Runs even when the check was skipped or failed, so Next always reflects both current
            // flags.
            SetNextButtonValidation();
        }

        private void SetNextButtonValidation()
        {
            IsNextButtonEnabled = IsEmailVerified && IsOTPVerified;
        }

        /// <summary>
        /// Setting OTPValue to empty runs ValidateOTP, which skips the service call because the
        /// code is empty.
        /// </summary>
        public void Clean()
        {
            Errors.Clear();
            OTPValue = string.Empty;
            IsOTPVerified = false;
            IsEmailVerified = false;
            IsNextButtonEnabled = false;
        }

        /// <summary>
        /// Repeats the steps of ResendOTPCommand: a new code if unverified, then a countdown
        /// restart.
        /// </summary>
        private async Task CallOtp()
        {
            IsLoading = true;

            if (!IsOTPVerified)
            {
                await GenerateOTP();
            }

            OTPTimerWatch = timerSecondsCoundownValue;
            _countDownTimer.Reset();
            _countDownTimer.Start();
            IsLoading = false;
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Adds nothing beyond the base cleanup, so timer event handlers stay attached.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
