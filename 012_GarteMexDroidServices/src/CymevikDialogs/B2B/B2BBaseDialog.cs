using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using GarteMex.Droid.Services.CymevikWidgets;

namespace GarteMex.Droid.Services.CymevikDialogs.B2B
{
    /// <summary>
    /// Pop-up of the business screens: its layout holds an icon, a title, a message, buttons and a
    /// close icon (b2b_alert_dialog by default). A button runs its action and then closes the
    /// pop-up; the close icon runs OnClose.
    /// </summary>
    public class B2BBaseDialog : Dialog
    {
        public B2BBaseDialog(Context context) : this(context, Resource.Layout.b2b_alert_dialog)
        {
        }

        public B2BBaseDialog(Context context, int layoutResId) : base(context)
        {
            SetContentView(layoutResId);
            FindViewById(Resource.Id.b2b_dialog_close).Click += (s, e) => OnClose();
        }

        /// <summary>
        /// Closing by the icon; subclasses that report the outcome override it.
        /// </summary>
        protected virtual void OnClose() => Dismiss();

        /// <summary>
        /// Shows the text in the view, or hides the view when there is none.
        /// </summary>
        protected void ShowText(int viewId, string text)
        {
            var view = FindViewById<TextView>(viewId);
            view.Text = text;
            view.Visibility = string.IsNullOrEmpty(text) ? ViewStates.Gone : ViewStates.Visible;
        }

        protected void ShowImage(int viewId, string imageName)
        {
            var view = FindViewById<OoImageView>(viewId);
            view.Image = imageName;
            view.Visibility = string.IsNullOrEmpty(imageName) ? ViewStates.Gone : ViewStates.Visible;
        }

        protected void SetButton(int viewId, string title, Action action)
        {
            ShowText(viewId, title);
            FindViewById(viewId).Click += (s, e) =>
            {
                action?.Invoke();
                Dismiss();
            };
        }
    }
}
