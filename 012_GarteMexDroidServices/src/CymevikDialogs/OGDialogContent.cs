using System;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using GarteMex.Droid.Services.CymevikWidgets;
using Selfcare.PCL.CymevikWidgetsElements;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// What a pop-up of the newer design shows, laid out in og_dialog: a header image, a title
    /// (plain or formatted), texts, and up to two buttons; what is not given stays hidden. A button
    /// runs its command and then closes the pop-up; so does the close icon, with CloseCommand.
    /// </summary>
    public class OGDialogContent
    {
        public string HeaderImageName, Title, Subtitle, Description, Description2, FooterLabel;
        public OoFormattedText FormattedTitle;
        public string PrimaryButtonTitle, SecondaryButtonTitle;
        public RelayCommand PrimaryButtonCommand, SecondaryButtonCommand, CloseCommand;

        public View Build(LayoutInflater inflater, ViewGroup container, Action dismiss)
        {
            var view = inflater.Inflate(Resource.Layout.og_dialog, container, false);
            var headerImage = view.FindViewById<OoImageView>(Resource.Id.og_header_image);
            headerImage.Image = HeaderImageName;
            headerImage.Visibility = string.IsNullOrEmpty(HeaderImageName) ? ViewStates.Gone : ViewStates.Visible;
            if (FormattedTitle != null)
                view.FindViewById<OoFormattedTextView>(Resource.Id.og_title).FormattedText = FormattedTitle;
            else
                ShowText(view, Resource.Id.og_title, Title);
            ShowText(view, Resource.Id.og_subtitle, Subtitle);
            ShowText(view, Resource.Id.og_description, Description);
            ShowText(view, Resource.Id.og_description2, Description2);
            ShowText(view, Resource.Id.og_footer_label, FooterLabel);
            ShowButton(view, Resource.Id.og_primary_button, PrimaryButtonTitle, () => { Run(PrimaryButtonCommand); dismiss(); });
            ShowButton(view, Resource.Id.og_secondary_button, SecondaryButtonTitle, () => { Run(SecondaryButtonCommand); dismiss(); });
            view.FindViewById(Resource.Id.og_close).Click += (s, e) => { Run(CloseCommand); dismiss(); };
            return view;
        }

        public static void Run(RelayCommand command)
        {
            if (command?.CanExecute(null) ?? false) command.Execute(null);
        }

        /// <summary>
        /// Shows the text in the view, or hides the view when there is none.
        /// </summary>
        public static void ShowText(View root, int viewId, string text)
        {
            var view = root.FindViewById<TextView>(viewId);
            view.Text = text;
            view.Visibility = string.IsNullOrEmpty(text) ? ViewStates.Gone : ViewStates.Visible;
        }

        public static void ShowButton(View root, int viewId, string title, Action onClick)
        {
            ShowText(root, viewId, title);
            root.FindViewById(viewId).Click += (s, e) => onClick();
        }
    }
}
