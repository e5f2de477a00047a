/*
 * Drives the account-creation step of onboarding. It prefills an email and a mobile number from
 * OnBoardingDataManager, enables the footer only while both are non-blank, validates them with the
 * rules from AddValidationRules, and submits them to Matrixx20AutoCredentialsCreation. On success
 * it removes the active user, stores the returned security token in the network header and records
 * the new account in the shared onboarding state. It then opens user authentication for a
 * migration, or moves to the next onboarding block otherwise. On failure it clears IsLoading and
 * shows the server's error message. A second command opens quick login instead of creating an
 * account.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.BL.EntityManager;
using Selfcare.Matrixx.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    public class OBCreateNewAccountViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Color fields hold hex strings set in the constructor; the title fields below get their
        /// language text in LoadDataAsync.
        /// </summary>
        protected string _mainRedColor;
        protected string _blackColor;
        protected string _messageBackgroundColor;
        protected string _formTitleColor;
        protected string _bottomMessageBackgroundColor;
        protected string _bottomMessageTitleColor;
        protected string _loginButtonTitleColor;

        protected string _topImageId;
        protected string _formTitle;
        protected string _emailTitle;
        protected string _mobileNumberTitle;
        protected string _bottomMessageTitle;
        protected string _loginButtonTitle;
        protected string _nextButtonTitle;

        /// <summary>
        /// Form input. Both setters recompute IsFooterEnabled, so these two fields together decide
        /// whether the footer can be pressed.
        /// </summary>
        protected string _emailText;
        protected string _mobileNumber;

        protected bool _isMobileNumberEditable;
        protected bool _canLogin;

        public string MainRedColor
        {
            get { return _mainRedColor; }
            set { Set(() => MainRedColor, ref _mainRedColor, value); }
        }

        public string BlackColor
        {
            get { return _blackColor; }
            set { Set(() => BlackColor, ref _blackColor, value); }
        }

        public string MessageBackgroundColor
        {
            get { return _messageBackgroundColor; }
            set { Set(() => MessageBackgroundColor, ref _messageBackgroundColor, value); }
        }

        public string FormTitleColor
        {
            get { return _formTitleColor; }
            set { Set(() => FormTitleColor, ref _formTitleColor, value); }
        }

        public string BottomMessageBackgroundColor
        {
            get { return _bottomMessageBackgroundColor; }
            set { Set(() => BottomMessageBackgroundColor, ref _bottomMessageBackgroundColor, value); }
        }

        public string BottomMessageTitleColor
        {
            get { return _bottomMessageTitleColor; }
            set { Set(() => BottomMessageTitleColor, ref _bottomMessageTitleColor, value); }
        }

        public string LoginButtonTitleColor
        {
            get { return _loginButtonTitleColor; }
            set { Set(() => LoginButtonTitleColor, ref _loginButtonTitleColor, value); }
        }

        public string TopImageId
        {
            get { return _topImageId; }
            set { Set(() => TopImageId, ref _topImageId, value); }
        }

        public string FormTitle
        {
            get { return _formTitle; }
            set { Set(() => FormTitle, ref _formTitle, value); }
        }

        public string EmailTitle
        {
            get { return _emailTitle; }
            set { Set(() => EmailTitle, ref _emailTitle, value); }
        }

        public string MobileNumberTitle
        {
            get { return _mobileNumberTitle; }
            set { Set(() => MobileNumberTitle, ref _mobileNumberTitle, value); }
        }

        public string BottomMessageTitle
        {
            get { return _bottomMessageTitle; }
            set { Set(() => BottomMessageTitle, ref _bottomMessageTitle, value); }
        }

        public string LoginButtonTitle
        {
            get { return _loginButtonTitle; }
            set { Set(() => LoginButtonTitle, ref _loginButtonTitle, value); }
        }

        public string NextButtonTitle
        {
            get { return _nextButtonTitle; }
            set { Set(() => NextButtonTitle, ref _nextButtonTitle, value); }
        }

        /// <summary>
        /// CheckIfFooterIsEnabled runs after Set, so the footer follows the value just entered.
        /// </summary>
        public string EmailText
        {
            get { return _emailText; }
            set
            {
                Set(() => EmailText, ref _emailText, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        /// <summary>
        /// Same pattern as EmailText: store the value first, then recompute the footer. Example:
        /// with EmailText filled and MobileNumber changed to whitespace, CheckIfFooterIsEnabled
        /// returns false.
        /// </summary>
        public string MobileNumber
        {
            get { return _mobileNumber; }
            set
            {
                Set(() => MobileNumber, ref _mobileNumber, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        public bool IsMobileNumberEditable
        {
            get { return _isMobileNumberEditable; }
            set { Set(() => IsMobileNumberEditable, ref _isMobileNumberEditable, value); }
        }

        /// <summary>
        /// Backed by _canLogin despite its name. LoadDataAsync sets it true only when the flow is a
        /// migration and no account exists yet.
        /// </summary>
        public bool CannotLogin
        {
            get { return _canLogin; }
            set
            {
                Set(() => CannotLogin, ref _canLogin, value);
            }
        }

        /// <summary>
        /// Marks this screen as onboarding step 3 with a single-button footer. The commands are
        /// built here because their setters are private.
        /// </summary>
        public OBCreateNewAccountViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_3;
            NavigationBarColor = "#FFFFFF";
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;

            TopImageId = PclImages.New_Account_Image;

            MainRedColor = "#ED1C24";
            BlackColor = "#000000";
            MessageBackgroundColor = "#F2F2F2";
            FormTitleColor = "#ED1C24";
            BottomMessageBackgroundColor = "#F2F2F2";
            BottomMessageTitleColor = "#7A7A7A";
            LoginButtonTitleColor = "#000000";
            BackgroundColor = "#F9F9F9";

            NavigateToLoginCommand = CreateNavigateToLoginCommand();
            NavigateToNextCommand = CreateNavigateToNextCommand();
        }

        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();

            TitleView = _languageManager.Language.Title.OnBoarding.CreateAccountTitle;
            FormTitle = _languageManager.Language.Label.CreateNewAccountFormTitle;
            EmailTitle = _languageManager.Language.Placeholder.YourEmail.ToUpper();
            MobileNumberTitle = _languageManager.Language.Placeholder.MobileNumber.ToUpper();
            BottomMessageTitle = _languageManager.Language.Label.CreateNewAccountBottomMessageLabel;
            LoginButtonTitle = _languageManager.Language.BtnLabel.CreateNewAccountLogin;
            NextButtonTitle = _languageManager.Language.BtnLabel.CreateNewAccountNext;

            // The footer is forced on here. The later assignments to MobileNumber and EmailText
            // then recompute it from the values they set.
            IsMobileNumberEditable = true;
            IsFooterEnabled = true;
            // A migration always shows the selected number; otherwise the stored mobile number or
            // an empty string is used. This setter checks the footer against whatever EmailText
            // holds now, and the EmailText assignment on the next line settles the final state.
            // Example: stored mobile present and stored email empty ends with the footer off.
            MobileNumber = OnBoardingDataManager.Instance.IsOoMigration ? OnBoardingDataManager.Instance.SelectedNumber : string.IsNullOrEmpty(OnBoardingDataManager.Instance.UserInformation.MobileNumber) ? string.Empty : OnBoardingDataManager.Instance.UserInformation.MobileNumber;
            EmailText = string.IsNullOrEmpty(OnBoardingDataManager.Instance.UserInformation.Email) ? string.Empty : OnBoardingDataManager.Instance.UserInformation.Email;
            CannotLogin = OnBoardingDataManager.Instance.IsOoMigration && !OnBoardingDataManager.Instance.HasOoAccount;

            IsLoading = false;
        }

        /// <summary>
        /// Each rule is attached to its property and fails with the current language's error text
        /// when the matching ValidateFields check returns false.
        /// </summary>
        protected override void AddValidationRules()
        {
            Validator.AddRule(() => EmailText,
                () =>
                    RuleResult.Assert(ValidateFields.MandatoryEmailIsValid(EmailText),
                        _languageManager.Language.Error.ValidationInvalidEmail));

            Validator.AddRule(() => MobileNumber,
                () => RuleResult.Assert(
                    ValidateFields.MandatoryAlternatePhoneWithMinimumValueIsValid(MobileNumber),
                    _languageManager.Language.Error.GeneralNumberValidationMessage));
        }

        /// <summary>
        /// Old errors are cleared before validating so only this attempt's messages remain. The
        /// account request is sent only when ValidateModel returns true.
        /// </summary>
        async Task SubmitFormAsync()
        {
            Errors?.Clear();

            if (await ValidateModel())
            {
                await CreateNewAccount();
            }
        }

        /// <summary>
        /// Both fields need at least one non-whitespace character; null, empty and whitespace-only
        /// values all count as missing.
        /// </summary>
        private bool CheckIfFooterIsEnabled()
        {
            return !string.IsNullOrWhiteSpace(MobileNumber) && !string.IsNullOrWhiteSpace(EmailText);
        }

        /// <summary>
        /// The fields are reset through their setters rather than directly, which also turns the
        /// footer off, because CheckIfFooterIsEnabled then sees two empty strings.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);

            EmailText = string.Empty;
            MobileNumber = string.Empty;
        }

        /// <summary>
        /// The request takes, in this order, the entered email and mobile number, the selected
        /// number, two empty strings and the stored CivilID. IsLoading is cleared only in the
        /// failure branch; on success it stays set while the flow moves on.
        /// </summary>
        public async Task CreateNewAccount()
        {
            IsLoading = true;

            var response = 
                await Matrixx20OnBoardingManager.Matrixx20AutoCredentialsCreation(new Matrixx20AutoCredentialsCreationRequestModel(
                    EmailText,
                    MobileNumber,
                    OnBoardingDataManager.Instance.SelectedNumber,
                    string.Empty,
                    string.Empty,
                    OnBoardingDataManager.Instance.CivilID));

            // The entered values are written back to UserInformation, so a later non-migration
            // LoadDataAsync prefills them again. HasOoAccount becomes true, which makes
            // CannotLogin false on the next load.
            if (response.HasSuccess)
            {
                // The active user is removed before the header token is replaced, so the header
                // ends up carrying the token returned for this account.
                UserManager.Instance.RemoveActiveUser();
                Globals.NetworkHeader.SC_SSO_TOKEN = response.Result.SecurityToken;
                OnBoardingDataManager.Instance.UserInformation.UserId = response.Result.UserRegistrationResult.UserID;
                OnBoardingDataManager.Instance.UserInformation.Email = EmailText;
                OnBoardingDataManager.Instance.UserInformation.MobileNumber = MobileNumber;
                OnBoardingDataManager.Instance.HasOoAccount = true;

                if (OnBoardingDataManager.Instance.IsOoMigration)
                {
                    ShowUserAuthentication();
                }
                else
                {
                    await NavigateToNextOnBoardingBlock();
                }
            }
            else
            {
                IsLoading = false;
                ShowWarningMessage(response.ErrorMessage);
            }
        }

        /// <summary>
        /// IsHENumber alone chooses the route. When true, IsOtpValidatingQuickLogin is set before
        /// navigating to the security check, so the flag is already in place when that navigation
        /// starts. When false, the login screen is opened through NativeOrMvvmNavigateTo.
        /// </summary>
        private async Task ShowUserAuthentication()
        {
            if (OnBoardingDataManager.Instance.IsHENumber)
            {
                OnBoardingDataManager.Instance.IsOtpValidatingQuickLogin = true;
                NavigateTo("OBSecurityCheckView", NavigationStackMode.NORMAL);
            }
            else
            {
                NativeOrMvvmNavigateTo("Login");
            }
        }

        /// <summary>
        /// Runs the whole submit path: validation first, then account creation if validation
        /// passes.
        /// </summary>
        public RelayCommand NavigateToNextCommand { get; private set; }
        private RelayCommand CreateNavigateToNextCommand()
        {
            return new RelayCommand(async () =>
            {
                await SubmitFormAsync();
            });
        }

        public RelayCommand NavigateToLoginCommand { get; private set; }
        private RelayCommand CreateNavigateToLoginCommand()
        {
            // The current page key is saved in Globals before QuickLogin is presented, recording
            // which onboarding page the login was opened from.
            return new RelayCommand(() =>
            {
                IsLoading = true;
                Globals.matrixx20OnBoardingPageKey = _navigationService.CurrentPageKey;
                NavigateTo("QuickLogin", NavigationStackMode.PRESENT);
            });
        }

        /// <summary>
        /// These constants equal the names of the EmailText and MobileNumber properties, so
        /// renaming either property requires changing the matching constant too.
        /// </summary>
        public static class OBCreateNewAccountViewModelFieldKey
        {
            public const string Email = "EmailText";
            public const string PhoneNumber = "MobileNumber";
        }
    }
}
