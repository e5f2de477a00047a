using Android.Content;
using GalaSoft.MvvmLight.Command;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Confirmation pop-up of the newer design: the same title, message and two buttons, optionally
    /// under a header image.
    /// </summary>
    public class OGConfirmationMessageDialog : OoConfirmationMessageDialog
    {
        public OGConfirmationMessageDialog(Context context, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message)
            : base(null, context, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, message)
        {
            HideHeaderShadow();
        }

        public OGConfirmationMessageDialog(string headerImageName, Context context, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message)
            : base(headerImageName, context, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, message)
        {
            HideHeaderShadow();
        }
    }
}
