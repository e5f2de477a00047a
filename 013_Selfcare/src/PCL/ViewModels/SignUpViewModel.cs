/*
 * Backs the sign-up screen: it holds the bound form values, labels and placeholders, checks them
 * with an MvvmValidation helper, sends a registration request, then verifies the one-time code the
 * user receives. The constructor registers the validation rules and builds the commands, and
 * LoadDataAsync fills the labels and resets the entered values. Views register their input widgets
 * through AddFormField under the SignUpViewModelFieldKey names, and ValidateModel uses those keys
 * to show or hide each widget's error. IsToShowPhoneNumberField, set by the CymevikTvId setter,
 * decides whether registration, code verification and code resend send the phone number or the TV
 * id as the account identifier.
 */
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Utils.Interfaces;
using MvvmValidation;
using Selfcare.PCL.Utils;
using Xamarin.Essentials;
using Selfcare.DAL.Models;
using System;
using System.Linq.Expressions;

namespace Selfcare.PCL.ViewModels
{
    public class SignUpViewModel : BaseLoginFlowViewModel
    {
        private static string phone_mask = "+968";
        /// <summary>
        /// Holds the rules added in AddValidationRules; each rule targets a property through a
        /// lambda, and that target's name is what ValidateModel compares with the FormFields keys.
        /// </summary>
        private ValidationHelper Validator;
        /// <summary>
        /// Keys for AddFormField. Email, Username, Password, PasswordConfirmation and PhoneNumber
        /// equal the names of the properties that carry validation rules, so errors can be matched
        /// to their fields; the other keys have no rule, so ValidateModel can only hide their
        /// errors.
        /// </summary>
        public static class SignUpViewModelFieldKey
        {
            public const string Email = "Email";
            public const string Username = "Username";
            public const string Password = "Password";
            public const string PasswordConfirmation = "PasswordConfirmation";
            public const string PhoneNumber = "PhoneNumber";
            /// <summary>
            /// The value is "CymevikTvId", not the constant's own name.
            /// </summary>
            public const string OoredeooTvId = "CymevikTvId";
            public const string TermsAndConditions = "TermsAndConditions";
            public const string SignUpOtpOrError = "SignUpOtpOrError";
        }

        private string _phoneNumber;
        private string _phoneNumberPlaceholder;
        /// <summary>
        /// True selects the phone-number route; false sends CymevikTvId as the identifier instead.
        /// </summary>
        private bool _isToShowPhoneNumberField;
        private string _cymevikTvId;
        private string _username;
        private string _usernamePlaceholder;
        private string _password;
        private string _passwordPlaceholder;
        private string _passwordConfirmation;
        private string _passwordConfirmationPlaceholder;
        private string _email;
        private string _emailPlaceholder;

        private string _registerWelcomeMessage;
        private string _registerHelperMessage;
        private string _insertDetailsLabel;
        private string _UsernameLabel;
        private string _PhoneNumberLabel;
        private string _PasswordLabel;
        private string _ConfirmPasswordLabel;
        private string _emailLabel;
        private bool _isToShowPasswordRequirements;
        private string _registerButtonLabel;
        private string _signUpButtonLabel;
        private bool _termsAndConditionsChecked;
        protected OoFormattedText _termsAndConditionsLabel;
        private string _confirmButtonColor;

        public SignUpViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            IsToShowToolbarShadow = true;
            TitleViewColor = "#000000";
            TitleView = _languageManager.Language.BtnLabel.Signup;

            // Initialize Validator
            Validator = new ValidationHelper();

            FormFields = new Dictionary<string, IFormField>();
            // Taken before AddValidationRules runs, so none of this view model's rules feed it;
            // SignupCommand clears it before each attempt.
            Errors = Validator.ValidateAll().ErrorList;

            // Rules read the properties only when validation runs, so they can be registered
            // before any value is set.
            AddValidationRules();

            SignupCommand = CreateSignup();
            IsToHideLoginFlowHeaderImage = true;
            GoToLoginCommand = CreateGoToLoginCommand();
            GoCancelCommand = CreateGoToCancelCommand();
            ShowTermsAndConditionsCheckBoxClickCommand = CreateShowTermsAndConditionsCheckBoxClickCommand();
        }

        /// <summary>
        /// Runs the base load first, then sets the labels and clears the form.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            LoadLabels();
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.BtnLabel.Signup;
            LoginFlowHeaderLabel = _languageManager.Language.Label.HappyToSeeYou;
            LoginFlowHeaderDescLabel = _languageManager.Language.Label.JustFewThingsToStarted;
            UsernameLabel = _languageManager.Language.Label.EnterUsername;
            PhoneNumberLabel = _languageManager.Language.Label.EnterPhoneNumber;
            PasswordLabel = _languageManager.Language.Label.EnterPassword;
            ConfirmPasswordLabel = _languageManager.Language.Label.EnterPasswordAgain;
            EmailLabel = _languageManager.Language.Label.EnterEmail;
            SignUpButtonLabel = _languageManager.Language.BtnLabel.Signup.ToUpper();
            // This selects the phone-number route. Only the CymevikTvId setter switches it back.
            IsToShowPhoneNumberField = true;
            // Clears the entered values on each load, so the form starts empty.
            PhoneNumber = string.Empty;
            Email = string.Empty;
            Password = string.Empty;
            PasswordConfirmation = string.Empty;
            Username = string.Empty;
            PhoneNumberPlaceholder = _languageManager.Language.Placeholder.PlaceholderPhoneNumber;
            _passwordPlaceholder = _languageManager.Language.Placeholder.PlaceholderPassword;
            _passwordConfirmationPlaceholder = _languageManager.Language.Placeholder.PlaceholderConfirmPassword;
            EmailPlaceholder = _languageManager.Language.Placeholder.PlaceholderEmail;
            UsernamePlaceholder = _languageManager.Language.Placeholder.PlaceholderUsername;
            // Only Android gets a terms label built here; on other platforms
            // TermsAndConditionsLabel keeps its previous value, which starts as null.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
            {
                // The full text is the plain terms label followed by the e-SIM terms label; the
                // span list styles the e-SIM part red and semi-bold and the plain part black and
                // regular, with the plain span marked not clickable.
                TermsAndConditionsLabel = new OoFormattedText(@"" + _languageManager.Language.Label.TermsandCondition + " " + _languageManager.Language.Label.ESIMTermsAndConditions + "",
                    null, "#000000", false, false, false,
                    new List<FormattedText> {
                        new FormattedText {
                            Text = _languageManager.Language.Label.ESIMTermsAndConditions,
                            FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.RubikSemiBold,
                            FontSize = 14,
                            Color = "#ED1C24",
                        },
                        new FormattedText
                        {
                            Text = _languageManager.Language.Label.TermsandCondition,
                            FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.NotoSansRegular,
                            FontSize = 14,
                            Color = "#000000",
                            Isclickable = false
                        }
                    }
                    , Selfcare.PCL.CymevikWidgetsElements.Enums.FontStyleEnum.NotoSansBold, false);
            }
            // Starts unchecked; ShowTermsAndConditionsCheckBoxClickCommand toggles it.
            TermsAndConditionsChecked = false;
            ConfirmButtonColor = "#ED1C24";
        }

        public RelayCommand SignupCommand { get; private set; }
        private RelayCommand CreateSignup()
        {
            return new RelayCommand(async () =>
            {
                // TermsAndConditionsChecked is forced false while the request runs and set back to
                // true afterwards on every path that returns normally, whatever the user had
                // ticked.
                IsLoading = true;
                TermsAndConditionsChecked = false;
                // Errors is cleared here, but ValidateModel reports through the form fields and
                // does not refill this list.
                Errors.Clear();
                if (await ValidateModel())
                {
                    // Milliseconds since the Unix epoch in UTC, with the fraction dropped by the
                    // cast; for example, a span of 1.5 seconds gives 1500.
                    long registerTimeStamp = (long)(System.DateTime.UtcNow -
                         new System.DateTime(1970, 1, 1)).TotalMilliseconds; //register date/time

                    // The identifier is PhoneNumber on the phone route and CymevikTvId otherwise.
                    // PasswordConfirmation is sent as the password; the match rule has already
                    // required it to pass PasswordMatch against Password.
                    UserLoginResponse registerResponse =
                        await LoginManager.UserRegistrationMatrix2(new UserRegistration(IsToShowPhoneNumberField ? PhoneNumber : CymevikTvId,
                            Username, PasswordConfirmation, Email, 1, registerTimeStamp));
                    IsLoading = false;
                    TermsAndConditionsChecked = true;
                    // Missing login details are treated as failure: the server's message is shown,
                    // and the OK button runs GoCancelCommand to close the dialog.
                    if (registerResponse.UserLoginDetails == null)
                    {
                        djv.ShowGenericConfirmationDialog("header_image", registerResponse.ResponseMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false);
                    }
                    else
                    {
                        // Marks the sign-up flow globally, then opens the VerifyOTP page with
                        // PhoneNumber as its parameter on both routes.
                        Globals.ISSignUpFlow = true;
                        NavigateTo("VerifyOTP", PhoneNumber);
                    }
                }

                // Runs after both outcomes, and is the only reset when validation fails.
                IsLoading = false;
                TermsAndConditionsChecked = true;
            }, false);
        }

        /// <summary>
        /// Verifies the code for UserManager's active user, so that user must already be set: its
        /// Id, its login type converted to a registration type, and its selected number's product
        /// family are read. The identifier follows the same phone/TV choice as registration, and
        /// the locale is sent as 1 for "en" and 100 for any other value. Returns the server's
        /// result after showing a success or failure dialog.
        /// </summary>
        public async Task<bool> SendOtp(string otp)
        {
            IsLoading = true;
            bool otpValidationResult =
                await LoginManager.VerifySecretCodeMatrix20(new VerifySecretCode(UserManager.Instance.ActiveUser.Id, otp,
                    UserManager.Instance.ActiveUser.LoginTypeDetail.ConvertToRegistrationType(),
                    UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily, IsToShowPhoneNumberField ? PhoneNumber : CymevikTvId,
                    SettingsManager.Locale == "en" ? 1 : 100));
            IsLoading = false;
            if (otpValidationResult)
            {
                djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Title.Success, _languageManager.Language.Msg.PinCodeSuccess, _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false);
                // Broadcasts through the default MvvmLight messenger with the token
                // "AccountCreated"; only recipients registered for string messages with that token
                // receive it.
                Messenger.Default.Send<string>("JustDoIt", "AccountCreated");
                return true;
            }
            else
            {
                djv.ShowGenericConfirmationDialog("header_image", _languageManager.Language.Error.PinCodeVerificationFailed, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false);
                return false;
            }
        }
        /// <summary>
        /// Asks for a new code for the same identifier and active user. Unlike SendOtp it does not
        /// set IsLoading, and a null response shows nothing.
        /// </summary>
        public async Task ResendOtp()
        {
            ResendSecretCodeResponse resendCodeResponse = await LoginManager.ResendSecretCodeMatrix20(new ResendSecretCode(IsToShowPhoneNumberField ? PhoneNumber : CymevikTvId, UserManager.Instance.ActiveUser.Id));
            if (resendCodeResponse != null)
            {
                djv.ShowGenericConfirmationDialog("header_image", resendCodeResponse.responseMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false);
            }
        }

        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Used as the OK action of every dialog in this class; it only dismisses the dialog.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            }, false);
        }

        /// <summary>
        /// Runs every rule asynchronously. On failure, each registered field shows the first error
        /// whose target name equals its key, or hides its error if there is none; a passing run
        /// leaves the fields' error displays as they were. Example: with Password empty and
        /// everything else valid, the Password field shows its first error and every other field is
        /// hidden. Errors is not changed here.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            ValidationResult validationResult = await Validator.ValidateAllAsync();
            if (!validationResult.IsValid)
            {
                foreach (var item in FormFields)
                {
                    ValidationError validationError = validationResult.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
                    if (validationError != null)
                        item.Value.ShowError(validationError.ErrorText);
                    else
                        item.Value.HideError();
                }
            }
            return validationResult.IsValid;
        }

        private void AddValidationRules()
        {
            // Email validity comes from MandatoryEmailIsValid; the failure message is the
            // blank-field text.
            Validator.AddRule(() => Email, () =>
            {
                return RuleResult.Assert(Selfcare.Utils.ValidateFields.MandatoryEmailIsValid(Email), _languageManager.Language.Error.CannotBeBlank);
            });
            // On the TV-id route the assert is on true, so the rule always passes and the phone
            // number is not checked; the "error" text is never shown.
            Validator.AddRule(() => PhoneNumber, () =>
            {
                if (!IsToShowPhoneNumberField)
                {
                    return RuleResult.Assert(!IsToShowPhoneNumberField, "error");
                }
                else
                {
                    return RuleResult.Assert(Selfcare.Utils.ValidateFields.MandatoryPhoneIsValid(PhoneNumber), _languageManager.Language.Error.CannotBeBlank);
                }
            });

            // Password has two rules; if both fail, ValidateModel shows only the first matching
            // error on the field.
            Validator.AddRule(() => Password, () =>
            {
                return RuleResult.Assert(ValidateFields.MandatoryPasswordIsComplexEnough(Password), _languageManager.Language.Error.YourPasswordNeedsToBeStrong);
            });

            Validator.AddRule(() => Password, () =>
            {
                return RuleResult.Assert(!ValidateFields.IsEmpty(Password), _languageManager.Language.Error.CannotBeBlank);
            });

            // The confirmation must be non-blank and must pass PasswordMatch against Password;
            // SignupCommand sends this value as the password.
            Validator.AddRule(() => PasswordConfirmation, () =>
            {
                return RuleResult.Assert(!ValidateFields.IsEmpty(PasswordConfirmation), _languageManager.Language.Error.CannotBeBlank);
            });

            Validator.AddRule(() => PasswordConfirmation, () =>
            {
                return RuleResult.Assert(ValidateFields.PasswordMatch(Password, PasswordConfirmation), _languageManager.Language.Error.PasswordsNeedToMatch);
            });

            // Username is only checked for being non-empty.
            Validator.AddRule(() => Username, () =>
            {
                return RuleResult.Assert(!ValidateFields.IsEmpty(Username), _languageManager.Language.Error.CannotBeBlank);
            });
        }

        /// <summary>
        /// Registering a key again replaces the earlier field, so each key maps to exactly one
        /// field, the latest one registered.
        /// </summary>
        public void AddFormField(string key, IFormField field)
        {
            if (FormFields.ContainsKey(key))
                FormFields[key] = field;
            else
                FormFields.Add(key, field);
        }

        /// <summary>
        /// CymevikTvId is not cleared, so the phone/TV route stays as it was.
        /// </summary>
        public void Clean()
        {
            // Only the Errors list is cleared; field widgets keep any error they are showing.
            Errors.Clear();
            PhoneNumber = string.Empty;
            Email = string.Empty;
            Password = string.Empty;
            PasswordConfirmation = string.Empty;
            Username = string.Empty;
        }

        public RelayCommand GoToLoginCommand { get; private set; }
        private RelayCommand CreateGoToLoginCommand()
        {
            return new RelayCommand(() =>
            {
                // IsLoading is set and cleared around NavigateTo without awaiting anything in
                // between.
                IsLoading = true;
                NavigateTo("Login");
                IsLoading = false;
            }, false);
        }

        public RelayCommand ShowTermsAndConditionsCheckBoxClickCommand { get; private set; }
        private RelayCommand CreateShowTermsAndConditionsCheckBoxClickCommand()
        {
            return new RelayCommand(() =>
            {
                // Toggles the box and recolours the confirm button: red when checked, grey when
                // unchecked.
                TermsAndConditionsChecked = !TermsAndConditionsChecked;
                ConfirmButtonColor = (TermsAndConditionsChecked) ? "#ED1C24" : "#B4B3B3";
            }, false);
        }



        #region Bindings
        /// <summary>
        /// Each bound property writes through Set, which stores the value in its backing field and
        /// raises a change notification for the named property when the value differs.
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                Set(() => PhoneNumber, ref _phoneNumber, value);
            }
        }
        public string PhoneNumberPlaceholder
        {
            get
            {
                return _phoneNumberPlaceholder;
            }
            set
            {
                Set(() => PhoneNumberPlaceholder, ref _phoneNumberPlaceholder, value);
            }
        }
        /// <summary>
        /// Read by the phone rule and by every request that picks between PhoneNumber and
        /// CymevikTvId.
        /// </summary>
        public bool IsToShowPhoneNumberField
        {
            get
            {
                return _isToShowPhoneNumberField;
            }
            set
            {
                Set(() => IsToShowPhoneNumberField, ref _isToShowPhoneNumberField, value);
            }
        }
        public string CymevikTvId
        {
            get
            {
                return _cymevikTvId;
            }
            set
            {
                Set(() => CymevikTvId, ref _cymevikTvId, value);
                // Only an empty string returns to the phone route; null or any other value selects
                // the TV-id route. The flag is recomputed even when Set finds the value unchanged.
                if (_cymevikTvId == string.Empty)
                    IsToShowPhoneNumberField = true;
                else
                    IsToShowPhoneNumberField = false;
            }
        }
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                Set(() => Username, ref _username, value);
            }
        }
        public string UsernamePlaceholder
        {
            get
            {
                return _usernamePlaceholder;
            }
            set
            {
                Set(() => UsernamePlaceholder, ref _usernamePlaceholder, value);
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }

            set
            {
                Set(() => Password, ref _password, value);
            }
        }
        /// <summary>
        /// Exposes _passwordPlaceholder; LoadLabels writes that field directly rather than through
        /// this setter.
        /// </summary>
        public string PasswordHolder
        {
            get
            {
                return _passwordPlaceholder;
            }

            set
            {
                Set(() => PasswordHolder, ref _passwordPlaceholder, value);
            }
        }

        public string PasswordConfirmation
        {
            get
            {
                return _passwordConfirmation;
            }

            set
            {
                Set(() => PasswordConfirmation, ref _passwordConfirmation, value);
            }
        }
        /// <summary>
        /// Exposes _passwordConfirmationPlaceholder; LoadLabels writes that field directly rather
        /// than through this setter.
        /// </summary>
        public string PasswordConfirmationHolder
        {
            get
            {
                return _passwordConfirmationPlaceholder;
            }

            set
            {
                Set(() => PasswordConfirmationHolder, ref _passwordConfirmationPlaceholder, value);
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                Set(() => Email, ref _email, value);
            }
        }
        public string EmailPlaceholder
        {
            get
            {
                return _emailPlaceholder;
            }

            set
            {
                Set(() => EmailPlaceholder, ref _emailPlaceholder, value);
            }
        }
        public string RegisterWelcomeMessage
        {
            get
            {
                return _registerWelcomeMessage;
            }

            set
            {
                Set(() => RegisterWelcomeMessage, ref _registerWelcomeMessage, value);
            }
        }
        public string RegisterHelperMessage
        {
            get
            {
                return _registerHelperMessage;
            }

            set
            {
                Set(() => RegisterHelperMessage, ref _registerHelperMessage, value);
            }
        }
        public string InsertDetailsLabel
        {
            get
            {
                return _insertDetailsLabel;
            }

            set
            {
                Set(() => InsertDetailsLabel, ref _insertDetailsLabel, value);
            }
        }
        public string UsernameLabel
        {
            get
            {
                return _UsernameLabel;
            }

            set
            {
                Set(() => UsernameLabel, ref _UsernameLabel, value);
            }
        }
        public string PhoneNumberLabel
        {
            get
            {
                return _PhoneNumberLabel;
            }

            set
            {
                Set(() => PhoneNumberLabel, ref _PhoneNumberLabel, value);
            }
        }

        public string PasswordLabel
        {
            get
            {
                return _PasswordLabel;
            }

            set
            {
                Set(() => PasswordLabel, ref _PasswordLabel, value);
            }
        }

        public string ConfirmPasswordLabel
        {
            get
            {
                return _ConfirmPasswordLabel;
            }

            set
            {
                Set(() => ConfirmPasswordLabel, ref _ConfirmPasswordLabel, value);
            }
        }

        public string EmailLabel
        {
            get
            {
                return _emailLabel;
            }

            set
            {
                Set(() => EmailLabel, ref _emailLabel, value);
            }
        }
        public bool IsToShowPasswordRequirements
        {
            get
            {
                return _isToShowPasswordRequirements;
            }

            set
            {
                Set(() => IsToShowPasswordRequirements, ref _isToShowPasswordRequirements, value);
            }
        }
        public string RegisterButtonLabel
        {
            get
            {
                return _registerButtonLabel;
            }

            set
            {
                Set(() => RegisterButtonLabel, ref _registerButtonLabel, value);
            }
        }
        public string SignUpButtonLabel
        {
            get
            {
                return _signUpButtonLabel;
            }

            set
            {
                Set(() => SignUpButtonLabel, ref _signUpButtonLabel, value);
            }
        }
        /// <summary>
        /// Forced false during a sign-up request and set true after it; the checkbox command
        /// toggles it.
        /// </summary>
        public bool TermsAndConditionsChecked
        {
            get
            {
                return _termsAndConditionsChecked;
            }

            set
            {
                Set(() => TermsAndConditionsChecked, ref _termsAndConditionsChecked, value);
            }
        }
        /// <summary>
        /// Built only on Android, in LoadLabels.
        /// </summary>
        public OoFormattedText TermsAndConditionsLabel
        {
            get
            {
                return _termsAndConditionsLabel;
            }

            set
            {
                Set(() => TermsAndConditionsLabel, ref _termsAndConditionsLabel, value);
            }
        }
        /// <summary>
        /// Switched between red and grey by the checkbox command; LoadLabels sets it red.
        /// </summary>
        public string ConfirmButtonColor
        {
            get
            {
                return _confirmButtonColor;
            }

            set
            {
                Set(() => ConfirmButtonColor, ref _confirmButtonColor, value);
            }
        }
        #endregion
    }
}
