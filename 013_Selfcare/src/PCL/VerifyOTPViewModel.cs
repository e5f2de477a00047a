/*
 * Drives a one-time-code verification screen. Once PinText holds a complete PIN, ValidateOTPAsync
 * takes one of three paths: secure BMC validation when IsSecureBMCFlow is set, sign-up secret-code
 * verification when Globals.ISSignUpFlow is set, or quick-login or username-recovery validation
 * otherwise. Results come back as djv confirmation dialogs, navigation, or Messenger broadcasts
 * keyed by MessengerKeys, and IsLoading is raised around most remote calls. ValidateOTPAsync reads
 * the shared Globals flags ISSignUpFlow and ISQuickloginFlow, so they must already name the
 * intended flow when the PIN is complete; GenerateQuickLoginOTPAsync and ResendSecurityCode set
 * them before navigating to "VerifyOTP". Commands resend a code and close dialogs, while
 * CheckQuickLogin and DoHELogin start the header-enrichment login path.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.Legacy.DAL.Models.CXResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Patterns;
using Selfcare.Utils;
using Xamarin.Essentials;
using Selfcare.PCL.B2B.DAL.Models;

namespace Selfcare.PCL
{
    public class VerifyOTPViewModel : BaseLoginFlowViewModel
    {
        /// <summary>
        /// Length at which PinText starts validation on its own. The constructor sets it to 6, and
        /// because the field is public a caller can change it before the PIN is typed.
        /// </summary>
        public int NumberOfPinDigits;

        /// <summary>
        /// Holds the value CheckQuickLogin derives from the quick-login check, which is the last 8
        /// of 11 characters. It is then passed to GenerateQuickLoginOTPAsync or to DoHELogin.
        /// </summary>
        public String _sc;

        protected string _codeDidntArriveText;
        public string CodeDidntArriveText
        {
            get { return _codeDidntArriveText; }
            set { Set(() => CodeDidntArriveText, ref _codeDidntArriveText, value); }
        }

        protected string _askForAnotherText;
        public string AskForAnotherText
        {
            get { return _askForAnotherText; }
            set { Set(() => AskForAnotherText, ref _askForAnotherText, value); }
        }

        /// <summary>
        /// Status line for a resend. ValidateOTPAsync clears it when it starts a non-BMC
        /// validation, and GenerateOtpAsync sets it to the sent or failed label.
        /// </summary>
        protected string _oTPSentText;
        public string OTPSentText
        {
            get { return _oTPSentText; }
            set { Set(() => OTPSentText, ref _oTPSentText, value); }
        }

        protected string _oTPSentTextColor;
        public string OTPSentTextColor
        {
            get { return _oTPSentTextColor; }
            set { Set(() => OTPSentTextColor, ref _oTPSentTextColor, value); }
        }

        #region Observable Properties

        string _pinText;
        public string PinText
        {
            get
            {
                return _pinText;
            }

            set
            {
                Set(() => PinText, ref _pinText, value);

                // This check runs after every assignment, whether or not Set changed the value.
                // Any assignment that leaves exactly NumberOfPinDigits characters (6 by default)
                // starts a new validation, and shorter or longer input does nothing.
                if (PinText.Length == NumberOfPinDigits)
                {
                    ValidateOTPAsync();
                }

            }

        }

        string _msisdn;
        public string MSISDN
        {
            get
            {
                return _msisdn;
            }

            set
            {
                Set(() => MSISDN, ref _msisdn, value);
            }

        }

        /// <summary>
        /// Set to false when validation or a resend starts. Set to true when a dialog's Ok is
        /// pressed or GenerateOtpAsync requests a new code.
        /// </summary>
        protected bool _isToCleanPin;

        public bool IsToCleanPin
        {
            get
            {
                return _isToCleanPin;
            }

            set
            {
                Set(() => IsToCleanPin, ref _isToCleanPin, value);
            }
        }

        protected string _codeDidntArriveTextColor;
        public string CodeDidntArriveTextColor
        {
            get
            {
                return _codeDidntArriveTextColor;
            }
            set
            {
                Set(() => CodeDidntArriveTextColor, ref _codeDidntArriveTextColor, value);
            }
        }

        protected string _askForAnotherTextColor;
        public string AskForAnotherTextColor
        {
            get
            {
                return _askForAnotherTextColor;
            }
            set
            {
                Set(() => AskForAnotherTextColor, ref _askForAnotherTextColor, value);
            }
        }

        /// <summary>
        /// Selects the secure BMC branch in ValidateOTPAsync. That branch sends TicketNumber,
        /// MSISDN and the PIN, and it ignores the Globals flow flags.
        /// </summary>
        protected bool _isSecureBMCFlow;
        public bool IsSecureBMCFlow
        {
            get
            {
                return _isSecureBMCFlow;
            }
            set
            {
                Set(() => IsSecureBMCFlow, ref _isSecureBMCFlow, value);
            }
        }

        protected string ticketNumber;
        public string TicketNumber
        {
            get
            {
                return ticketNumber;
            }
            set
            {
                Set(() => TicketNumber, ref ticketNumber, value);
            }
        }
        #endregion



        /// <summary>
        /// Tokens for Messenger.Default.Send; a message reaches only recipients registered with the
        /// same token. The string value of OnBmcOTPValidationSuccessful differs from its constant
        /// name, so registrants need the constant rather than a retyped string.
        /// </summary>
        public static class MessengerKeys
        {
            public const string SignUpSuccess = "SignUpSuccess";
            public const string OnVerifyOTPLoginSuccessful = "OnVerifyOTPLoginSuccessful";
            public const string OnVerifyOTPLoginFailure = "OnVerifyOTPLoginFailure";
            public const string DismissKeyboard = "DismissKeyboard";
            public const string OnBmcOTPValidationSuccessful = "OnBmcValidationOTPSuccessful";
            public const string OnBmcOTPValidationFailure = "OnBmcOTPValidationFailure";

        }

        #region Constructors
        /// <summary>
        /// Builds the three commands once and sets the defaults. The PIN length is six, and the
        /// color strings match those GenerateOtpAsync uses: #ED1C24 for failure and #008A4A for
        /// success.
        /// </summary>
        public VerifyOTPViewModel()
        {
            ResendPinCommand = CreateResendPinCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            GoSuccessCommand = CreateGoToSuccessCommand();

            CodeDidntArriveTextColor = "#ED1C24";
            AskForAnotherTextColor = "#ED1C24";
            NumberOfPinDigits = 6;
            IsToHideLoginFlowHeaderImage = false;
            OTPSentTextColor = "#008A4A";
        }
        #endregion

        #region Base Overrides

        /// <summary>
        /// The label texts are filled in only after the base load has finished.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }
        #endregion

        #region Private Helpers
        /// <summary>
        /// Copies the active language's label strings into the bound properties. Calling it again
        /// after a language change refreshes them.
        /// </summary>
        void LoadLabels()
        {
            CodeDidntArriveText = _languageManager.Language.Label.CodeDidntArrive;
            AskForAnotherText = _languageManager.Language.Label.AskAnotherHere;
            LoginFlowHeaderImage = "otp_header";
            LoginFlowHeaderLabel = _languageManager.Language.Label.AlmostThere;
            LoginFlowHeaderDescLabel = _languageManager.Language.Label.EnterTheVerificationCodeSentToYourMobile;
        }



        public void NavigateToQuickLogin()
        {
            NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
        }

        public void NavigateToSignUp()
        {
            NavigateTo("SignUp", NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Checks IsSecureBMCFlow first, then Globals.ISSignUpFlow, and otherwise takes the
        /// quick-login or recovery path. The keyboard-dismiss message is sent before any network
        /// call.
        /// </summary>
        async void ValidateOTPAsync()
        {
            //Dismiss keyboard
            Messenger.Default.Send<string>("Dismiss", MessengerKeys.DismissKeyboard);

            IsLoading = true;

            if (IsSecureBMCFlow == false)
            {
                OTPSentText = "";

                var textToSent = "";
                // Only when Arabic is active on iOS is the PIN sent reversed, so "123456" is sent
                // as "654321". The BMC branch below always sends PinText unchanged.
                if (Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC && Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    textToSent = ReverseString(PinText);
                }
                else
                {
                    textToSent = PinText;
                }

                if (Globals.ISSignUpFlow)
                {
                    IsToCleanPin = false;

                    // The last argument is 1 when SettingsManager.Locale is exactly "en" and 100
                    // for any other locale.
                    var isSecretCodeVerified = await LoginManager.VerifySecretCodeMatrix20(new VerifySecretCode(UserManager.Instance.ActiveUser.Id, textToSent,
                        UserManager.Instance.ActiveUser.LoginTypeDetail.ConvertToRegistrationType(), UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily,
                        MSISDN, SettingsManager.Locale == "en" ? 1 : 100));

                    if (isSecretCodeVerified)
                    {
                        Globals.ISSignUpFlow = false;
                        // After a successful sign-up, every stored User record is deleted before
                        // the success dialog appears. That dialog's Ok runs GoSuccessCommand,
                        // which clears the navigation stack.
                        DatabaseEntity<User>.GetInstance(StorageManager.Instance.DBConnection).DeleteRecords();
                        //CleverTap Call
                        _clevertapService?.PushViewEventWithSignupProperties(CleverTapConstants.ActionEventName.SIGNUP, "", CleverTapConstants.SuccessName.SUCCESS, "");
                        djv.ShowGenericConfirmationDialog(PclImages.RechargeSuccess.RechargeSuccessImage, _languageManager.Language.Title.Success, _languageManager.Language.Label.UserRegistered, _languageManager.Language.BtnLabel.Ok, GoSuccessCommand, false, null, null);
                    }
                    else
                    {
                        _clevertapService?.PushViewEventWithSignupProperties(CleverTapConstants.ActionEventName.SIGNUP, "", CleverTapConstants.FailureName.FAILURE, "");
                        djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Error.PinCodeVerificationFailed, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                    }
                    IsLoading = false;
                }



                //Normal Login
                else
                {
                    // IsLoading stays true across the calls below. When validation succeeds, it is
                    // cleared by OnLoginSuccessful, OnLoginFailure, OnRecoverySuccess or
                    // OnRecoveryFailure rather than by this method.
                    IsLoading = true;
                    IsToCleanPin = false;
                    if (await LoginManager.ValidateOTPForQuickLogin(_msisdn, textToSent))
                    {
                        // A valid code leads to a header-enrichment login when ISQuickloginFlow is
                        // set. Otherwise it leads to a username-recovery request for the same
                        // MSISDN.
                        if (Globals.ISQuickloginFlow)
                        {
                            LoginManager.Login(new LoginRequest(LoginType.HEADER_ENRICHMENT, Selfcare.BL.Enum.LoginTypeDetail.HeaderEnrichment, true), _msisdn, new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure));
                        }
                        else
                        {
                            LoginManager.ForgotUsername(new ForgotUsername(_msisdn), new RequestHandler<ForgotUsernameResponse>(OnRecoverySuccess, OnRecoveryFailure));
                        }

                    }
                    else
                    {
                        djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Error.PinCodeVerificationFailed, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                        IsLoading = false;
                    }
                }
            }
            else
            {
                // Handle BMC Secure Validation                
                try
                {
                    // Any non-null response counts as success. A null response and any exception
                    // both show the same verification-failed dialog, and both clear IsLoading.
                    var trackTicketResponse = await HelpAndSupportManager.ValidateSecureTicketOTP(new SecureOTPRequest(TicketNumber, _msisdn, PinText));
                    if (trackTicketResponse != null)
                    {
                        IsLoading = false;
                        OnBMCValidateOTPSuccessful(trackTicketResponse);
                    }
                    else
                    {
                        djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Error.PinCodeVerificationFailed, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                        IsLoading = false;
                    }
                }
                catch (Exception ex)
                {
                    djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Error.PinCodeVerificationFailed, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Reverses the order of the characters, so "12" gives "21". Null or empty input is
        /// returned as it is.
        /// </summary>
        string ReverseString(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            var array = input.ToCharArray();
            Array.Reverse(array);
            return new string(array);
        }

        public void ShowGenericErrorPopup(string description)
        {
            djv.ShowGenericConfirmationDialog("header_image", description, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
        }

        /// <summary>
        /// ResponseCode 0 is the only success value. Any other code shows the server's
        /// ResponseMessage with the failure dialog.
        /// </summary>
        void OnRecoverySuccess(ForgotUsernameResponse response)
        {
            IsLoading = false;
            if (response.ResponseCode == 0)
            {
                djv.ShowGenericConfirmationDialog(PclImages.RechargeSuccess.RechargeSuccessImage, _languageManager.Language.Title.Success, _languageManager.Language.Label.YouWillReceiveaOneTimePasswordShortly, _languageManager.Language.BtnLabel.Ok, GoSuccessCommand, false, null, null);
            }
            else
            {
                djv.ShowGenericConfirmationDialog("header_image", response.ResponseMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
            }
        }

        public void NavigateToForceUpdate(string message)
        {
            NavigateTo("ForceUpdateView", message, NavigationStackMode.PRESENT);
        }

        void OnRecoveryFailure(RequestError error)
        {
            IsLoading = false;
            djv.ShowGenericConfirmationDialog("header_image", error.Message, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);

        }

        /// <summary>
        /// Clears the quick-login flag, so a later validation on this screen takes the recovery
        /// path. The response is then forwarded to registrants of OnVerifyOTPLoginSuccessful.
        /// </summary>
        void OnLoginSuccessful(LoginResponse response)
        {
            IsLoading = false;
            Globals.ISQuickloginFlow = false;
            Messenger.Default.Send<LoginResponse>(response, MessengerKeys.OnVerifyOTPLoginSuccessful);
            //CleverTap Call
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.QUICKLOGIN, CleverTapConstants.SuccessName.SUCCESS, "");
        }

        void OnLoginFailure(RequestError error)
        {
            IsLoading = false;
            Messenger.Default.Send<RequestError>(error, MessengerKeys.OnVerifyOTPLoginFailure);
            //CleverTap Call
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.QUICKLOGIN, CleverTapConstants.FailureName.FAILURE, error.Message);
        }


        /// <summary>
        /// Clears ISQuickloginFlow and broadcasts the response. It then removes the "VerifyOTP"
        /// view from the navigation stack.
        /// </summary>
        void OnBMCValidateOTPSuccessful(TrackTicketResponseModel responseModel)
        {
            IsLoading = false;
            Globals.ISQuickloginFlow = false;
            Messenger.Default.Send<TrackTicketResponseModel>(responseModel, MessengerKeys.OnBmcOTPValidationSuccessful);
            _navigationService.RemoveViewFromStack("VerifyOTP");
        }

        void OnBMCValidateOTPFailure(RequestError error)
        {
            IsLoading = false;
            Messenger.Default.Send<RequestError>(error, MessengerKeys.OnBmcOTPValidationFailure);
        }

        /// <summary>
        /// A null response from ResendSecretCodeMatrix20 is treated as success: the sign-up flag is
        /// set and VerifyOTP opens for msisdn. A non-null response only shows its responseMessage.
        /// Unlike ResendOtp, this method never touches IsLoading.
        /// </summary>
        public async void ResendSecurityCode(string msisdn, int userId)
        {
            var response = await LoginManager.ResendSecretCodeMatrix20(new ResendSecretCode(msisdn, userId));
            if (response != null)
            {
                djv.ShowGenericConfirmationDialog("header_image", response.responseMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
            }
            else
            {
                Globals.ISSignUpFlow = true;
                NavigateTo("VerifyOTP", msisdn, NavigationStackMode.NORMAL);
            }
        }

        /// <summary>
        /// Resends the code for the current MSISDN and the active user's Id. A non-null response
        /// shows its message, while a null one only ends loading.
        /// </summary>
        public async Task ResendOtp()
        {
            IsLoading = true;
            var response = await LoginManager.ResendSecretCodeMatrix20(new ResendSecretCode(MSISDN, UserManager.Instance.ActiveUser.Id));

            if (response != null)
            {
                djv.ShowGenericConfirmationDialog("header_image", response.responseMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);

            }
            IsLoading = false;
        }

        /// <summary>
        /// Requests a fresh code for _msisdn, passing ISQuickloginFlow along. The outcome is shown
        /// in OTPSentText and its color rather than in a dialog.
        /// </summary>
        private async Task GenerateOtpAsync()
        {
            IsLoading = true;
            IsToCleanPin = true;
            var response = await Matrixx20UserManager.Instance.GenerateOTP(_msisdn, Globals.ISQuickloginFlow);
            IsLoading = false;

            if (response.HasSuccess)
            {
                OTPSentText = _languageManager.Language.Label.OTPSent;
                OTPSentTextColor = "#008A4A";
            }
            else
            {

                OTPSentText = _languageManager.Language.Label.OTPFailed;
                OTPSentTextColor = "#ED1C24";
            }
        }
        #endregion

        #region Commands

        public RelayCommand ResendPinCommand { get; private set; }

        /// <summary>
        /// In the sign-up flow the code is resent through ResendOtp; every other flow generates a
        /// new one through GenerateOtpAsync. Neither task is awaited by the command.
        /// </summary>
        private RelayCommand CreateResendPinCommand()
        {
            return new RelayCommand(
                () =>
                {
                    IsToCleanPin = false;
                    if (Globals.ISSignUpFlow)
                    {
                        ResendOtp();
                        return;
                    }
                    GenerateOtpAsync();
                });
        }

        public RelayCommand GoCancelCommand { get; private set; }

        /// <summary>
        /// Ok handler for the failure dialogs. It sets IsToCleanPin and closes the dialog without
        /// navigating, so the user stays on this screen.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(
                () =>
                {
                    IsToCleanPin = true;
                    djv.DismissOGGenericDialog();
                });
        }

        public RelayCommand GoSuccessCommand { get; private set; }

        /// <summary>
        /// Ok handler for the success dialogs. It closes the dialog and opens NewLandingPage with
        /// CLEAR_STACK.
        /// </summary>
        private RelayCommand CreateGoToSuccessCommand()
        {
            return new RelayCommand(
                async () =>
                {
                    IsToCleanPin = true;
                    djv.DismissOGGenericDialog();
                    NavigateTo("NewLandingPage", NavigationStackMode.CLEAR_STACK);
                });
        }

        //BackendChanges: Add new service for HE login With MSISDN from client
        public void DoHELogin(bool reachableViaDataNetwork, string msisdn)
        {
            // On a data network, the msisdn becomes the header value and is also kept in secure
            // storage under "SC_HE_STORAGE_VALUE". Otherwise the header value is set to an empty
            // string. The login uses the same callbacks as login after OTP validation.
            IsLoading = true;
            var loginRequest = new LoginRequest(LoginType.HEADER_ENRICHMENT, Selfcare.BL.Enum.LoginTypeDetail.HeaderEnrichment, true);
            var loginRequestHandler = new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure);
            if (reachableViaDataNetwork)
            {
                Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
            }
            else
            {
                Globals.NetworkHeader.SC_HE_VALUE = "";
            }
            LoginManager.Login(loginRequest, msisdn, loginRequestHandler);
        }

        /// <summary>
        /// A missing MSISDN, or one of any length other than 11, opens QuickLogin. For 11
        /// characters the first 3 are removed, so the value keeps its last 8. If that result
        /// differs from msisdn a new OTP is requested; otherwise header-enrichment login runs at
        /// once.
        /// </summary>
        public async Task CheckQuickLogin(String msisdn)
        {
            var CheckQuickLoginResponse = await LoginManager.Matrixx20CheckQuickLogin();
            if (CheckQuickLoginResponse?.Msisdn != null)
            {
                if (CheckQuickLoginResponse.Msisdn.Length.Equals(11))
                {
                    _sc = CheckQuickLoginResponse.Msisdn.Remove(0, 3);
                    if (_sc != msisdn)
                    {
                        GenerateQuickLoginOTPAsync(_sc);
                    }
                    else
                    {
                        DoHELogin(true, _sc);
                    }
                }
                else
                {
                    NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
                }
            }
            else
            {
                NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
            }
        }

        /// <summary>
        /// A null or empty msisdn does nothing. On success, ISQuickloginFlow is set before
        /// navigating, so the next validation takes the quick-login branch. On failure, the
        /// response's ErrorMessage is shown.
        /// </summary>
        public async void GenerateQuickLoginOTPAsync(String msisdn)
        {
            if (msisdn != null && msisdn != "")
            {
                IsLoading = true;
                var response = await Matrixx20UserManager.Instance.GenerateOTP(msisdn, true);
                if (response.HasSuccess == true)
                {
                    Globals.ISQuickloginFlow = true;
                    NavigateTo("VerifyOTP", msisdn, NavigationStackMode.NORMAL);
                }
                else
                {
                    djv.ShowGenericConfirmationDialog("header_image", response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                }
                IsLoading = false;
            }
        }
        #endregion
    }
}
