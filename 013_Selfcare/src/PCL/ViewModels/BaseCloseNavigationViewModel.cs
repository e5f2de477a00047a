/*
 * Provides bindable page chrome for view models that leave a flow through a close action: title
 * and subtitle colors, footer and toolbar shadow flags, step counters, cart count, and hide flags
 * for the close, cart, help and chat buttons. The constructor creates the four navigation commands
 * and applies default colors and flags. It then sets up the validator, form field map and initial
 * error list before AddValidationRules. Close clears view model state through the messenger,
 * navigates to the close target with a cleared stack, and only then removes the active user.
 * Setters derive the shadows from the footer type and step count.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels
{
    public abstract class BaseCloseNavigationViewModel : BaseViewModel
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
        /// Protected, so subclasses can write it directly, which bypasses the IsFooterEnabled
        /// setter and its change notification.
        /// </summary>
        protected bool _isFooterEnabled;

        private bool _isToHideCloseButton;
        private bool _isToHideCartButton;
        private bool _isToHideHelpButton;
        private bool _isToHideChatButton;

        private bool _isNextButtonEnabled;

        /// <summary>
        /// Protected; a direct write skips the notification that the BackgroundColor setter raises.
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
                // The toolbar shadow is set before the count is stored: 2 steps turns it on, and 0
                // or a negative count turns it off.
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
                // NONE hides the footer shadow and any other footer type shows it.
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
            }
        }

        /// <summary>
        /// SubTitleBackgroundColor is not assigned here, so it stays null until a subclass sets it;
        /// the other colors get fixed hex defaults.
        /// </summary>
        public BaseCloseNavigationViewModel()
        {
            SubTitle = string.Empty;
            TitleView = string.Empty;

            ChatNavigation = CreateChatNavigation();

            CloseNavigation = CreateCloseNavigation();

            HelpNavigation = CreateHelpNavigation();

            ShoppingCartNavigation = CreateShoppingCartNavigation();

            // Assigning NONE also clears IsToShowFooterShadow through the FooterType setter.
            FooterType = OnboardingFooterTypeEnum.NONE;

            TitleViewColor = "#000000";

            NavigationBarColor = "#FFFFFF";
            SubTitleTextColor = "#000000";
            BackgroundColor = "#FFFFFF";
            AuxSubTitleTextColor = "#000000";

            IsFooterEnabled = true;

            // Close and chat buttons start hidden; the cart and help hide flags keep their default
            // false.
            IsToHideCloseButton = true;
            IsToHideChatButton = true;
            IsToShowToolbarShadow = false;

            // Errors comes from a validation pass that runs before AddValidationRules, so rules
            // added by that call are not included in it.
            Validator = new MvvmValidation.ValidationHelper();
            FormFields = new Dictionary<string, Utils.Interfaces.IFormField>();
            Errors = Validator.ValidateAll().ErrorList;

            AddValidationRules();
        }

        /// <summary>
        /// Returns whatever OnboardingNavigationManager reports as the page key after the
        /// navigation service's current page key.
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
                        // Uses NORMAL stack mode, unlike the CLEAR_STACK mode Close uses.
                        NavigateTo(ViewModelLocator.FAQView, NavigationStackMode.NORMAL);
                    }
                );
        }

        /// <summary>
        /// Close target; null falls back to the new landing page.
        /// </summary>
        protected string CloseNavigationPage { get; set; }

        /// <summary>
        /// NavigateTo is called while the user is still active, and the user is removed afterwards.
        /// Any exception from that removal is caught and ignored.
        /// </summary>
        protected virtual void Close()
        {
            Messenger.Default.Send(BaseViewModel.CleanViewModelMessengerKey);
            // The fallback is stored back into the property, so later calls see NewLandingPage
            // rather than null.
            CloseNavigationPage = CloseNavigationPage ?? ViewModelLocator.NewLandingPage;
            NavigateTo(CloseNavigationPage, NavigationStackMode.CLEAR_STACK);

            try
            {
                UserManager.Instance.RemoveActiveUser();
            }
            catch (Exception)
            {
            }
        }

        public RelayCommand CloseNavigation { get; private set; }

        private RelayCommand CreateCloseNavigation()
        {
            return new RelayCommand(
                    () =>
                    {
                        // Calls Close directly, with no confirmation step.
                        Close();
                    }
                );
        }

        public RelayCommand ChatNavigation { get; private set; }

        private RelayCommand CreateChatNavigation()
        {
            return new RelayCommand(
                    () =>
                    {
                        // Navigates through _navigationService directly, so no stack mode is
                        // passed.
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
                        // A null, empty or whitespace ShoppingViewModelName makes the cart command
                        // a no-op.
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

            // SettingsManager.IsLTR selects the English terms URL, and otherwise the Arabic one;
            // the dialog gets the localized header and null for its two middle arguments.
            var url = SettingsManager.IsLTR ? Globals.ONB_TERMS_CONDITIONS_EN : Globals.ONB_TERMS_CONDITIONS_AR;

            djv.ShowWebDialog(header, null, null, url);
        }

    }
}
