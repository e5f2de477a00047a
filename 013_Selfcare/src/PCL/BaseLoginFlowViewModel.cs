/*
 * Base view model for the login flow screens: a red navigation bar without toolbar shadow,
 * bindable header image and labels, and two commands built in the constructor. The right bar
 * button switches between login and sign-up. The back command dismisses quick login through the
 * messenger, and on iOS it also pops the navigation stack first.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class BaseLoginFlowViewModel : Matrixx20BaseNavigationViewModel
    {
        protected bool _isToHideLoginFlowHeaderImage;

        private string _loginFlowHeaderImage;

        private string _loginFlowHeaderLabel;

        private string _loginFlowHeaderDescLabel;

        public RelayCommand HandleRightBarButtonNavigation { get; private set; }

        /// <summary>
        /// From the login screen this pushes SignUp. From any other subclass it presents Login and
        /// removes QuickLogin from the stack, so back navigation skips it. IsLoading is raised and
        /// lowered around these synchronous calls.
        /// </summary>
        private RelayCommand CreateHandleRightBarButtonCommand()
        {
            return new RelayCommand(() =>
            {
                IsLoading = true;
                if (this is LoginViewModel)
                {
                    NavigateTo("SignUp", NavigationStackMode.NORMAL);
                }
                else
                {
                    NavigateTo("Login", NavigationStackMode.PRESENT);
                    _navigationService.RemoveViewFromStack("QuickLogin");
                }

                IsLoading = false;

            }, false);
        }

        /// <summary>
        /// Back action: on iOS the current view is popped first. On every platform a "goback"
        /// message is then sent under the DismissQuickLogin token, so listeners can close the
        /// quick-login view.
        /// </summary>
        RelayCommand DismissView()
        {
            return new RelayCommand(() =>
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    _navigationService.GoBack();
                }
                Messenger.Default.Send("goback", QuickLoginMessengerKeys.DismissQuickLogin);
            }, false);
        }
        public BaseLoginFlowViewModel()
        {
            this.NavigationBarColor = "#ED1C24";

            this.IsToShowToolbarShadow = false;

            this.HandleRightBarButtonNavigation = CreateHandleRightBarButtonCommand();
            this.BackCommand = DismissView();

        }

        public bool IsToHideLoginFlowHeaderImage
        {
            get => _isToHideLoginFlowHeaderImage;
            set => Set(() => IsToHideLoginFlowHeaderImage, ref _isToHideLoginFlowHeaderImage, value);
        }
        public string LoginFlowHeaderImage
        {
            get => _loginFlowHeaderImage;
            set => Set(() => LoginFlowHeaderImage, ref _loginFlowHeaderImage, value);
        }

        public string LoginFlowHeaderLabel
        {
            get => _loginFlowHeaderLabel;
            set => Set(() => LoginFlowHeaderLabel, ref _loginFlowHeaderLabel, value);
        }

        public string LoginFlowHeaderDescLabel
        {
            get => _loginFlowHeaderDescLabel;
            set => Set(() => LoginFlowHeaderDescLabel, ref _loginFlowHeaderDescLabel, value);
        }

        /// <summary>
        /// Messenger token shared between the back command and whatever registers for quick-login
        /// dismissal.
        /// </summary>
        public static class QuickLoginMessengerKeys
        {
            public const string DismissQuickLogin = "DismissQuickLogin";
        }
    }
}
