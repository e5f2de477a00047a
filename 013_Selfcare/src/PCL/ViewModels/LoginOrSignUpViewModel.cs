/*
 * Holds the welcome screen's state: localized labels, commands that send the user to sign-up,
 * login, quick-login or civil-ID screens, and the quick-login flows. CheckQuickLogin asks
 * LoginManager for the number on record and then chooses one of three paths: the quick-login
 * screen, an OTP request (GenerateQuickLoginOTPAsync), or a direct header-enrichment login
 * (DoHELogin). Login results come back through callbacks that clear IsLoading, log a CleverTap
 * event and pass the outcome to Messenger under the keys in MessengerKeys. Quick-login and sign-up
 * flows set shared Globals flags before they navigate to VerifyOTP.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels
{
    public class LoginOrSignUpViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Public field that CheckQuickLogin sets to the trimmed number before it picks the OTP or
        /// direct-login path.
        /// </summary>
        public string _sc;
        /// <summary>
        /// Tokens for Messenger.Default. A recipient matches on the string value, not the
        /// constant's name: SignUpSuccess sends and receives as "AccountCreated".
        /// </summary>
        public static class MessengerKeys
        {
            public const string OpenSignupDialog = "OpenSignupDialog";
            public const string SignUpSuccess = "AccountCreated";
            public const string OnEntryLoginSuccessful = "OnEntryLoginSuccessful";
            public const string OnEntryLoginFailure = "OnEntryLoginFailure";
            public const string SetupCarouselImages = "SetupCarouselImages";
        }

        private string _logoImage;
        private OoFormattedText _headerTitle;
        protected string _or;
        private string _headerDesc;
        private string _quickLoginBtnText;
        private string _loginBtnText;
        private string _loginOrSignUpTitleText;
        private string _loginOrSignUpLoginWithTheqaLabelText;
        private string _loginFormattedTextLabel;
        private OoFormattedText _signUpFormattedTextLabel;

        /// <summary>
        /// Builds the commands before the labels, so bound buttons have a command as soon as the
        /// view reads them.
        /// </summary>
        public LoginOrSignUpViewModel()
        {
            TitleViewColor = "#000000";
            GoToSignUpCommand = CreateGoToSignUPCommand();
            GoToQuickLoginCommand = CreateGoToQuickLoginCommand();
            GoToLoginCommand = CreateLoginCommand();
            GoQuickLoginCancelCommand = CreateGoQuickLoginCancelCommand();
            GoToLoginWithTheqaCommand = CreateGoToLoginWithTheqaCommand();
            LoadLabels();
        }

        /// <summary>
        /// Reloads the labels after the base load, so the text follows the current _languageManager
        /// language rather than whatever was active when the constructor ran.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }

        private void LoadLabels()
        {
            LogoImage = "ic_launcher";
            Or = _languageManager.Language.Label.Or.ToUpper();
            HeaderTitle = new OoFormattedText(_languageManager.Language.Label.WelcomeToOcymevikAppp, "Cymevik", "#ED1C24", false, true, false, null, FontStyleEnum.RubikSemiBold, true);
            HeaderDesc = _languageManager.Language.Label.LoginToManageYourConnection;
            LoginBtnText = _languageManager.Language.BtnLabel.Login.ToUpper();
            QuickLoginBtnText = _languageManager.Language.BtnLabel.QuickLogin;
            LoginFormattedTextLabel = _languageManager.Language.Label.LoginWithUsername;
            LoginOrSignUpLoginWithTheqaLabelText = _languageManager.Language.Label.LoginWithTheqa;
            LoginOrSignUpTitleText = _languageManager.Language.Label.Welcome;

            // On iOS the sign-up line gets an explicit span list: the red semibold SignUpNew span
            // and a black, non-clickable DontHaveAnAccount span. Other platforms pass SignUpNew
            // with the red colour to the OoFormattedText constructor instead of a span list.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                SignUpFormattedTextLabel = new OoFormattedText(_languageManager.Language.Label.DontHaveAnAccount + " " + _languageManager.Language.Label.SignUpNew, null, "#000000",
                    false, false, false, new List<FormattedText>() 
                    { 
                        new FormattedText()
                        {
                            Text = _languageManager.Language.Label.SignUpNew,
                            FontFamily = FontFamily.RubikSemiBold,
                            FontSize = 14,
                            Color = "#ED1C24"
                        },
                        new FormattedText()
                        {
                            Text = _languageManager.Language.Label.DontHaveAnAccount,
                            FontFamily = FontFamily.NotoSansRegular,
                            FontSize = 14,
                            Color = "#000000",
                            Isclickable = false
                        },
                    }, FontStyleEnum.NotoSansBold, false);
            }
            else
            {
                SignUpFormattedTextLabel = new OoFormattedText(_languageManager.Language.Label.DontHaveAnAccount + " " + _languageManager.Language.Label.SignUpNew, _languageManager.Language.Label.SignUpNew, "#ED1C24", false, true, false, null, FontStyleEnum.RubikSemiBold, true);
            }
        }

        public RelayCommand GoToLoginWithTheqaCommand { private set; get; }

        private RelayCommand CreateGoToLoginWithTheqaCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                // The "LOGIN_WITH_THEQA" string is the navigation parameter that the civil-ID
                // screen receives. Unlike the other navigation commands, this one logs no
                // analytics tap.
                NavigateTo<string>(ViewModelLocator.IdentityCivilIdView, "LOGIN_WITH_THEQA", NavigationStackMode.NORMAL);
                IsLoading = false;
            });
        }

        public RelayCommand GoToSignUpCommand { private set; get; }

        private RelayCommand CreateGoToSignUPCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                LogButtonTapEvent("Sign Up");
                NavigateTo("SignUp", NavigationStackMode.NORMAL);
                IsLoading = false;
            });
        }

        public RelayCommand GoToQuickLoginCommand { private set; get; }

        private RelayCommand CreateGoToQuickLoginCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                LogButtonTapEvent("Quick Login");
                NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
                IsLoading = false;
            });
        }

        public RelayCommand GoToLoginCommand { private set; get; }

        private RelayCommand CreateLoginCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                LogButtonTapEvent("Login");
                NavigateTo("Login", NavigationStackMode.NORMAL);
                IsLoading = false;
            });
        }

        /// <summary>
        /// Starts a header-enrichment login. IsLoading is set here but cleared only in
        /// OnLoginSuccessful or OnLoginFailure, so the spinner stays up until LoginManager calls
        /// one of them.
        /// </summary>
        public void DoHELogin(bool reachableViaDataNetwork, string msisdn)
        {
            try
            {
                IsLoading = true;
                var loginModel = new LoginRequest(LoginType.HEADER_ENRICHMENT, LoginTypeDetail.HeaderEnrichment, true);
                var br = new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure);
                // Only a number seen over the data network is kept in Globals.NetworkHeader and in
                // secure storage under "SC_HE_STORAGE_VALUE". Otherwise the header value is
                // blanked, but msisdn is still passed to LoginManager.Login.
                if (reachableViaDataNetwork)
                {
                    Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                    GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
                }
                else
                { Globals.NetworkHeader.SC_HE_VALUE = ""; }
                LoginManager.Login(loginModel, msisdn, br, null);
            }
            catch (Exception)
            {
            }
        }

        private void OnLoginSuccessful(LoginResponse response)
        {
            IsLoading = false;
            // Logs the event with the QUICKLOGIN name, because DoHELogin is reached only through
            // the quick-login check in this class.
            _clevertapService?.PushViewEventWithLoginProperties(
                CleverTapConstants.ActionEventName.LOGIN,
                CleverTapConstants.ActionEventName.QUICKLOGIN,
                CleverTapConstants.SuccessName.SUCCESS,
                "");

            // Forwards the response to every recipient registered for LoginResponse with the
            // OnEntryLoginSuccessful token. This view model does no navigation itself after a
            // successful login.
            Messenger.Default.Send<LoginResponse>(response, MessengerKeys.OnEntryLoginSuccessful);
        }

        private void OnLoginFailure(RequestError error)
        {
            IsLoading = false;
            _clevertapService?.PushViewEventWithLoginProperties(
                CleverTapConstants.ActionEventName.LOGIN,
                CleverTapConstants.ActionEventName.QUICKLOGIN,
                CleverTapConstants.FailureName.FAILURE,
                error.Message);

            // The failure counterpart: the RequestError goes to OnEntryLoginFailure recipients
            // after its message is logged to CleverTap.
            Messenger.Default.Send<RequestError>(error, MessengerKeys.OnEntryLoginFailure);
        }

        /// <summary>
        /// Chooses how quick login proceeds from the number that Matrixx20CheckQuickLogin returns,
        /// compared with the msisdn passed in.
        /// </summary>
        public async Task CheckQuickLogin(string msisdn)
        {
            IsLoading = true;
            var r = await LoginManager.Matrixx20CheckQuickLogin();
            IsLoading = false;

            // One-shot flag: msisdn is blanked and the flag is cleared, so only this call is
            // affected. A blank msisdn can never equal the 8-character trimmed number, so the OTP
            // path is forced.
            if (Globals.IsFromInvalidQuickLogin)
            {
                msisdn = string.Empty;
                Globals.IsFromInvalidQuickLogin = false;
            }

            // A null result or a null Msisdn sends the user to the manual quick-login screen.
            if (r?.Msisdn == null)
                NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
            else
            {
                // Only an 11-character number is used. The first three characters are dropped:
                // "12345678901" becomes "45678901". If this differs from the caller's msisdn, an
                // OTP is requested for it; if it matches, login goes straight through DoHELogin.
                // Any other length falls back to the QuickLogin screen.
                if (r.Msisdn.Length.Equals(11))
                {
                    _sc = r.Msisdn.Remove(0, 3);
                    if (_sc != msisdn)
                        GenerateQuickLoginOTPAsync(_sc);
                    else
                        DoHELogin(true, _sc);
                }
                else { NavigateTo("QuickLogin", NavigationStackMode.NORMAL); }
            }

        }

        /// <summary>
        /// A null or empty msisdn returns at once without touching IsLoading.
        /// </summary>
        public async void GenerateQuickLoginOTPAsync(string msisdn)
        {
            if (msisdn != null && msisdn != "")
            {
                IsLoading = true;
                var response = await Matrixx20UserManager.Instance.GenerateOTP(msisdn, true);

                if (response.HasSuccess)
                {
                    // ISQuickloginFlow is set before navigating, so the VerifyOTP screen is in
                    // quick-login mode when it reads the flag.
                    Globals.ISQuickloginFlow = true;
                    NavigateTo<string>("VerifyOTP", msisdn, NavigationStackMode.NORMAL);
                }
                else
                {
                    // On failure the server's ErrorMessage is shown with a single OK button bound
                    // to the inherited GoCancelCommand, and the user stays on this screen.
                    djv.ShowGenericConfirmationDialog("header_image", response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                }
                IsLoading = false;
            }
        }

        public void NavigateToQuickLogin()
        {
            IsLoading = true;
            LogButtonTapEvent("Quick Login");
            NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
            IsLoading = false;
        }

        /// <summary>
        /// A non-null response from ResendSecretCodeMatrix20 is treated as an error and its
        /// responseMessage is shown. A null response counts as success: it sets ISSignUpFlow and
        /// opens VerifyOTP with the number.
        /// </summary>
        public async void ResendSecurityCode(string msisdn, int userId)
        {
            var response = await LoginManager.ResendSecretCodeMatrix20(new ResendSecretCode(msisdn, userId));

            if (response != null)
            {
                ShowGenericErrorPopup(response.responseMessage);
                return;
            }
            else
            {
                Globals.ISSignUpFlow = true;
                NavigateTo<string>("VerifyOTP", msisdn, NavigationStackMode.NORMAL);
            }
        }

        /// <summary>
        /// The OK button is bound to GoQuickLoginCancelCommand, so tapping it dismisses the OTP
        /// verification dialog.
        /// </summary>
        public void ShowQuickLoginErrorPopup(string description)
        {
            djv.ShowGenericConfirmationDialog("header_image", description, "", _languageManager.Language.BtnLabel.Ok, GoQuickLoginCancelCommand, false, null, null);
        }

        public void NavigateToForceUpdate(string message)
        {
            // Uses PRESENT mode, unlike the NORMAL stack mode that every other navigation in this
            // class uses.
            NavigateTo<string>(ViewModelLocator.ForceUpdateView, message, NavigationStackMode.PRESENT);
        }

        /// <summary>
        /// Sends a GA4 Onboarding event for step "Welcome", number "1", with flowName as cta_name.
        /// Exceptions are caught so that a failed analytics call cannot stop the caller's
        /// navigation, which runs after it.
        /// </summary>
        public void LogButtonTapEvent(string flowName)
        {
            try
            {
                var dictionary = new Dictionary<string, object>
                                {
                                    {Globals.GoogleAnalyticsConstants.StepName, "Welcome"},
                                    {Globals.GoogleAnalyticsConstants.StepNumber, "1"},
                                    {Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress"},
                                    { "cta_name", flowName}
                                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, dictionary);
            }
            catch (Exception)
            {
            }
        }

        public RelayCommand GoQuickLoginCancelCommand { private set; get; }

        /// <summary>
        /// Dismissal only: it changes no loading state and does not navigate.
        /// </summary>
        private RelayCommand CreateGoQuickLoginCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGOTPVerificationDialog();
            });
        }

        /// <summary>
        /// Each property setter goes through Set, which assigns the backing field and raises a
        /// change notification only when the value actually changes.
        /// </summary>
        public string LogoImage { set => Set(() => LogoImage, ref _logoImage, value); get => _logoImage; }
        public OoFormattedText HeaderTitle { set => Set(() => HeaderTitle, ref _headerTitle, value); get => _headerTitle; }
        public string Or { set => Set(() => Or, ref _or, value); get => _or; }
        public string HeaderDesc { set => Set(() => HeaderDesc, ref _headerDesc, value); get => _headerDesc; }
        public string QuickLoginBtnText { set => Set(() => QuickLoginBtnText, ref _quickLoginBtnText, value); get => _quickLoginBtnText; }
        public string LoginBtnText { set => Set(() => LoginBtnText, ref _loginBtnText, value); get => _loginBtnText; }
        public string LoginOrSignUpTitleText { set => Set(() => LoginOrSignUpTitleText, ref _loginOrSignUpTitleText, value); get => _loginOrSignUpTitleText; }
        public string LoginOrSignUpLoginWithTheqaLabelText { set => Set(() => LoginOrSignUpLoginWithTheqaLabelText, ref _loginOrSignUpLoginWithTheqaLabelText, value); get => _loginOrSignUpLoginWithTheqaLabelText; }
        public string LoginFormattedTextLabel { set => Set(() => LoginFormattedTextLabel, ref _loginFormattedTextLabel, value); get => _loginFormattedTextLabel; }
        public OoFormattedText SignUpFormattedTextLabel { set => Set(() => SignUpFormattedTextLabel, ref _signUpFormattedTextLabel, value); get => _signUpFormattedTextLabel; }

        /// <summary>
        /// Clears the inherited Errors collection and leaves labels, commands and the _sc field as
        /// they are.
        /// </summary>
        public void Clean()
        {
            Errors.Clear();
        }
    }
}
