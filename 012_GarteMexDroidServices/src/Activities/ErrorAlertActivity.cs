using Android.Content;
using GalaSoft.MvvmLight.Command;
using GarteMex.Droid;
using GarteMex.Droid.Services.CymevikDialogs.B2B;

namespace Selfcare.Droid.Activities
{
    /// <summary>
    /// Error or notice with an icon, the message and one button that runs its command and closes.
    /// </summary>
    public class ErrorAlertActivity : B2BBaseDialog
    {
        public ErrorAlertActivity(Context context, string icon, string message, RelayCommand buttonCommand, string buttonTitle) : base(context)
        {
            ShowImage(Resource.Id.b2b_dialog_icon, icon);
            ShowText(Resource.Id.b2b_dialog_title, null);
            ShowText(Resource.Id.b2b_dialog_message, message);
            SetButton(Resource.Id.b2b_dialog_primary_button, buttonTitle, () =>
            {
                if (buttonCommand?.CanExecute(null) ?? false) buttonCommand.Execute(null);
            });
            ShowText(Resource.Id.b2b_dialog_secondary_button, null);
        }
    }
}
