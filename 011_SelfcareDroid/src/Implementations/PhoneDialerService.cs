using Android.App;
using Android.Content;
using Selfcare.PCL.XamarinUtils.Interfaces;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// Opens the phone's dialer with the number filled in; the user places the call.
    /// </summary>
    public class PhoneDialerService : IPhoneDialerService
    {
        public bool CallNumber(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
                return false;
            var intent = new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + number.Trim()));
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
            return true;
        }
    }
}
