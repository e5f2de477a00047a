using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Command;
using GarteMex.Droid.Services.CymevikWidgets;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Pop-up with a header (title and close icon), the subclass's layout as its content, and a
    /// footer with up to two buttons; a button with neither title nor command is hidden (one with a command and no
    /// title yet takes its text from the subclass). The left button runs its
    /// command, if any, and closes the pop-up; the right one runs its command and closes only when
    /// closeOnButtonClick is true. The close icon runs closeCommand, if any, and closes.
    /// </summary>
    public class OoBaseDialog : Dialog
    {
        TextView _titleView;
        Button _leftButton;
        OoButton _rightButton;

        public OoBaseDialog(Context context, int layoutResId, string title, string buttonTitle, RelayCommand buttonCommand, RelayCommand closeCommand, bool closeOnButtonClick)
            : this(context, layoutResId, title, null, null, buttonTitle, buttonCommand, closeCommand, closeOnButtonClick)
        {
        }

        public OoBaseDialog(Context context, int layoutResId, string title, string leftButtonTitle, RelayCommand leftButtonCommand, string rightButtonTitle, RelayCommand rightButtonCommand, RelayCommand closeCommand = null, bool closeOnButtonClick = true)
            : base(context)
        {
            SetContentView(Resource.Layout.oo_base_dialog);
            if (layoutResId != 0)
                LayoutInflater.Inflate(layoutResId, FindViewById<FrameLayout>(Resource.Id.oo_dialog_content), true);

            TitleView.Text = title;
            TitleView.Visibility = string.IsNullOrEmpty(title) ? ViewStates.Gone : ViewStates.Visible;

            SetButton(LeftButton, leftButtonTitle, leftButtonCommand, true);
            SetButton(RightButton, rightButtonTitle, rightButtonCommand, closeOnButtonClick);
            if (leftButtonTitle == null && leftButtonCommand == null && rightButtonTitle == null && rightButtonCommand == null)
                FindViewById(Resource.Id.oo_dialog_footer).Visibility = ViewStates.Gone;

            FindViewById(Resource.Id.oo_dialog_close_button).Click += (s, e) => RunAndClose(closeCommand);
        }

        void SetButton(Button button, string title, RelayCommand command, bool closeOnClick)
        {
            if (title == null && command == null)
                button.Visibility = ViewStates.Gone;
            else
                button.Text = title;
            button.Click += (s, e) => RunAndClose(command, closeOnClick);
        }

        /// <summary>
        /// Runs the command (when it can run) and then, if asked, closes the pop-up.
        /// </summary>
        protected void RunAndClose(RelayCommand command, bool close = true)
        {
            if (command?.CanExecute(null) ?? false) command.Execute(null);
            if (close) Dismiss();
        }

        public TextView TitleView => _titleView ?? (_titleView = FindViewById<TextView>(Resource.Id.oo_dialog_title));
        public Button LeftButton => _leftButton ?? (_leftButton = FindViewById<Button>(Resource.Id.oo_dialog_left_button));
        public OoButton RightButton => _rightButton ?? (_rightButton = FindViewById<OoButton>(Resource.Id.oo_dialog_right_button));

        public void HideHeaderShadow() => FindViewById(Resource.Id.oo_dialog_header_shadow).Visibility = ViewStates.Gone;
        public void HideFooterShadow() => FindViewById(Resource.Id.oo_dialog_footer_shadow).Visibility = ViewStates.Gone;
    }
}
