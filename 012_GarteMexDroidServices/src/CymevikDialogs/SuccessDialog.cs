using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Full-screen outcome page (success or error): image, title, description and a button, and
    /// optionally an "explore" box with its own text and button, and a footer line.
    /// </summary>
    public class SuccessDialog : DialogFragment
    {
        readonly OGDialogContent _content;
        readonly string _exploreDescription, _exploreButtonTitle;
        readonly bool _exploreBoxVisibility;
        readonly RelayCommand _exploreCommand;

        /// <summary>
        /// A success page with the app's own success title and OK button.
        /// </summary>
        public SuccessDialog() : this(Language?.Title.Success, null, Language?.BtnLabel.Ok, "ic_success", null, null)
        {
        }

        public SuccessDialog(string title, string description, string buttonTitle, string imageName, RelayCommand primaryCommand, RelayCommand closeCommand,
            string exploreDescription = null, string exploreButtonTitle = null, bool exploreBoxVisibility = false, RelayCommand exploreCommand = null, string footerLabel = null)
        {
            _content = new OGDialogContent
            {
                HeaderImageName = imageName, Title = title, Description = description, FooterLabel = footerLabel,
                PrimaryButtonTitle = buttonTitle, PrimaryButtonCommand = primaryCommand, CloseCommand = closeCommand,
            };
            _exploreDescription = exploreDescription;
            _exploreButtonTitle = exploreButtonTitle;
            _exploreBoxVisibility = exploreBoxVisibility;
            _exploreCommand = exploreCommand;
        }

        static Selfcare.PCL.CymevikData.Domain.Language Language =>
            SimpleIoc.Default.IsRegistered<LanguageManager>() ? SimpleIoc.Default.GetInstance<LanguageManager>().Language : null;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Dismiss);
            view.FindViewById(Resource.Id.og_explore_box).Visibility = _exploreBoxVisibility ? ViewStates.Visible : ViewStates.Gone;
            OGDialogContent.ShowText(view, Resource.Id.og_explore_description, _exploreDescription);
            OGDialogContent.ShowButton(view, Resource.Id.og_explore_button, _exploreButtonTitle, () => { OGDialogContent.Run(_exploreCommand); Dismiss(); });
            return view;
        }
    }
}
