/*
 * Drives the app's entry screen: it holds the bindable labels, colours, button-visibility flags,
 * carousel images and shortcut tiles, and it builds every relay command in the constructor.
 * LoadDataAsync first fills the labels from the language manager. It then starts the landing-page
 * request, whose success branch replaces those labels, the four button flags, the port-in link and
 * the carousel images with server values. The quick-login path runs from CheckQuickLogin either to
 * an OTP request that leads to VerifyOTP, or to a header-enrichment login whose callbacks
 * broadcast the outcome through the MvvmLight Messenger. The onboarding entry points reset
 * OnBoardingDataManager and the global network headers before they navigate, so all of these flows
 * share the static Globals flags and the manager's singleton state.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.BL;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Selfcare.BL.EntityManager;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels
{
    public class EntryPageViewModel : Base.BaseChangeLanguageViewModel
    {
        /// <summary>
        /// Holds the number that CheckQuickLogin derived from the server response. The OTP or
        /// header-enrichment login is then started with this value.
        /// </summary>
        public string _sc;

        private string _shopMobileImage;
        private string _shopFixedImage;
        private string _shopMobileText;
        private string _shopFixedText;
        /// <summary>
        /// Stays null while the carousel shows only the local default image. It holds the whole
        /// server response once the landing-page request succeeds.
        /// </summary>
        private LandingPageDetailsResponse _landingPageImageResponse;
        /// <summary>
        /// Carousel source that the view binds to. It is created in the constructor and then only
        /// refilled with Reset, so the view keeps one collection instance.
        /// </summary>
        private FastObservableCollection<LandingPageImageList> _imageList;

        public string ShopMobileImage
        {
            get { return _shopMobileImage; }
            set { Set(() => ShopMobileImage, ref _shopMobileImage, value); }
        }

        public string ShopFixedImage
        {
            get { return _shopFixedImage; }
            set { Set(() => ShopFixedImage, ref _shopFixedImage, value); }
        }

        public string ShopMobileText
        {
            get { return _shopMobileText; }
            set { Set(() => ShopMobileText, ref _shopMobileText, value); }
        }

        public string ShopFixedText
        {
            get { return _shopFixedText; }
            set { Set(() => ShopFixedText, ref _shopFixedText, value); }
        }
        public LandingPageDetailsResponse LandingPageImageResponse
        {
            get { return _landingPageImageResponse; }
            set { Set(() => LandingPageImageResponse, ref _landingPageImageResponse, value); }
        }
        public FastObservableCollection<LandingPageImageList> ImageList
        {
            get { return _imageList; }
            set { Set(() => ImageList, ref _imageList, value); }
        }
        /// <summary>
        /// Puts a single carousel entry into ImageList. That entry names the local English and
        /// Arabic default images, so the carousel has something to show before the landing-page
        /// request answers or when it fails.
        /// </summary>
        private void CreateDefaultImage()
        {
            LandingPageImageList landingPageImageList = new LandingPageImageList();
            landingPageImageList.imageEn = "landing_page_default_en";
            landingPageImageList.imageAr = "landing_page_default_ar";
            var list = new List<LandingPageImageList>();
            list.Add(landingPageImageList);
            ImageList.Reset(list);
            // Cleared so that a null response marks the carousel as showing only the local
            // default.
            LandingPageImageResponse = null;
        }

        /// <summary>
        /// Filled from the landing-page response as the raw strings the server sends. They are only
        /// stored here and are not parsed.
        /// </summary>
        public string isPrepaidFlow { get; set; }
        public string isPostpaidFlow { get; set; }
        /// <summary>
        /// Copied into OnBoardingDataManager when the landing-page response arrives and again when
        /// the buy-SIM command starts onboarding. The command therefore carries the latest server
        /// value even after the manager has been cleaned.
        /// </summary>
        public bool isManualScanEnabled { get; set; }

        /// <summary>
        /// Names the Messenger tokens for the entry screen. OnLoginSuccessful and OnLoginFailure
        /// send with literal strings that match OnEntryLoginSuccessful and OnEntryLoginFailure
        /// here, so a change to either side must keep the two in step.
        /// </summary>
        public static class MessengerKeys
        {
            public const string OpenSignupDialog = "OpenSignupDialog";
            public const string SignUpSuccess = "AccountCreated";
            public const string OnEntryLoginSuccessful = "OnEntryLoginSuccessful";
            public const string OnEntryLoginFailure = "OnEntryLoginFailure";
            public const string SetupCarouselImages = "SetupCarouselImages";
        }

        /// <summary>
        /// Sets the colour strings and images first. It then builds the commands and seeds the
        /// carousel with the default image, so bindings have values before LoadDataAsync runs.
        /// </summary>
        public EntryPageViewModel()
        {
            EntryPageTitleTextColor = "#F6F6F6";
            WhatDoYouTextColor = "#FFFFFF";
            PlusImage = Resources.PclImages.Red_Plus;
            LoginButtonTextColor = "#FFFFFF";
            PreBookButtonTextColor = "#ED1C24";
            JoinUsButtonTextColor = "#ED1C24";
            MoreItems = new FastObservableCollection<QuickActionElement>();
            // Must exist before CreateDefaultImage below, which calls Reset on this collection.
            ImageList = new FastObservableCollection<LandingPageImageList>();
            GoToOnBoardingViewCommand = CreateGoToOnBoardingViewCommand();
            GoToSwitchToCymevikWebViewCommand = CreateGoToSwitchToCymevikWebViewCommand();
            GoToVerifyPreBookedNumber = CreateGoToVerifyPreBookedNumber();

            OpenSignupDialog = CreateOpenSignupDialog();
            OpenQuickLogin = CreateGoToQuickLoginCommand();
            GoToQuikLinksCommand = CreateGoToQuikLinksCommand();
            GoToMigrationViewCommand = CreateGoToMigrationViewCommand();
            GoToVerifyPreBookedNumber = CreateGoToVerifyPreBookedNumber();

            GoToLoginCommand = CreateLoginCommand();


            GoCancelCommand = CreateGoToCancelCommand();
            GoQuickLoginCancelCommand = CreateGoQuickLoginCancelCommand();
            GoToChangeLanguageViewCommand = CreateGoToChangeLanguageViewCommand();

            ShopMobileImage = Resources.PclImages.OB_MobileIcon;
            ShopFixedImage = Resources.PclImages.OB_FixedIcon;
            CreateDefaultImage();
        }

        public RelayCommand GoToOnBoardingViewCommand { get; private set; }
        /// <summary>
        /// Starts the mobile onboarding flow from a clean state, with a fresh session id and the
        /// current manual-scan setting. It then opens product selection and records the tap in the
        /// analytics services.
        /// </summary>
        private RelayCommand CreateGoToOnBoardingViewCommand()
        {
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                OnBoardingDataManager.Clean();
                // ToString("N") gives 32 hex digits with no dashes, and Substring keeps the first
                // 30. For example, a GUID whose N form is 32 characters long yields a 30-character
                // id used for the onboarding API calls.
                OnBoardingDataManager.Instance.OnBoardingApisUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
                // Set after Clean, because Clean would otherwise drop the value that the
                // landing-page response stored in the manager.
                OnBoardingDataManager.Instance.IsManualScanEnabled = isManualScanEnabled;
                Globals.IsInTheOnboarding = true;
                // Blanks the session token and the cessprono header, so onboarding requests carry
                // no values from an earlier session.
                Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
                Globals.NetworkHeader.cessprono = string.Empty;

                NavigateTo("OBChooseProduct", Selfcare.PCL.XamarinUtils.NavigationStackMode.NORMAL);
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.OB_BUY_SIM);

                // IsLoading is cleared right after navigation is requested. Nothing in this lambda
                // awaits the page load.
                IsLoading = false;
                LogButtonTapEvent("Buy a SIM/Plan");
            });
        }

        public RelayCommand GoToSwitchToCymevikWebViewCommand { get; private set; }
        /// <summary>
        /// Opens PortInLink, which GetLandingScreenDetailsAsync takes from button4Action. iOS goes
        /// through djv.showEShopWebviewBrowser and other platforms through djv.ShowWebDialog.
        /// Before a landing-page response has succeeded, PortInLink is still unset.
        /// </summary>
        private RelayCommand CreateGoToSwitchToCymevikWebViewCommand()
        {
            return new RelayCommand(() =>
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    djv.showEShopWebviewBrowser("",null,null, PortInLink);
                }
                else
                {
                    djv.ShowWebDialog("", null, null, PortInLink, null, "", null);
                }
                LogButtonTapEvent("Switch to Cymevik");
            });
        }
        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Closes the generic dialog. It is the OK action of ShowGenericErrorPopup and of the
        /// OTP-failure dialog in GenerateQuickLoginOTPAsync.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }

        public RelayCommand GoQuickLoginCancelCommand { get; private set; }
        /// <summary>
        /// Closes the OTP-verification dialog instead of the generic one. It is paired with
        /// ShowQuickLoginErrorPopup.
        /// </summary>
        private RelayCommand CreateGoQuickLoginCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGOTPVerificationDialog();
            });
        }
        public RelayCommand GoToMigrationViewCommand { get; private set; }
        private RelayCommand CreateGoToMigrationViewCommand()
        {
            return new RelayCommand(() =>
            {
            });

        }

        public RelayCommand GoToChangeLanguageViewCommand { get; private set; }
        private RelayCommand CreateGoToChangeLanguageViewCommand()
        {
            return new RelayCommand(() =>
            {
                // Asks for confirmation before switching language. The upper-cased Yes runs
                // SwitchLanguageCommand and No runs CancelCommand, and both commands come from the
                // base view model.
                djv.ShowGenericConfirmationDialog("lang_change_header_image", _languageManager.Language.Msg.ChangeLanguage, "", _languageManager.Language.BtnLabel.Yes.ToUpper(), SwitchLanguageCommand, true, _languageManager.Language.BtnLabel.No, CancelCommand);
            });
        }

        public RelayCommand OpenSignupDialog { get; private set; }

        /// <summary>
        /// Logs the Sign Up tap before it asks djv to show the corporate-or-individual user-type
        /// choice.
        /// </summary>
        private RelayCommand CreateOpenSignupDialog()
        {
            return new RelayCommand(() =>
            {
                LogButtonTapEvent("Sign Up");
                djv.ShowRegisterUserSelectDialog(_languageManager.Language.Label.UserTypeHeader, _languageManager.Language.BtnLabel.CorporateUser, _languageManager.Language.BtnLabel.IndividualUser);
            });
        }
        public RelayCommand EnableLocalAuthenticationCommand { get; private set; }

        private RelayCommand CreateLocalAuthenticationCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("Login", NavigationStackMode.NORMAL);
            });
        }
        public RelayCommand GoToLoginCommand { get; private set; }

        /// <summary>
        /// Opens the Login page with the loading flag raised. This command does not clear the flag,
        /// so clearing it is left to later code.
        /// </summary>
        private RelayCommand CreateLoginCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("Login", NavigationStackMode.NORMAL);
            });
        }

        public RelayCommand OpenQuickLogin { get; private set; }
        private RelayCommand CreateGoToQuickLoginCommand()
        {
            return new RelayCommand(() =>
            {
            });
        }

        public RelayCommand GoToQuikLinksCommand { get; private set; }
        /// <summary>
        /// Same pattern as the login command, but it targets QuickLinksView.
        /// </summary>
        private RelayCommand CreateGoToQuikLinksCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("QuickLinksView", NavigationStackMode.NORMAL);
            });
        }

        public RelayCommand GoToVerifyPreBookedNumber { get; private set; }
        /// <summary>
        /// Same pattern as the login command, but it targets VerifyPreBookedNumberView.
        /// </summary>
        private RelayCommand CreateGoToVerifyPreBookedNumber()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                NavigateTo("VerifyPreBookedNumberView", NavigationStackMode.NORMAL);
            });
        }

        public RelayCommand CloseRegisterUserTypeCommand { get; private set; }
        /// <summary>
        /// Closes the screen by running the base BackCommand.
        /// </summary>
        private RelayCommand CreateCloseRegisterUserTypeCommand()
        {
            return new RelayCommand(() =>
            {
                BackCommand.Execute(null);
            });
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        private string _privacyPolicyAgreementLabel;
        public string PrivacyPolicyAgreementLabel
        {
            get { return _privacyPolicyAgreementLabel; }
            set { Set(() => PrivacyPolicyAgreementLabel, ref _privacyPolicyAgreementLabel, value); }
        }

        private string _legalStuffLabel;
        public string LegalStuffLabel
        {
            get { return _legalStuffLabel; }
            set { Set(() => LegalStuffLabel, ref _legalStuffLabel, value); }
        }

        private string _alreadyCustomerLabel;
        public string AlreadyCustomerLabel
        {
            get { return _alreadyCustomerLabel; }
            set { Set(() => AlreadyCustomerLabel, ref _alreadyCustomerLabel, value); }
        }
        private string _onboardingButtonLabel;
        public string OnboardingButtonLabel
        {
            get { return _onboardingButtonLabel; }
            set { Set(() => OnboardingButtonLabel, ref _onboardingButtonLabel, value); }
        }

        /// <summary>
        /// Buttons 1 to 4 match button1 to button4 in the landing-page response: sign-up, quick
        /// login, onboarding and port-in. LoadDataAsync and the failure branch of the landing-page
        /// request show the first three and hide the fourth by default.
        /// </summary>
        protected bool _isToShowButton1Active;
        public bool IsToShowButton1Active
        {
            get { return _isToShowButton1Active; }
            set { Set(() => IsToShowButton1Active, ref _isToShowButton1Active, value); }
        }

        protected bool _isToShowButton2Active;
        public bool IsToShowButton2Active
        {
            get { return _isToShowButton2Active; }
            set { Set(() => IsToShowButton2Active, ref _isToShowButton2Active, value); }
        }
        protected bool _isToShowButton3Active;
        public bool IsToShowButton3Active
        {
            get { return _isToShowButton3Active; }
            set { Set(() => IsToShowButton3Active, ref _isToShowButton3Active, value); }
        }
        protected bool _isToShowButton4Active;
        public bool IsToShowButton4Active
        {
            get { return _isToShowButton4Active; }
            set { Set(() => IsToShowButton4Active, ref _isToShowButton4Active, value); }
        }
        /// <summary>
        /// Target address of the port-in web view, taken from the server's button4Action.
        /// </summary>
        protected string _portInLink;
        public string PortInLink
        {
            get { return _portInLink; }
            set { Set(() => PortInLink, ref _portInLink, value); }
        }

        private string _switchToCymevikButtonLabel;
        public string SwitchToCymevikButtonLabel
        {
            get { return _switchToCymevikButtonLabel; }
            set { Set(() => SwitchToCymevikButtonLabel, ref _switchToCymevikButtonLabel, value); }
        }

        private string _quickLoginButtonLabel;
        public string QuickLoginButtonLabel
        {
            get { return _quickLoginButtonLabel; }
            set { Set(() => QuickLoginButtonLabel, ref _quickLoginButtonLabel, value); }
        }

        private string _portInButtonLabel;
        public string PortInButtonLabel
        {
            get { return _portInButtonLabel; }
            set { Set(() => PortInButtonLabel, ref _portInButtonLabel, value); }
        }

        /// <summary>
        /// Login prompt whose login word is passed to OoFormattedText as its own segment. It is
        /// built in LoadDataAsync.
        /// </summary>
        private OoFormattedText _loginFormattedTextLabel;
        public OoFormattedText LoginFormattedTextLabel
        {
            get { return _loginFormattedTextLabel; }
            set { Set(() => LoginFormattedTextLabel, ref _loginFormattedTextLabel, value); }
        }

        private string _orLabel;
        public string OrLabel
        {
            get { return _orLabel; }
            set { Set(() => OrLabel, ref _orLabel, value); }
        }
        private string _signupLabel;
        public string SignupLabel
        {
            get { return _signupLabel; }
            set { Set(() => SignupLabel, ref _signupLabel, value); }
        }
        private string _signupButtonLabel;
        public string SignupButtonLabel
        {
            get { return _signupButtonLabel; }
            set { Set(() => SignupButtonLabel, ref _signupButtonLabel, value); }
        }
        /// <summary>
        /// Always left false by LoadBuySimOrMigrateNumberSection, so the buy/migrate texts are
        /// prepared while the section stays hidden.
        /// </summary>
        private bool _isToShowBuyOrMigrateSection;
        public bool IsToShowBuyOrMigrateSection
        {
            get { return _isToShowBuyOrMigrateSection; }
            set { Set(() => IsToShowBuyOrMigrateSection, ref _isToShowBuyOrMigrateSection, value); }
        }

        private string _moreInfoLabel;
        public string MoreInfoLabel
        {
            get { return _moreInfoLabel; }
            set { Set(() => MoreInfoLabel, ref _moreInfoLabel, value); }
        }

        private string _loginButtonLabel;
        public string LoginButtonLabel
        {
            get { return _loginButtonLabel; }
            set { Set(() => LoginButtonLabel, ref _loginButtonLabel, value); }
        }
        private string _joinusButtonLabel;
        public string JoinusButtonLabel
        {
            get { return _joinusButtonLabel; }
            set { Set(() => JoinusButtonLabel, ref _joinusButtonLabel, value); }
        }
        private string _whatDoYouWantLabel;
        public string WhatDoYouWantLabel
        {
            get { return _whatDoYouWantLabel; }
            set { Set(() => WhatDoYouWantLabel, ref _whatDoYouWantLabel, value); }
        }
        private string _prebookedNumberButtonLabel;
        public string PreBookedNumberButtonLabel
        {
            get { return _prebookedNumberButtonLabel; }
            set { Set(() => PreBookedNumberButtonLabel, ref _prebookedNumberButtonLabel, value); }
        }


        private string _buySimLabelText;

        public string BuySimLabelText
        {
            get { return _buySimLabelText; }
            set { Set(() => BuySimLabelText, ref _buySimLabelText, value); }
        }

        private string _buySimButtonText;
        public string BuySimButtonText
        {
            get { return _buySimButtonText; }
            set { Set(() => BuySimButtonText, ref _buySimButtonText, value); }
        }

        private string _migrateNumberLabelText;
        public string MigrateNumberLabelText
        {
            get { return _migrateNumberLabelText; }
            set { Set(() => MigrateNumberLabelText, ref _migrateNumberLabelText, value); }
        }

        private string _migrateNumberButtonText;
        public string MigrateNumberButtonText
        {
            get { return _migrateNumberButtonText; }
            set { Set(() => MigrateNumberButtonText, ref _migrateNumberButtonText, value); }
        }

        private string _quickAccessLabelText;
        public string QuickAccessLabelText
        {
            get { return _quickAccessLabelText; }
            set { Set(() => QuickAccessLabelText, ref _quickAccessLabelText, value); }
        }

        private string _migrateNumberImageName;
        public string MigrateNumberImageName
        {
            get { return _migrateNumberImageName; }
            set { Set(() => MigrateNumberImageName, ref _migrateNumberImageName, value); }
        }

        private string _backgroundImageName;
        public string BackgroundImageName
        {
            get { return _backgroundImageName; }
            set { Set(() => BackgroundImageName, ref _backgroundImageName, value); }
        }

        private string _plusImage;
        public string PlusImage
        {
            get { return _plusImage; }
            set { Set(() => PlusImage, ref _plusImage, value); }
        }

        /// <summary>
        /// Tiles for the quick-action grid, refilled by LoadOfflineShortcutsApp.
        /// </summary>
        private FastObservableCollection<QuickActionElement> moreItems;
        public FastObservableCollection<QuickActionElement> MoreItems
        {
            get { return moreItems; }
            set { Set(() => MoreItems, ref moreItems, value); }
        }

        private string _entryPageTitleTextColor;
        public string EntryPageTitleTextColor
        {
            get { return _entryPageTitleTextColor; }
            set { Set(() => EntryPageTitleTextColor, ref _entryPageTitleTextColor, value); }
        }

        private string _whatDoYouTextColor;
        public string WhatDoYouTextColor
        {
            get { return _whatDoYouTextColor; }
            set { Set(() => WhatDoYouTextColor, ref _whatDoYouTextColor, value); }
        }

        private string _loginButtonTextColor;
        public string LoginButtonTextColor
        {
            get { return _loginButtonTextColor; }
            set { Set(() => LoginButtonTextColor, ref _loginButtonTextColor, value); }
        }

        private string _preBookButtonTextColor;
        public string PreBookButtonTextColor
        {
            get { return _preBookButtonTextColor; }
            set { Set(() => PreBookButtonTextColor, ref _preBookButtonTextColor, value); }
        }

        private string _joinUsButtonTextColor;
        public string JoinUsButtonTextColor
        {
            get { return _joinUsButtonTextColor; }
            set { Set(() => JoinUsButtonTextColor, ref _joinUsButtonTextColor, value); }
        }

        /// <summary>
        /// Fills the buy-SIM and migrate texts from the language manager, with the button texts
        /// upper-cased. It keeps the section hidden.
        /// </summary>
        private void LoadBuySimOrMigrateNumberSection()
        {
            IsToShowBuyOrMigrateSection = false;
            BuySimLabelText = _languageManager.Language.Label.BuyNewSimAndPlan;
            BuySimButtonText = _languageManager.Language.BtnLabel.Buy.ToUpper();
            MigrateNumberLabelText = _languageManager.Language.Label.MigrateYourCymevikNumberToNewPlan;
            MigrateNumberButtonText = _languageManager.Language.BtnLabel.Migrate.ToUpper();
        }

        /// <summary>
        /// Runs the base load and logs the screen view. It starts the landing-page request, resets
        /// onboarding user data, then sets the default labels and the default visibility of the
        /// four buttons.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            await base.LoadDataAsync();
            LogScreenViewedEvent();
            // This call is not awaited. The lines below run while the landing-page request is
            // pending, and its success branch then replaces the labels and button flags set here.
            GetLandingScreenDetailsAsync();
            // Gives onboarding a fresh PersonalInformation, so details typed in an earlier visit
            // are dropped each time the entry screen loads.
            OnBoardingDataManager.Instance.UserInformation = new PersonalInformation();
            Globals.IsInTheOnboarding = false;
            QuickLoginButtonLabel = _languageManager.Language.BtnLabel.QuickLogin.ToUpper();
            PortInButtonLabel = _languageManager.Language.BtnLabel.PortIn.ToUpper();
            // Formats EntryPageLoginLabel with the upper-cased Login word as its argument. The
            // same word is passed again with a colour string and styling flags, so OoFormattedText
            // gets both the full text and the segment to treat on its own.
            LoginFormattedTextLabel = new OoFormattedText(string.Format(_languageManager.Language.Label.EntryPageLoginLabel, _languageManager.Language.Label.Login.ToUpper()), _languageManager.Language.Label.Login.ToUpper(), "#ED1C24", false, false, false, null, FontStyleEnum.NotoSansLight, true);
            OrLabel = _languageManager.Language.Label.Or.ToUpper();
            SignupLabel = _languageManager.Language.Label.NotAnCymevikCustomerYet;
            SignupButtonLabel = _languageManager.Language.BtnLabel.Signup;
            OnboardingButtonLabel = _languageManager.Language.BtnLabel.OnboardingEntryPoint.ToUpper();
            SwitchToCymevikButtonLabel = _languageManager.Language.BtnLabel.SwitchToCymevik.ToUpper();
            ShopFixedText = _languageManager.Language.Label.ShopFixed;
            ShopMobileText = _languageManager.Language.Label.ShopMobile;
            LoadBuySimOrMigrateNumberSection();
            IsLoading = false;
            QuickAccessLabelText = _languageManager.Language.Label.ContinueAsAGuest;
            #region Initialize Is Required to show flags
            // Defaults used until the server answers: buttons 1 to 3 are shown and the port-in
            // button is hidden.
            IsToShowButton1Active = true;
            IsToShowButton2Active = true;
            IsToShowButton3Active = true;
            IsToShowButton4Active = false;
            #endregion
        }

        /// <summary>
        /// Sends a GA4 onboarding event for step 1, "Welcome". Any exception is caught here, so an
        /// analytics failure never reaches LoadDataAsync.
        /// </summary>
        public void LogScreenViewedEvent()

        {
            try
            {
                Dictionary<string, object> _propsGAAccessibility = new Dictionary<string, object>
                    {
                       {Globals.GoogleAnalyticsConstants.StepName, "Welcome" },
                       {Globals.GoogleAnalyticsConstants.StepNumber,"1"},
                       {Globals.GoogleAnalyticsConstants.Action, "Screen Viewed"}
                    };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, _propsGAAccessibility);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Sends the step-1 "Button Tapped to Progress" event, with flowName as cta_name, for
        /// example "Buy a SIM/Plan" or "Quick Login". Exceptions are caught here, so callers
        /// continue even if reporting fails.
        /// </summary>
        public void LogButtonTapEvent(string flowName)

        {
            try
            {
                Dictionary<string, object> _propsGAAccessibility = new Dictionary<string, object>
                    {
                        {Globals.GoogleAnalyticsConstants.StepName, "Welcome" },
                       {Globals.GoogleAnalyticsConstants.StepNumber,"1"},
                       {Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress"},
                       {"cta_name", flowName}
                    };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, _propsGAAccessibility);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Passes the number as the navigation parameter of the VerifyOTP page.
        /// </summary>
        public void NavigateToVerifyOTP(string msisdn)
        {
            NavigateTo("VerifyOTP", msisdn, NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Shows description in the generic dialog with a single OK button that runs
        /// GoCancelCommand. The false argument leaves out the second button, so its label and
        /// command are passed as null.
        /// </summary>
        public void ShowGenericErrorPopup(string description)
        {
            djv.ShowGenericConfirmationDialog("header_image", description, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
        }
        /// <summary>
        /// Same dialog as ShowGenericErrorPopup, but OK runs GoQuickLoginCancelCommand, which
        /// closes the OTP-verification dialog.
        /// </summary>
        public void ShowQuickLoginErrorPopup(string description)
        {
            djv.ShowGenericConfirmationDialog("header_image", description, "", _languageManager.Language.BtnLabel.Ok, GoQuickLoginCancelCommand, false, null, null);
        }

        public void NavigateToSignUp()
        {
            NavigateTo("SignUp", NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Logs the tap before navigating, so the event is sent even if the page fails to open.
        /// </summary>
        public void NavigateToQuickLogin()
        {
            LogButtonTapEvent("Quick Login");
            NavigateTo("QuickLogin", NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Success callback that DoHELogin registers with LoginManager.Login. It clears the loading
        /// flag, records a quick-login success event and broadcasts the response under the
        /// OnEntryLoginSuccessful token for the view to handle.
        /// </summary>
        private void OnLoginSuccessful(LoginResponse response)
        {
            IsLoading = false;
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.QUICKLOGIN, CleverTapConstants.SuccessName.SUCCESS, "");
            Messenger.Default.Send(response, "OnEntryLoginSuccessful");
        }

        /// <summary>
        /// Failure callback that DoHELogin registers. It clears the loading flag, records a failure
        /// event that carries the error message and broadcasts the RequestError under the
        /// OnEntryLoginFailure token.
        /// </summary>
        private void OnLoginFailure(RequestError error)
        {
            IsLoading = false;
            _clevertapService?.PushViewEventWithLoginProperties(CleverTapConstants.ActionEventName.LOGIN, CleverTapConstants.ActionEventName.QUICKLOGIN, CleverTapConstants.FailureName.FAILURE, error.Message);
            Messenger.Default.Send(error, "OnEntryLoginFailure");
        }

        /// <summary>
        /// A non-null response is treated as an error and its responseMessage is shown. A null
        /// response marks the sign-up flow in Globals and opens VerifyOTP for the number.
        /// </summary>
        public async void ResendSecurityCode(string msisdn, int userId)
        {
            ResendSecretCodeResponse result = await LoginManager.ResendSecretCodeMatrix20(new ResendSecretCode(msisdn, userId));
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
        /// Requests an OTP for msisdn. On success it sets the global quick-login flag and opens
        /// VerifyOTP. On failure it shows the server's error message in the generic dialog.
        /// </summary>
        public async void GenerateQuickLoginOTPAsync(string msisdn)
        {
            // A null or empty number returns at once, with no request and no loading indicator.
            if (msisdn != null && msisdn != "")
            {
                IsLoading = true;
                Matrixx20Response<GenerateOtpResponse> result = await Matrixx20UserManager.Instance.GenerateOTP(msisdn, true);
                if (result.HasSuccess)
                {
                    Globals.ISQuickloginFlow = true;
                    NavigateTo("VerifyOTP", msisdn, NavigationStackMode.NORMAL);
                }
                else
                {
                    djv.ShowGenericConfirmationDialog("header_image", result.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
                }

                // Reached after both outcomes, so the loading flag is cleared whether the OTP
                // request succeeded or not.
                IsLoading = false;
            }
        }
        /// <summary>
        /// Opens ForceUpdateView modally, with the message as its parameter.
        /// </summary>
        public void NavigateToForceUpdate(string message)
        {
            NavigateTo("ForceUpdateView", message, NavigationStackMode.PRESENT);
        }

        /// <summary>
        /// Asks the server which number the session belongs to. It then either requests an OTP for
        /// that number or logs in by header enrichment. If no usable number comes back, it opens
        /// the QuickLogin page.
        /// </summary>
        public async Task CheckQuickLogin(string msisdn)
        {
            CheckQuickLoginResponse response = await LoginManager.Matrixx20CheckQuickLogin();
            // After an invalid quick login the caller's number is discarded and the flag is reset.
            // The derived number then cannot match, which forces the OTP path.
            if (Globals.IsFromInvalidQuickLogin)
            {
                msisdn = string.Empty;
                Globals.IsFromInvalidQuickLogin = false;
            }
            // Only an 11-character number is accepted. A null response, a null number or any other
            // length falls through to the QuickLogin page.
            if (response?.Msisdn != null && response.Msisdn.Length.Equals(11))
            {
                // Drops the first three characters. For example "12345678901" becomes "45678901",
                // which is the form compared with msisdn and sent on.
                _sc = response.Msisdn.Remove(0, 3);
                // A different number goes to OTP verification, and the same number goes to
                // header-enrichment login. GenerateQuickLoginOTPAsync is async void, so this
                // method returns before the OTP request finishes.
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


        /// <summary>
        /// Starts a header-enrichment login for msisdn. The result arrives later through
        /// OnLoginSuccessful or OnLoginFailure rather than as a return value.
        /// </summary>
        public void DoHELogin(bool reachableViaDataNetwork, string msisdn)
        {
            try
            {
                IsLoading = true;
                LoginRequest loginRequest = new LoginRequest(LoginType.HEADER_ENRICHMENT, LoginTypeDetail.HeaderEnrichment, true);
                RequestHandler<LoginResponse> responseHandler = new RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure);
                // Over the data network the number goes into the SC_HE_VALUE header and into
                // secure storage. Otherwise the header is blanked, so the request carries no
                // number in that header.
                if (reachableViaDataNetwork)
                {
                    Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                    GeneralUtils.AddToSecureStorage("SC_HE_STORAGE_VALUE", msisdn);
                }
                else
                {
                    Globals.NetworkHeader.SC_HE_VALUE = "";

                }
                // The loading flag raised above stays on until one of the two callbacks clears it.
                LoginManager.Login(loginRequest, msisdn, responseHandler);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the landing-page settings from the server. Success fills the flow flags, labels,
        /// button visibility, port-in link and carousel. A 302 error opens the force-update page,
        /// and any other failure restores the default button visibility.
        /// </summary>
        protected async Task GetLandingScreenDetailsAsync()
        {
            try
            {
                Matrixx20Response<LandingPageDetailsResponse> result = await Matrixx20OnBoardingManager.GetLandingPageDetails();
                // Uses the active language to pick between each Ar and En server field. Any value
                // other than ARABIC takes the English text.
                if (result.HasSuccess)
                {
                    isPrepaidFlow = result.Result.prepaidFlow;
                    isPostpaidFlow = result.Result.postpaidFlow;
                    isManualScanEnabled = result.Result.isManualScanEnabled;
                    // Also pushed into OnBoardingDataManager, so onboarding started from other
                    // entry points sees the server setting.
                    OnBoardingDataManager.Instance.IsManualScanEnabled = isManualScanEnabled;
                    #region Set Labels
                    SignupButtonLabel = Globals.ActiveLanguage == Language.ARABIC ? result.Result.button1TextAr : result.Result.button1TextEn;
                    QuickLoginButtonLabel = Globals.ActiveLanguage == Language.ARABIC ? result.Result.button2TextAr : result.Result.button2TextEn;
                    OnboardingButtonLabel = Globals.ActiveLanguage == Language.ARABIC ? result.Result.button3TextAr : result.Result.button3TextEn;
                    SwitchToCymevikButtonLabel = Globals.ActiveLanguage == Language.ARABIC ? result.Result.button4TextAr : result.Result.button4TextEn;
                    SignupLabel = Globals.ActiveLanguage == Language.ARABIC ? result.Result.Label2Ar : result.Result.Label2En;
                    QuickAccessLabelText = Globals.ActiveLanguage == Language.ARABIC ? result.Result.Label3Ar : result.Result.Label3En;
                    #endregion

                    #region Initialize Is Required to show flags
                    IsToShowButton1Active = result.Result.button1Active;
                    IsToShowButton2Active = result.Result.button2Active;
                    IsToShowButton3Active = result.Result.button3Active;
                    IsToShowButton4Active = result.Result.button4Active;
                    // The port-in button's action is the link that the switch command opens.
                    PortInLink = result.Result.button4Action;

                    #endregion
                    // Replaces the default carousel entry with the server's image list. The
                    // response itself is then stored, so LandingPageImageResponse becomes
                    // non-null.
                    ImageList.Reset(result.Result.images);
                    LandingPageImageResponse = result.Result;

                }
                else if (result.RequestErrorType == RequestErrorTypeEnum.HTTP_CODE_302)
                {
                    // A 302 response is taken as a forced update, and the error message is shown
                    // modally on ForceUpdateView.
                    NavigateTo("ForceUpdateView", result.ErrorMessage, NavigationStackMode.PRESENT);
                }
                else
                {
                    // Same defaults as LoadDataAsync: the first three buttons are shown and
                    // port-in is hidden.
                    IsToShowButton1Active = true;
                    IsToShowButton2Active = true;
                    IsToShowButton3Active = true;
                    IsToShowButton4Active = false;
                }
            }
            catch (RequestError er)
            {
                // Only a thrown RequestError reaches the user as a popup. Failures returned in the
                // response are handled by the branches above.
                ShowGenericErrorPopup(er.Message);
            }
        }
        /// <summary>
        /// Fills MoreItems from the shortcut data stored in the local database when it exists.
        /// Otherwise it builds a fixed set of eight pre-login shortcuts.
        /// </summary>
        public void LoadOfflineShortcutsApp()
        {
            try
            {
                MenuShortCutStore menuShortCutData = MenuUtil.Instance.FetchShortcutDataFromDB();
                if (menuShortCutData != null)
                {
                    // The stored data is a JSON array of QuickActionElement. After filtering, each
                    // ActionText is treated as a property name and not as display text.
                    var menuShortCut = JsonConvert.DeserializeObject<List<QuickActionElement>>(menuShortCutData.MenuShortCutResponse);
                    // Drops shortcuts whose scenario is POSTLOGIN, so only entries usable before
                    // login remain.
                    menuShortCut = menuShortCut.Where(x => x.scenario != "POSTLOGIN").ToList();
                    // Cleared before the loop. If a lookup below throws, the exception is caught
                    // further down and the grid is left empty rather than showing stale tiles.
                    MoreItems.ClearAll();

                    foreach (var item in menuShortCut)
                    {
                        // Looks up the property of the language Label object that is named by
                        // ActionText and uses its value as the text. For example, an ActionText of
                        // "Faqs" becomes the current value of Label.Faqs. A name with no matching
                        // property makes GetValue throw, which ends the method in the catch.
                        var languageVal = _languageManager.Language.Label.GetType().GetRuntimeProperty(item.ActionText).GetValue(_languageManager.Language.Label, null);
                        item.ActionText = languageVal.ToString();
                    }
                    MoreItems.Reset(menuShortCut);
                }
                else
                {
                    // Fallback when nothing is stored. Each tile has a localised label, an icon
                    // and a PageKey that names the page to open.
                    var quickActionElements = new FastObservableCollection<QuickActionElement>();
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.RechargeAndBillPayment,
                        ActionIconId = Resources.PclImages.QuickActions.RechargeAndPayment,
                        PageKey = "QuickPaymentBalanceView"
                    });
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.BookStoreAppointment,
                        ActionIconId = Resources.PclImages.QuickActions.BookAppointment,
                        PageKey = "ASBookStoreAppointmentView"
                    });
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.TalkToUs,
                        ActionIconId = Resources.PclImages.QuickActions.TalkToUs,
                        PageKey = "SendMessageView"
                    });
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.Faqs,
                        ActionIconId = Resources.PclImages.QuickActions.FAQ,
                        PageKey = "FAQView"
                    });
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.NearByStores,
                        ActionIconId = Resources.PclImages.QuickActions.NearbyStores,
                        PageKey = "ASNearbyStoresView"
                    });
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.TrackMySIM,
                        ActionIconId = Resources.PclImages.QuickActions.TrackMySim,
                        PageKey = "SIMStatusView"
                    });
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.TrackTicket,
                        ActionIconId = Resources.PclImages.QuickActions.TrackTicket,
                        PageKey = "TrackTicketBeforeLoginView"
                    });
                    quickActionElements.Add(new QuickActionElement
                    {
                        ActionText = _languageManager.Language.Label.TrackRequest,
                        ActionIconId = Resources.PclImages.QuickActions.TrackRequest,
                        PageKey = "TrackRequestBeforeLoginView"
                    });
                    // Reset swaps in all eight tiles at once.
                    MoreItems.Reset(quickActionElements);
                }
            }
            catch (Exception ex)
            {
            }
        }
        #region EntryPage


        /// <summary>
        /// Prepares the same clean onboarding state as the buy-SIM command and opens
        /// OBChooseProduct. Unlike that command, it does not copy the manual-scan setting, send
        /// analytics or clear the loading flag.
        /// </summary>
        public async Task OnBoardMobileFlow()
        {
            IsLoading = true;
            OnBoardingDataManager.Clean();
            // Same 30-character id derived from a dash-less GUID as in the buy-SIM command.
            OnBoardingDataManager.Instance.OnBoardingApisUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
            Globals.IsInTheOnboarding = true;
            Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
            Globals.NetworkHeader.cessprono = string.Empty;
            NavigateTo("OBChooseProduct", NavigationStackMode.NORMAL);
        }

        /// <summary>
        /// Opens the fixed-line map selection and then clears the stored FTTH form data, so the new
        /// flow starts without values from an earlier attempt.
        /// </summary>
        public void OnBoardFixedFlow()
        {
            NavigateTo("FTTHMapSelectionView", NavigationStackMode.NORMAL);
            HelperMethods.ClearFTTHFormData(); //Flush old data for FTTH flow
        }

        #endregion
    }
}
