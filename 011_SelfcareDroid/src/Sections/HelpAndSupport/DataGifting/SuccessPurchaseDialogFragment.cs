using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace Selfcare.Droid.Sections.HelpAndSupport.DataGifting
{
    /// <summary>
    /// Page shown after a purchase or subscription went through: a title, the backend's message,
    /// a note and one button, which closes it and tells the listener.
    /// </summary>
    public class SuccessPurchaseDialogFragment : DialogFragment
    {
        public interface ButtonClickListener
        {
            void OnSuccessPurchaseButtonClick();
        }

        static readonly string TITLE = "TITLE";
        static readonly string MESSAGE = "MESSAGE";
        static readonly string NOTE = "NOTE";
        static readonly string BUTTON_TEXT = "BUTTON_TEXT";

        ButtonClickListener buttonClickListener;

        public static SuccessPurchaseDialogFragment NewInstance(string title, string message, string note, string buttonText)
        {
            var arguments = new Bundle();
            arguments.PutString(TITLE, title);
            arguments.PutString(MESSAGE, message);
            arguments.PutString(NOTE, note);
            arguments.PutString(BUTTON_TEXT, buttonText);
            return new SuccessPurchaseDialogFragment { Arguments = arguments };
        }

        public void InitializeListener(ButtonClickListener listener)
        {
            buttonClickListener = listener;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.success_purchase_dialog, container, false);
            rootView.FindViewById<TextView>(Resource.Id.success_purchase_title).Text = Arguments.GetString(TITLE);
            rootView.FindViewById<TextView>(Resource.Id.success_purchase_message).Text = Arguments.GetString(MESSAGE);
            rootView.FindViewById<TextView>(Resource.Id.success_purchase_note).Text = Arguments.GetString(NOTE);
            var button = rootView.FindViewById<Button>(Resource.Id.success_purchase_button);
            button.Text = Arguments.GetString(BUTTON_TEXT);
            button.Click += (sender, e) =>
            {
                Dismiss();
                buttonClickListener?.OnSuccessPurchaseButtonClick();
            };
            return rootView;
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
