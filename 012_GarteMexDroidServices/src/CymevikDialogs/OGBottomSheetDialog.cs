using Android.OS;
using Android.Views;
using GalaSoft.MvvmLight.Command;
using Google.Android.Material.BottomSheet;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Bottom sheet with a header image, title, description, a terms line (a tap on it runs
    /// termsAndConditionCommand and keeps the sheet open) and one or two buttons.
    /// </summary>
    public class OGBottomSheetDialog : BottomSheetDialogFragment
    {
        readonly OGDialogContent _content;
        readonly string _termsAndConditionText;
        readonly RelayCommand _termsAndConditionCommand;

        public OGBottomSheetDialog(string headerImageName, string title, string description, string termsAndConditionText, string primaryButtonTitle, RelayCommand primaryButtonCommand, string secondaryButtonTitle, RelayCommand secondaryButtonCommand, bool hasSecondaryButton, RelayCommand termsAndConditionCommand)
        {
            _content = new OGDialogContent
            {
                HeaderImageName = headerImageName, Title = title, Description = description,
                PrimaryButtonTitle = primaryButtonTitle, PrimaryButtonCommand = primaryButtonCommand,
                SecondaryButtonTitle = hasSecondaryButton ? secondaryButtonTitle : null, SecondaryButtonCommand = secondaryButtonCommand,
            };
            _termsAndConditionText = termsAndConditionText;
            _termsAndConditionCommand = termsAndConditionCommand;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Dismiss);
            OGDialogContent.ShowButton(view, Resource.Id.og_terms, _termsAndConditionText, () => OGDialogContent.Run(_termsAndConditionCommand));
            return view;
        }
    }
}
