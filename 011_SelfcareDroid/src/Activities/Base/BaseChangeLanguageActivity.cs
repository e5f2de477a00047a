/*
 * Switches the app language whenever a string locale is sent on the default MVVM Light messenger
 * with the token "UpdateDisplayOrientation". The handler saves the locale to SettingsManager, then
 * has the view model switch language.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikCore.Managers;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// T is constrained so that ViewModel offers ForceSwitchLanguage.
    /// </summary>
    public class BaseChangeLanguageActivity<T> : BaseBindingActivity<T> where T : BaseChangeLanguageViewModel
    {
        protected virtual void UpdateDisplayOrientation(string locale)
        {
            SettingsManager.Locale = locale;
            ViewModel.ForceSwitchLanguage();
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<string>(this, "UpdateDisplayOrientation", UpdateDisplayOrientation);
        }
        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            // This uses the same token and handler as RegistMessenger, so it removes exactly that
            // subscription.
            Messenger.Default.Unregister<string>(this, "UpdateDisplayOrientation", UpdateDisplayOrientation);
        }
    }
}
