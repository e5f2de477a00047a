using Android.Content;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid.Services;
using GarteMex.Droid;
using GarteMex.Droid.Services.CymevikDialogs.B2B;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Resources;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// Asks whether to leave the current process: Continue closes the screen on top, Cancel stays.
    /// </summary>
    public class ExitConfirmationAcitivity : B2BBaseDialog
    {
        public ExitConfirmationAcitivity(Context context) : base(context)
        {
            var language = SimpleIoc.Default.GetInstance<LanguageManager>().Language;
            ShowImage(Resource.Id.b2b_dialog_icon, PclImages.Icon_Exit_process);
            ShowText(Resource.Id.b2b_dialog_title, language.Label.ExitProcessLabel);
            ShowText(Resource.Id.b2b_dialog_message, language.Label.ExitProcessDescriptionLabel);
            SetButton(Resource.Id.b2b_dialog_primary_button, language.BtnLabel.Continue, () => AppCompatActivityBase.CurrentActivity?.Finish());
            SetButton(Resource.Id.b2b_dialog_secondary_button, language.BtnLabel.Cancel, null);
        }
    }
}
