using Android.App;
using Android.Content.PM;
using Selfcare.Droid.Activities.Base;
using Selfcare.PCL.ViewModels.MNP;

namespace Selfcare.Droid.Activities.Onboarding
{
    /// <summary>
    /// The checkout of a number brought from another operator, after the identity scan (page key MNPUserCheckoutView):
    /// as OBUserCheckOutActivity, with the ported number in the order summary.
    /// </summary>
    [Activity(Label = "MNPUserCheckoutActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MNPUserCheckoutActivity : BaseUserCheckoutActivity<MNPUserCheckoutViewModel>
    {
    }
}
