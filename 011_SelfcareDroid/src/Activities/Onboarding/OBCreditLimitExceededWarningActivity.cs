/*
 * The onboarding variant of the credit-limit warning screen. It reuses the shared base activity
 * with an onboarding view model and only recolours the main view.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.OnBoarding;
using GarteMex.Droid.Services.Converters;

namespace Selfcare.Droid.Activities.Onboarding
{
    [Activity(Label = "OBCreditLimitExceededWarningActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OBCreditLimitExceededWarningActivity : Selfcare.Droid.Activities.Base.BaseCreditLimitExceededWarningActivity<OBCreditLimitExceededWarningViewModel>
    {
        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // This runs after the base has set up the content, so MainView is available. The view
            // model's BackgroundColor is converted once, so it is not rebound.
            MainView.SetBackgroundColor(ColorConverter.Convert(ViewModel.BackgroundColor));
        }
    }
}
