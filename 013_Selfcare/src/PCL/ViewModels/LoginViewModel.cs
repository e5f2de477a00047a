/*
 * Drives the standard username and password login screen. The constructor wires the commands and
 * adds non-blank rules for Username and Password, and LoadDataAsync fills in the localized labels.
 * The view registers its input widgets through AddFormField, so that ValidateModel can show or
 * hide each widget's error by matching rule targets to dictionary keys. LoginCommand runs
 * PerformLoginAction, which validates the fields, copies the stay-logged-in choice to any active
 * user and sends a LoginRequest to LoginManager. The two callbacks clear IsLoading, push an event
 * through _clevertapService and broadcast the response or error on Messenger.Default under the
 * MessengerKeys tokens, so code elsewhere reacts to the login result.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using Newtonsoft.Json;
using Plugin.FilePicker;
using Plugin.Media.Abstractions;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.BL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.Legacy.BL.Manager.OON;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels
{
    public class LoginViewModel : BaseLoginFlowViewModel
    {
        #region prop
        /// <summary>
        /// Backing field for the two-run "forgot password" text built in LoadLabels.
        /// </summary>
        private OoFormattedText _forgotCredentialsFormattedTextLabel;

        public OoFormattedText ForgotCredentialsFormattedTextLabel
        {
            get
            {
                return _forgotCredentialsFormattedTextLabel;
            }
            set
            {
                Set(() => ForgotCredentialsFormattedTextLabel, ref _forgotCredentialsFormattedTextLabel, value);
            }
        }
        #endregion

        /// <summary>
        /// FormFields is created here, so the view can call AddFormField only after construction.
        /// ValidateModel reads the rules, which AddValidationRules adds as the last step.
        /// </summary>
        public LoginViewModel()
        {
            NavigationBarColor = ColorExtension.WHITE;
            IsToShowToolbarShadow = true;
            TitleViewColor = ColorExtension.BLACK;
            TitleView = _languageManager.Language.Label.Login;
            LoginCommand = CreateLogin();
            GoToSignUpCommand = CreateGoToSignUPCommand();
            StayLoggedInCommand = CreateStayLoggedInCommand();
            GoToForgotCredentialCommand = CreateGoToForgotCredentialCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            // Defaults to true, so a login sent without touching the checkbox asks to stay logged
            // in. StayLoggedInCommand flips it.
            StayLoggedInLabelChecked = true;
            IsToHideLoginFlowHeaderImage = true;
            FormFields = new Dictionary<string, IFormField>();
            // Errors takes the error list of a validation run made before AddValidationRules adds
            // the two blank-field rules.
            Errors = Validator.ValidateAll().ErrorList;
            AddValidationRules();
        }

        /// <summary>
        /// Labels are reloaded on every load after the base load finishes, so they follow the
        /// current language each time the page appears.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Label.Login;
            // On iOS only, both credential fields are blanked on each load, so values typed on an
            // earlier visit are not shown again.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                Password = string.Empty;
                Username = string.Empty;
            }
            OrLabel = _languageManager.Language.Label.Or.ToUpper();
            LoginFlowHeaderLabel = _languageManager.Language.Label.WelcomeBack;
            LoginFlowHeaderDescLabel = _languageManager.Language.Label.LoginIntoYourAccount;
            UsernameLabel = _languageManager.Language.Label.EnterUsername;
            SignUpButtonLabel = _languageManager.Language.BtnLabel.Signup.ToUpper();
            PasswordLabel = _languageManager.Language.Label.EnterPassword;
            LoginButtonLabel = _languageManager.Language.BtnLabel.Login.ToUpper();
            // Unlike the other labels, this text is a fixed literal and does not change with the
            // language.
            StayLoggedInLabel = new OoFormattedText("Stay logged in");
            UseFingerprintLabel = _languageManager.Language.Label.UseFingerprint;
            // The plain text is the Forgot label, a space and the lowercased Password label. For
            // example, "Forgot" and "Password" give "Forgot password". Both formatted runs share
            // the same font, size 14 and colour, and neither run is clickable.
            ForgotCredentialsFormattedTextLabel = new OoFormattedText(_languageManager.Language.Label.Forgot + " " + _languageManager.Language.Label.Password.ToLower(), fonts: new List<FormattedText>()
            {
                new FormattedText() { Text = _languageManager.Language.Label.Forgot, FontFamily = FontFamily.RubikSemiBold, FontSize = 14, Color = "#ED1C24", Isclickable = false },
                new FormattedText() { Text = _languageManager.Language.Label.Password.ToLower(), FontFamily = FontFamily.RubikSemiBold, FontSize = 14, Color = "#ED1C24", Isclickable = false },
            });
        }

        /// <summary>
        /// Runs every rule. When the result is invalid, a field shows the first error whose target
        /// matches its key and every other field hides its error; when it is valid, every field
        /// hides its error.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            var validationResult = await Validator.ValidateAllAsync();
            if (!validationResult.IsValid)
            {
                foreach (var item in FormFields)
                {
                    // Each rule targets the property named in its lambda, so a field is matched
                    // only when its dictionary key equals that name, as with the
                    // SignUpViewModelFieldKey values. A field stored under any other key always
                    // has its error hidden.
                    var error = validationResult.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);

                    if (error != null)
                    {
                        item.Value.ShowError(error.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                }
            }
            else
            {
                foreach (var item in FormFields)
                    item.Value.HideError();
            }
            return validationResult.IsValid;
        }
        /// <summary>
        /// Opens a confirmation dialog with a fixed image name, an empty third argument and the
        /// localized OK label. Its button runs GoCancelCommand, which closes the dialog.
        /// </summary>
        public void ShowGenericErrorPopup(String description)
        {
            djv.ShowGenericConfirmationDialog("header_image", description, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
        }

        /// <summary>
        /// Same dialog as ShowGenericErrorPopup, except that the caller supplies the image name.
        /// </summary>
        public void ShowLoginOptionError(String description, String imageName)
        {
            djv.ShowGenericConfirmationDialog(imageName, description, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand);
        }

        /// <summary>
        /// Navigate to 'Force Update' page
        /// </summary>
        /// <param name="message">Message</param>
        public void NavigateToForceUpdate(string message)
        {
            // Presents the force-update page over the current stack and passes the message along
            // as its parameter.
            NavigateTo("ForceUpdateView", message, NavigationStackMode.PRESENT);
        }

        /// <summary>
        /// Each rule fails when ValidateFields.IsEmpty reports the value as empty, and its error is
        /// the localized CannotBeBlank text.
        /// </summary>
        private void AddValidationRules()
        {
            Validator.AddRule(() => Username, () => RuleResult.Assert(!ValidateFields.IsEmpty(Username), _languageManager.Language.Error.CannotBeBlank));
            Validator.AddRule(() => Password, () => RuleResult.Assert(!ValidateFields.IsEmpty(Password), _languageManager.Language.Error.CannotBeBlank));
        }

        /// <summary>
        /// A key that is already present gets its widget replaced instead of throwing, as
        /// Dictionary.Add would. This keeps one widget per key when the view registers a field
        /// again.
        /// </summary>
        public void AddFormField(string key, IFormField field)
        {
            if (FormFields.ContainsKey(key))
            {
                FormFields[key] = field;
                return;
            }
            FormFields.Add(key, field);
        }

        public void NavigateToChangePassword()
        {
            // The password currently typed in is passed as the navigation parameter.
            NavigateTo("ChangePassword", Password, NavigationStackMode.NORMAL);
        }

        #region UI
        public RelayCommand GoToSignUpCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// IsLoading is raised and lowered around one NavigateTo call, so it is set only while that
        /// call runs.
        /// </summary>
        private RelayCommand CreateGoToSignUPCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("SignUp", NavigationStackMode.NORMAL);
                IsLoading = false;
            });
        }

        public RelayCommand GoToForgotCredentialCommand
        {
            get;
            private set;
        }

        private RelayCommand CreateGoToForgotCredentialCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("ForgotCredential", NavigationStackMode.NORMAL);
                IsLoading = false;

            });
        }

        public RelayCommand GoCancelCommand
        {
            get;
            private set;
        }

        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                // Closes the dialogs opened by ShowGenericErrorPopup and ShowLoginOptionError.
                djv.DismissOGGenericDialog();
            });
        }

        public RelayCommand LoginCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// The lambda does not await PerformLoginAction, so the command returns once that method
        /// reaches its first await. The result arrives later through OnLoginSuccessful or
        /// OnLoginFailure.
        /// </summary>
        private RelayCommand CreateLogin()
        {
            return new RelayCommand(async () =>
            {
                PerformLoginAction();
            });
        }

        /// <summary>
        /// If validation fails, IsLoading stays false, no request is sent and only the field errors
        /// change. On success, IsLoading stays true until one of the login callbacks clears it.
        /// KeepMeLoggedIn is copied only when UserManager already has an active user.
        /// </summary>
        public async void PerformLoginAction()
        {
            Errors.Clear();
            if (await ValidateModel())
            {
                IsLoading = true;
                if (UserManager.Instance.HasActiveUser)
                {
                    UserManager.Instance.ActiveUser.KeepMeLoggedIn = StayLoggedInLabelChecked;
                }

                PerformLogin(Username, Password);
            }
        }

        /// <summary>
        /// A non-null result from ResendSecretCodeMatrix20 is treated as a failure, and its
        /// responseMessage is shown in the generic popup. A null result sets Globals.ISSignUpFlow
        /// and then opens VerifyOTP with the msisdn.
        /// </summary>
        public async void ResendSecurityCode(string msisdn, int userId)
        {
            var result = await LoginManager.ResendSecretCodeMatrix20(new ResendSecretCode(msisdn, userId));
            if (result != null)
            {
                ShowGenericErrorPopup(result.responseMessage);
            }
            else
            {
                Globals.ISSignUpFlow = true;
                NavigateTo("VerifyOTP", msisdn, NavigationStackMode.NORMAL);
            }
        }

        /// <summary>
        /// Builds a standard-type request that carries the checkbox state and the given
        /// credentials. The handler routes the outcome to OnLoginSuccessful or OnLoginFailure, and
        /// the third argument is passed as null.
        /// </summary>
        public void PerformLogin(string username, string password)
        {
            var loginRequest = new LoginRequest(LoginType.STANDARD, LoginTypeDetail.Standard, StayLoggedInLabelChecked,
            username, password);
            LoginManager.Login(loginRequest, new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure), null);
        }

        #endregion

        #region method
        /// <summary>
        /// Handle the callback of login success
        /// </summary>
        /// <param name="response">LoginResponse</param>
        private void OnLoginSuccessful(LoginResponse response)
        {

            IsLoading = false;
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.STANDARD, CleverTapConstants.SuccessName.SUCCESS, "");
            // The response itself is the message and OnLoginSuccessful is the token. Only
            // recipients registered for LoginResponse with that token receive it.
            Messenger.Default.Send(response, MessengerKeys.OnLoginSuccessful);
        }

        /// <summary>
        /// Hundle the callback of login failure
        /// </summary>
        /// <param name="error">Error</param>
        private void OnLoginFailure(RequestError error)
        {
            IsLoading = false;
            // error.Message goes into the failure event as its detail, and the whole error is then
            // broadcast under the OnLoginFailure token.
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.STANDARD, CleverTapConstants.FailureName.FAILURE, error.Message);
            Messenger.Default.Send(error, MessengerKeys.OnLoginFailure);
        }

        #endregion

        #region message_key

        /// <summary>
        /// Keys of messenger that this ViewModel used
        /// </summary>
        public static class MessengerKeys
        {
            /// <summary>
            /// Handle when login successed
            /// </summary>
            public const string OnLoginSuccessful = "OnLoginSuccessful";
            /// <summary>
            /// Handle when login failed
            /// </summary>
            public const string OnLoginFailure = "OnLoginFailure";
        }

        #endregion

        #region Toggle StayLoggedIn checkbox widget

        public RelayCommand StayLoggedInCommand
        {
            get;
            private set;
        }

        private RelayCommand CreateStayLoggedInCommand()
        {
            return new RelayCommand(() =>
            {
                // Each run flips the flag, and the flag is later read by PerformLoginAction and
                // PerformLogin.
                StayLoggedInLabelChecked = !StayLoggedInLabelChecked;
            });
        }

        #endregion

        #region Properties

        #region localization properties

        public string UsernameLabel
        {
            get { return _UsernameLabel; }
            set { Set(() => UsernameLabel, ref _UsernameLabel, value); }
        }
        private string _UsernameLabel;

        public string PasswordLabel
        {
            get { return _PasswordLabel; }
            set { Set(() => PasswordLabel, ref _PasswordLabel, value); }
        }
        private string _PasswordLabel;

        #endregion

        #region real model properties

        public string Username
        {
            get { return _username; }
            set { Set(() => Username, ref _username, value); }
        }
        private string _username;
        public string LoginButtonLabel
        {
            get { return _loginButtonLabel; }
            set { Set(() => LoginButtonLabel, ref _loginButtonLabel, value); }
        }
        private string _loginButtonLabel;
        public string SignUpButtonLabel
        {
            get { return _SignUpButtonLabel; }
            set { Set(() => SignUpButtonLabel, ref _SignUpButtonLabel, value); }
        }
        private string _SignUpButtonLabel;
        public string UseFingerprintLabel
        {
            get { return _useFingerprintLabel; }
            set { Set(() => UseFingerprintLabel, ref _useFingerprintLabel, value); }
        }
        private string _useFingerprintLabel;

        public string Password
        {
            get { return _password; }
            set { Set(() => Password, ref _password, value); }
        }
        private string _password;
        /// <summary>
        /// Sent as the stay-logged-in flag of each LoginRequest and copied to the active user's
        /// KeepMeLoggedIn before login.
        /// </summary>
        public bool StayLoggedInLabelChecked
        {
            get { return _stayLoggedInLabelChecked; }
            set { Set(() => StayLoggedInLabelChecked, ref _stayLoggedInLabelChecked, value); }
        }
        private bool _stayLoggedInLabelChecked;

        public OoFormattedText StayLoggedInLabel
        {
            get { return _stayLoggedInLabel; }
            set { Set(() => StayLoggedInLabel, ref _stayLoggedInLabel, value); }
        }

        protected OoFormattedText _stayLoggedInLabel;
        public string RegisterButtonLabel
        {
            get { return _registerButtonLabel; }
            set { Set(() => RegisterButtonLabel, ref _registerButtonLabel, value); }
        }
        private string _registerButtonLabel;
        public string InsertDetailsLabel
        {
            get { return _insertDetailsLabel; }
            set { Set(() => InsertDetailsLabel, ref _insertDetailsLabel, value); }
        }
        private string _insertDetailsLabel;
        public string OrLabel
        {
            get { return _orLabel; }
            set { Set(() => OrLabel, ref _orLabel, value); }
        }
        private string _orLabel;

        #endregion

        #endregion

        #region Sign Up screen
        /// <summary>
        /// Keys of fields in Sign Up screen
        /// </summary>
        public static class SignUpViewModelFieldKey
        {
            /// <summary>
            /// These values equal the Username and Password property names, which is what lets
            /// ValidateModel match rule errors to fields registered under these keys.
            /// </summary>
            public const string Username = "Username";
            public const string Password = "Password";
        }
        #endregion

        #region Clean
        /// <summary>
        /// Empties the error list and both credential fields. Widgets registered in FormFields are
        /// not told to hide their errors here.
        /// </summary>
        public void Clean()
        {
            Errors.Clear();
            Username = "";
            Password = "";
        }
        #endregion
    }
}
