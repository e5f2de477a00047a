using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.Droid
{
    /// <summary>
    /// The launcher screen: it shows the logo and a loading line while SplashViewModel signs the saved user in again
    /// and loads the side menu; the view model then opens the landing page, or asks this screen (NavigateToHomeKey)
    /// to open home.
    /// </summary>
    [Activity(MainLauncher = true, Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : BaseBindingActivity<SplashViewModel>
    {
        private TextView _loadingText;
        private bool _launched;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            SetContentView(Resource.Layout.activity_splash);
            _loadingText = FindViewById<TextView>(Resource.Id.splash_loading_text);
        }

        protected override void SetBindings()
        {
            _loadingText.Text = ViewModel.LoadingStrings.FirstOrDefault();
        }

        /// <summary>
        /// The app is launched once, when the screen first comes to the front with its messages registered.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            if (_launched)
                return;
            _launched = true;
            await ViewModel.LoadDataAndLaunchApp();
        }

        protected override void RegistMessenger()
        {
            Messenger.Default.Register<string>(this, SplashViewModel.MessengerKeys.NavigateToHomeKey, NavigateToHome);
            Messenger.Default.Register<string>(this, SplashViewModel.MessengerKeys.NavigateToHomeAfterVPN, NavigateToHome);
        }

        protected override void UnregistMessenger()
        {
            Messenger.Default.Unregister<string>(this, SplashViewModel.MessengerKeys.NavigateToHomeKey, NavigateToHome);
            Messenger.Default.Unregister<string>(this, SplashViewModel.MessengerKeys.NavigateToHomeAfterVPN, NavigateToHome);
        }

        private void NavigateToHome(string message)
        {
            SimpleIoc.Default.GetInstance<IMyNavigationService>().NavigateTo(ViewModelLocator.HomeView, null, NavigationStackMode.CLEAR_STACK);
        }
    }
}
