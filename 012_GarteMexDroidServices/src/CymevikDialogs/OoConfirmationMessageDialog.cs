using Android.Content;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using GarteMex.Droid.Services.CymevikWidgets;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Pop-up with a title, a message and two buttons; each button runs its command and closes it.
    /// </summary>
    public class OoConfirmationMessageDialog : OoBaseDialog
    {
        public OoConfirmationMessageDialog(Context context, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message)
            : this(null, context, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand, message)
        {
        }

        /// <summary>
        /// With a header image name, the image is shown above the message.
        /// </summary>
        protected OoConfirmationMessageDialog(string headerImageName, Context context, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, string message)
            : base(context, Resource.Layout.oo_message_dialog, title, leftButtonTitle, leftButtonCommand, rightButtonTitle, rightButtonCommand)
        {
            FindViewById<TextView>(Resource.Id.oo_dialog_message).Text = message;
            var headerImage = FindViewById<OoImageView>(Resource.Id.oo_dialog_header_image);
            headerImage.Image = headerImageName;
            headerImage.Visibility = string.IsNullOrEmpty(headerImageName) ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
