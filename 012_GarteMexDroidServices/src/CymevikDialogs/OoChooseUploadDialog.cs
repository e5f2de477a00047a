using Android.OS;
using Android.Views;
using GalaSoft.MvvmLight.Command;
using GarteMex.Droid.Services.CymevikWidgets;
using Google.Android.Material.BottomSheet;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Bottom sheet offering two sources for a photo (e.g. camera and gallery), each an image with
    /// its label; a tap runs that side's command and closes the sheet.
    /// </summary>
    public class OoChooseUploadDialog : BottomSheetDialogFragment
    {
        readonly OGDialogContent _content;
        readonly string _leftImage, _rightImage, _leftText, _rightText;
        readonly RelayCommand _leftCommand, _rightCommand;

        public OoChooseUploadDialog(string title, string leftImage, string rightImage, string leftText, string rightText, RelayCommand leftCommand, RelayCommand rightCommand)
        {
            _content = new OGDialogContent { Title = title };
            _leftImage = leftImage;
            _rightImage = rightImage;
            _leftText = leftText;
            _rightText = rightText;
            _leftCommand = leftCommand;
            _rightCommand = rightCommand;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Dismiss);
            view.FindViewById(Resource.Id.og_choices).Visibility = ViewStates.Visible;
            view.FindViewById<OoImageView>(Resource.Id.og_left_image).Image = _leftImage;
            view.FindViewById<OoImageView>(Resource.Id.og_right_image).Image = _rightImage;
            OGDialogContent.ShowText(view, Resource.Id.og_left_text, _leftText);
            OGDialogContent.ShowText(view, Resource.Id.og_right_text, _rightText);
            view.FindViewById(Resource.Id.og_left_choice).Click += (s, e) => { OGDialogContent.Run(_leftCommand); Dismiss(); };
            view.FindViewById(Resource.Id.og_right_choice).Click += (s, e) => { OGDialogContent.Run(_rightCommand); Dismiss(); };
            return view;
        }
    }
}
