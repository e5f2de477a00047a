using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Text;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// Sign-in with user name and password. The view model checks the fields (their errors show under them) and signs
    /// in; this screen decides what follows: a completed account opens home once the side menu is up to date, a
    /// refusal shows the backend's message in the app's error dialog. The sign-up button opens the sign-up page.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginActivity : Matrixx20BaseNavigationActivity<LoginViewModel>
    {
        private TextView _headerLabel;
        private TextView _headerDescription;
        private OoEditText _username;
        private OoEditText _password;
        private Button _loginButton;
        private Button _signUpButton;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            SetContentView(Resource.Layout.activity_login);
            _headerLabel = FindViewById<TextView>(Resource.Id.login_header_label);
            _headerDescription = FindViewById<TextView>(Resource.Id.login_header_description);
            _username = FindViewById<OoEditText>(Resource.Id.login_username);
            _password = FindViewById<OoEditText>(Resource.Id.login_password);
            _loginButton = FindViewById<Button>(Resource.Id.login_button);
            _signUpButton = FindViewById<Button>(Resource.Id.login_sign_up_button);
            _username.CustomEditText.Id = Resource.Id.login_username_input;
            _password.CustomEditText.Id = Resource.Id.login_password_input;
            _password.SetWidget(InputTypes.ClassText, true, false, string.Empty, false, string.Empty);
        }

        protected override void AddFormFields()
        {
            ViewModel.AddFormField(LoginViewModel.SignUpViewModelFieldKey.Username, _username);
            ViewModel.AddFormField(LoginViewModel.SignUpViewModelFieldKey.Password, _password);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.LoginFlowHeaderLabel, () => _headerLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.LoginFlowHeaderDescLabel, () => _headerDescription.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.UsernameLabel, () => _username.FloatHintText));
            _bindings.Add(this.SetBinding(() => ViewModel.PasswordLabel, () => _password.FloatHintText));
            _bindings.Add(this.SetBinding(() => ViewModel.Username, _username.CustomEditText, () => _username.CustomEditText.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.Password, _password.CustomEditText, () => _password.CustomEditText.Text, BindingMode.TwoWay));
            _bindings.Add(this.SetBinding(() => ViewModel.LoginButtonLabel, () => _loginButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SignUpButtonLabel, () => _signUpButton.Text));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            _loginButton.SetCommand(CLICK_EVENT, ViewModel.LoginCommand);
            _signUpButton.SetCommand(CLICK_EVENT, ViewModel.GoToSignUpCommand);
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<LoginResponse>(this, LoginViewModel.MessengerKeys.OnLoginSuccessful, OnLoginSuccessful);
            Messenger.Default.Register<RequestError>(this, LoginViewModel.MessengerKeys.OnLoginFailure, OnLoginFailure);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            Messenger.Default.Unregister<LoginResponse>(this, LoginViewModel.MessengerKeys.OnLoginSuccessful, OnLoginSuccessful);
            Messenger.Default.Unregister<RequestError>(this, LoginViewModel.MessengerKeys.OnLoginFailure, OnLoginFailure);
        }

        /// <summary>
        /// A completed registration goes home, after the side menu is fetched when the stored one is older than the
        /// user's; any other status is shown as the backend's message.
        /// </summary>
        private void OnLoginSuccessful(LoginResponse response)
        {
            if (response.userLoginDetails?.RegistrationStatus != RegistrationStatus.COMPLETED)
            {
                ViewModel.ShowGenericErrorPopup(response.responseMessage);
                return;
            }
            var menuDate = MenuUtil.Instance.FetchDataFromDB();
            if (menuDate == "" || !menuDate.Equals(UserManager.Instance.ActiveUser.LastMenuUpdateDate))
                LoginManager.GetMenuItems(new RequestHandler<List<MenuItem>>(OnMenuLoaded, OnLoginFailure));
            else
                NavigateToHome();
        }

        private void OnMenuLoaded(List<MenuItem> menu)
        {
            SideMenuRepository.Instance.MenuItemList = menu;
            NavigateToHome();
        }

        private void NavigateToHome()
        {
            NavigationService.NavigateTo(ViewModelLocator.HomeView, null, NavigationStackMode.CLEAR_STACK);
        }

        private void OnLoginFailure(RequestError error)
        {
            ViewModel.ShowGenericErrorPopup(error.Message);
        }
    }
}
