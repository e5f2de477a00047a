/*
 * Supplies shared page chrome for a family of view models as bindable properties: title and
 * subtitle colors, footer and toolbar shadow flags, step counters, cart count, and hide flags for
 * the close, cart, help and chat buttons. The constructor builds the help, close, chat and cart
 * commands and sets default colors and flags. It then creates the validator and form field map
 * before calling AddValidationRules. Closing broadcasts a clean-up message and removes the active
 * user. It then either navigates with a cleared stack or hands the target page to a messenger
 * recipient, depending on the platform and the target. Some setters derive one flag from another
 * value, so the shadows follow the footer type and the step count.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels
{
    public abstract class B2BBaseNavigationViewModel : BaseViewModel
    {
        /// <summary>
        /// Language code strings for English and Arabic, kept as constants that subclasses can use.
        /// </summary>
        public const string ENGLISH = "en";
        public const string ARABIC = "ar";

        private int _cartCount;
        private int _currentOnboardingStep;
        private int _totalNoOfSteps;

        private string _subTitle;
        private OnboardingFooterTypeEnum _footerType;
        /// <summary>
        /// Protected, so a subclass can write it directly; doing so skips the change notification
        /// that the IsFooterEnabled setter raises through Set.
        /// </summary>
        protected bool _isFooterEnabled;

        private bool _isToHideCloseButton;
        private bool _isToHideCartButton;
        private bool _isToHideHelpButton;
        private bool _isToHideChatButton;

        private bool _isNextButtonEnabled;

        /// <summary>
        /// Protected like _isFooterEnabled; writing the field directly bypasses the BackgroundColor
        /// setter and its change notification.
        /// </summary>
        protected string _backgroundColor;
        private bool _isToShowFooterShadow;
        private string _subTitleBackgroundColor;
        private string _subTitleTextColor;
        private bool _isToShowToolbarShadow;
        private string _auxSubTitle;
        private string _auxSubTitleTextColor;

        /// <summary>
        /// Plain auto-property with a protected setter, so assigning it raises no change
        /// notification of its own.
        /// </summary>
        public string NavigationBarColor { get; protected set; }

        /// <summary>
        /// IsBusy and ShowExitConfirmDialog are plain auto-properties without notification; the
        /// close command reads ShowExitConfirmDialog to decide whether to ask before closing.
        /// </summary>
        public bool IsBusy { get; set; } = false;

        public bool ShowExitConfirmDialog { get; set; } = false;

        public int CurrentStep
        {
            get
            {
                return _currentOnboardingStep;
            }

            set
            {
                Set(() => CurrentStep, ref _currentOnboardingStep, value);
            }
        }

        public int CartCount
        {
            get
            {
                return _cartCount;
            }

            set
            {
                Set(() => CartCount, ref _cartCount, value);
            }
        }

        public int TotalNoOfSteps
        {
            get
            {
                return _totalNoOfSteps;
            }

            set
            {
                // The toolbar shadow is updated before the step count is stored. Any positive
                // count turns it on, and zero or a negative count turns it off: 4 steps gives a
                // shadow, 0 gives none.
                IsToShowToolbarShadow = value > 0;
                Set(() => TotalNoOfSteps, ref _totalNoOfSteps, value);
            }
        }

        public string SubTitle
        {
            get
            {
                return _subTitle;
            }

            set
            {
                Set(() => SubTitle, ref _subTitle, value);
            }
        }

        public OnboardingFooterTypeEnum FooterType
        {
            get
            {
                return _footerType;
            }

            set
            {
                // The footer shadow follows the footer type: NONE hides it and every other value
                // shows it. The constructor sets NONE, so pages start without a footer shadow.
                IsToShowFooterShadow = value != OnboardingFooterTypeEnum.NONE;
                Set(() => FooterType, ref _footerType, value);
            }
        }

        public bool IsFooterEnabled
        {
            get
            {
                return _isFooterEnabled;
            }

            set
            {
                Set(() => IsFooterEnabled, ref _isFooterEnabled, value);
            }
        }

        public bool IsToHideCloseButton
        {
            get
            {
                return _isToHideCloseButton;
            }

            set
            {
                Set(() => IsToHideCloseButton, ref _isToHideCloseButton, value);
            }
        }

        public bool IsToHideCartButton
        {
            get
            {
                return _isToHideCartButton;
            }

            set
            {
                Set(() => IsToHideCartButton, ref _isToHideCartButton, value);
            }
        }

        public bool IsToHideHelpButton
        {
            get
            {
                return _isToHideHelpButton;
            }

            set
            {
                Set(() => IsToHideHelpButton, ref _isToHideHelpButton, value);
            }
        }

        public bool IsToHideChatButton
        {
            get
            {
                return _isToHideChatButton;
            }

            set
            {
                Set(() => IsToHideChatButton, ref _isToHideChatButton, value);
            }
        }

        public bool IsNextButtonEnabled
        {
            get
            {
                return _isNextButtonEnabled;
            }

            set
            {
                Set(() => IsNextButtonEnabled, ref _isNextButtonEnabled, value);
                RaisePropertyChanged(() => IsNextButtonEnabled);
            }
        }

        /// <summary>
        /// True only when the active user's Type is B_2_B_DIGITAL; it reads UserManager on every
        /// access, so it reflects whichever user is active at that moment.
        /// </summary>
        protected bool IsB2BOnboardingUser
        {
            get
            {
                return UserManager.Instance.ActiveUser.Type == UserType.B_2_B_DIGITAL;
            }
        }

        /// <summary>
        /// The commands are created once here, so the bound help, close, chat and cart commands
        /// stay the same objects for the life of the view model. The colors get fixed hex defaults.
        /// </summary>
        public B2BBaseNavigationViewModel()
        {
            SubTitle = string.Empty;
            TitleView = string.Empty;

            ChatNavigation = CreateChatNavigation();

            CloseNavigation = CreateCloseNavigation();

            HelpNavigation = CreateHelpNavigation();

            ShoppingCartNavigation = CreateShoppingCartNavigation();

            // Assigning NONE also clears IsToShowFooterShadow through the FooterType setter.
            FooterType = OnboardingFooterTypeEnum.NONE;

            BackImage = PclImages.Back;

            TitleViewColor = "#ED1C24";

            NavigationBarColor = "#FFFFFF";
            SubTitleBackgroundColor = "#E4F1F4";
            SubTitleTextColor = "#000000";
            BackgroundColor = "#FFFFFF";
            AuxSubTitleTextColor = "#000000";

            IsFooterEnabled = true;

            // Close and chat buttons start hidden; the cart and help hide flags keep their default
            // false.
            IsToHideCloseButton = true;
            IsToHideChatButton = true;
            IsToShowToolbarShadow = false;

            // Errors is filled from a full validation pass that runs before AddValidationRules, so
            // rules added by that call are not part of this first pass.
            Validator = new MvvmValidation.ValidationHelper();
            FormFields = new Dictionary<string, Utils.Interfaces.IFormField>();
            Errors = Validator.ValidateAll().ErrorList;

            AddValidationRules();
        }

        /// <summary>
        /// Asks OnboardingNavigationManager for the page key that follows the navigation service's
        /// current page key; the result comes entirely from that manager.
        /// </summary>
        public async Task<String> GetNextBlockPageKeyAsync()
        {
            return await OnboardingNavigationManager.Instance.GetNextBlockPageKeyAsync(_navigationService.CurrentPageKey);
        }

        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }

            set
            {
                Set(() => BackgroundColor, ref _backgroundColor, value);
            }
        }

        public bool IsToShowFooterShadow
        {
            get
            {
                return _isToShowFooterShadow;
            }

            set
            {
                Set(() => IsToShowFooterShadow, ref _isToShowFooterShadow, value);
            }
        }

        public string SubTitleBackgroundColor
        {
            get
            {
                return _subTitleBackgroundColor;
            }

            set
            {
                Set(() => SubTitleBackgroundColor, ref _subTitleBackgroundColor, value);
            }
        }

        public string SubTitleTextColor
        {
            get
            {
                return _subTitleTextColor;
            }

            set
            {
                Set(() => SubTitleTextColor, ref _subTitleTextColor, value);
            }
        }

        public bool IsToShowToolbarShadow
        {
            get
            {
                return _isToShowToolbarShadow;
            }

            set
            {
                Set(() => IsToShowToolbarShadow, ref _isToShowToolbarShadow, value);
            }
        }

        public string AuxSubTitle
        {
            get
            {
                return _auxSubTitle;
            }

            set
            {
                Set(() => AuxSubTitle, ref _auxSubTitle, value);
            }
        }

        public string AuxSubTitleTextColor
        {
            get
            {
                return _auxSubTitleTextColor;
            }

            set
            {
                Set(() => AuxSubTitleTextColor, ref _auxSubTitleTextColor, value);
            }
        }

        public RelayCommand HelpNavigation { get; private set; }

        private RelayCommand CreateHelpNavigation()
        {
            return new RelayCommand(
                    () =>
                    {
                        // Opens the FAQ view with NORMAL stack mode, unlike the CLEAR_STACK mode
                        // used by Close.
                        NavigateTo(ViewModelLocator.FAQView, NavigationStackMode.NORMAL);
                    }
                );
        }

        /// <summary>
        /// Page to show after closing; null means the new landing page. Subclasses can set it to
        /// send Close elsewhere.
        /// </summary>
        protected string CloseNavigationPage { get; set; }

        /// <summary>
        /// Broadcasts CleanViewModelMessengerKey through the default messenger first, then resolves
        /// the target and removes the active user. Any exception from the removal is caught and
        /// ignored, so navigation still runs.
        /// </summary>
        protected virtual void Close()
        {
            Messenger.Default.Send(BaseViewModel.CleanViewModelMessengerKey);
            // The default is written back into the property, so after one call CloseNavigationPage
            // holds NewLandingPage rather than null.
            CloseNavigationPage = CloseNavigationPage ?? ViewModelLocator.NewLandingPage;

            try
            {
                UserManager.Instance.RemoveActiveUser();
            }
            catch (Exception)
            {
            }

            // Android, or any target other than the new landing page, navigates with a cleared
            // stack. Only a close on another system to the new landing page goes out as a
            // TakeToEntryView message carrying the page key. For example, on such a system with no
            // target set, the key becomes NewLandingPage and the message branch runs.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android || CloseNavigationPage != ViewModelLocator.NewLandingPage)
            {
                NavigateTo(CloseNavigationPage, NavigationStackMode.CLEAR_STACK);
            }
            else
            {
                Messenger.Default.Send(CloseNavigationPage, BaseMessengerKeys.TakeToEntryView);
            }
        }

        public RelayCommand CloseNavigation { get; private set; }

        private RelayCommand CreateCloseNavigation()
        {
            return new RelayCommand(
                    () =>
                    {
                        // With ShowExitConfirmDialog set, the user must confirm in a dialog built
                        // from the exit labels. A true callback closes; a false one leaves the
                        // page as it is. Without the flag, Close runs at once.
                        if (ShowExitConfirmDialog)
                        {
                            djv.ShowConfirmationDialog(
                                                    PclImages.Icon_Exit_process,
                                                    _languageManager.Language.Label.ExitProcessLabel,
                                                    _languageManager.Language.Label.ExitProcessDescriptionLabel,
                                                    _languageManager.Language.BtnLabel.Continue,
                                                    _languageManager.Language.BtnLabel.Cancel,
                                                    (callbackResult) =>
                                                    {
                                                        if (callbackResult)
                                                        {
                                                            Close();
                                                        }
                                                    });
                        }
                        else
                        {
                            Close();
                        }

                    }
                );
        }

        public RelayCommand ChatNavigation { get; private set; }

        private RelayCommand CreateChatNavigation()
        {
            return new RelayCommand(
                    () =>
                    {
                        // Goes straight through _navigationService rather than the NavigateTo
                        // helper, so no stack mode is passed.
                        _navigationService.NavigateTo(ViewModelLocator.LiveChatView);
                    }
                );
        }

        public RelayCommand ShoppingCartNavigation { get; private set; }

        protected string ShoppingViewModelName { get; set; }

        protected RelayCommand CreateShoppingCartNavigation()
        {
            return new RelayCommand(
                    () =>
                    {
                        // With no target name (null, empty or whitespace) the cart command does
                        // nothing; subclasses enable it by setting ShoppingViewModelName.
                        if (string.IsNullOrWhiteSpace(ShoppingViewModelName))
                        {
                            return;
                        }

                        _navigationService.NavigateTo(ShoppingViewModelName);
                    }
                );
        }

        protected void ShowTermsAndConditionsWebDialog()
        {

            var header = _languageManager.Language.Label.TermsAndConditions;

            var okBtnTitle = _languageManager.Language.BtnLabel.Ok;

            // When SettingsManager.IsLTR is true the English terms URL is used, and otherwise the
            // Arabic one. The dialog gets the localized header and null for its two middle
            // arguments.
            var url = SettingsManager.IsLTR ? Globals.ONB_TERMS_CONDITIONS_EN : Globals.ONB_TERMS_CONDITIONS_AR;

            djv.ShowWebDialog(header, null, null, url);
        }

    }
}
