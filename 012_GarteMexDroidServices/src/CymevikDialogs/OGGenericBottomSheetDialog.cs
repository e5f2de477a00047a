using Android.OS;
using Android.Views;
using GalaSoft.MvvmLight.Command;
using Google.Android.Material.BottomSheet;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// The generic pop-up (header image, title, description, one or two buttons) as a bottom sheet.
    /// </summary>
    public class OGGenericBottomSheetDialog : BottomSheetDialogFragment
    {
        readonly OGDialogContent _content;

        public OGGenericBottomSheetDialog(string headerImageName, string title, string description, string primaryButtonTitle, RelayCommand primaryButtonCommand, string secondaryButtonTitle, RelayCommand secondaryButtonCommand, bool hasSecondaryButton)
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
