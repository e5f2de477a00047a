using Android.App;
using Android.Content.PM;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL.ViewModels;

namespace Selfcare.Droid.Activities.Onboarding
{
    /// <summary>
    /// The new line's checkout after the identity scan (page key OBUserCheckOut).
    /// </summary>
    [Activity(Label = "OBUserCheckOutActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OBUserCheckOutActivity : BaseUserCheckoutActivity<OBUserCheckOutViewModel>
    {
    }
}
