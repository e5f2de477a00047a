using Android.Widget;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// Base of the screens that take a payment: while the screen is in front, the errors the
    /// payment flow reports (the "HandleError" message) are shown to the user.
    /// </summary>
    public class BasePaymentActivity<T> : Matrixx20BaseNavigationActivity<T> where T : BasePaymentViewModel
    {
        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<string>(this, BasePaymentViewModel.BasePaymentMessengerKeys.HandleError, HandlePaymentError);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            Messenger.Default.Unregister<string>(this, BasePaymentViewModel.BasePaymentMessengerKeys.HandleError, HandlePaymentError);
        }

        /// <summary>
        /// The message can come from a background thread, so it is shown on the UI thread.
        /// </summary>
        protected virtual void HandlePaymentError(string errorMessage)
        {
            if (string.IsNullOrEmpty(errorMessage))
                return;
            RunOnUiThread(() => Toast.MakeText(this, errorMessage, ToastLength.Long).Show());
        }
    }
}
