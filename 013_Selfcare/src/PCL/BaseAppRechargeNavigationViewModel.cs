/*
 * Base view model for recharge navigation screens: it sets a default title, back icon and
 * black-on-white bar colours, wires a help command that opens the FAQ view, and hides the close
 * button by default. Closing runs in a fixed order: broadcast a clean-up message, reset the
 * navigation stack to a landing page, then remove the active user.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL
{
    public class BaseAppRechargeNavigationViewModel : BaseSideMenuViewModel
    {
        public const string ENGLISH = "en";
        public const string ARABIC = "ar";

        public RelayCommand CloseNavigation { get; private set; }

        public RelayCommand HelpNavigation { get; private set; }
        public string NavigationBarColor { get; protected set; }

        public bool IsBusy { get; set; }

        private bool _isToHideCloseButton;
        public bool IsToHideCloseButton
        {
            get => _isToHideCloseButton;
            set => Set(() => IsToHideCloseButton, ref _isToHideCloseButton, value);
        }

        private bool _isToHideHelpButton;
        public bool IsToHideHelpButton
        {
            get => _isToHideHelpButton;
            set => Set(() => IsToHideHelpButton, ref _isToHideHelpButton, value);
        }


        public BaseAppRechargeNavigationViewModel()
        {
            TitleView = string.Empty;
            BackImage = Resources.PclImages.Back_Icon;
            this.TitleViewColor = "#000000";
            this.NavigationBarColor = "#FFFFFF";

            this.HelpNavigation = CreateHelpNavigation();

            this.IsToHideCloseButton = true;
        }

        private RelayCommand CreateCloseNavigation()
        {
            return new RelayCommand(() =>
            {
                Close();
            }, false);
        }

        private RelayCommand CreateHelpNavigation()
        {
            return new RelayCommand(() =>
            {
                NavigateTo("FAQView", NavigationStackMode.NORMAL);
            }, false);
        }

        protected string CloseNavigationPage { get; set; }
        /// <summary>
        /// Subclasses can override this to change the exit. The ?? falls back to NewLandingPage and
        /// also stores it, so later calls reuse the same target. CLEAR_STACK means back navigation
        /// cannot return into the flow. Any exception from RemoveActiveUser is caught and dropped,
        /// so the navigation already done stands and nothing propagates to the caller.
        /// </summary>
        protected virtual void Close()
        {
            Messenger.Default.Send(BaseViewModel.CleanViewModelMessengerKey);
            CloseNavigationPage = CloseNavigationPage ?? "NewLandingPage";
            NavigateTo(CloseNavigationPage, NavigationStackMode.CLEAR_STACK);
            try
            {
                UserManager.Instance.RemoveActiveUser();
            }
            catch (System.Exception)
            {

            }
        }

    }
}
