using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using GalaSoft.MvvmLight.Command;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Centred pop-up with a header image, title, description, a primary button and, when asked
    /// for, a secondary one.
    /// </summary>
    public class OGGenericDialog : DialogFragment
    {
        readonly OGDialogContent _content;

        public OGGenericDialog(string headerImageName, string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, string secondaryButtonTitle, RelayCommand secondaryButtonCommand, bool hasSecondaryButton)
        {
            _content = new OGDialogContent
            {
                HeaderImageName = headerImageName, Title = title, Description = description,
                PrimaryButtonTitle = primaryButtonTitle, PrimaryButtonCommand = primaryButtonCommand,
                SecondaryButtonTitle = hasSecondaryButton ? secondaryButtonTitle : null, SecondaryButtonCommand = secondaryButtonCommand,
            };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => _content.Build(inflater, container, Dismiss);
    }
}
