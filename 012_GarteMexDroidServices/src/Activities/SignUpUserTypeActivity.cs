using Android.Content;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid;
using GarteMex.Droid.Services.CymevikDialogs.B2B;
using Selfcare.PCL;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// Lets a new user choose between a corporate and an individual account; the choice runs the
    /// matching command of SignUpUserTypeViewModel.
    /// </summary>
    public class SignUpUserTypeActivity : B2BBaseDialog
    {
        public SignUpUserTypeActivity(Context context, string title, string corporateUserText, string individualUserText) : base(context)
        {
            ShowImage(Resource.Id.b2b_dialog_icon, null);
            ShowText(Resource.Id.b2b_dialog_title, title);
            ShowText(Resource.Id.b2b_dialog_message, null);
            SetButton(Resource.Id.b2b_dialog_primary_button, corporateUserText, () => ViewModel.CorporateUserCommand.Execute(null));
            SetButton(Resource.Id.b2b_dialog_secondary_button, individualUserText, () => ViewModel.OpenIndividualSignupDialog.Execute(null));
        }

        public SignUpUserTypeViewModel ViewModel => SimpleIoc.Default.GetInstance<SignUpUserTypeViewModel>();
    }
}
