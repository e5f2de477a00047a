using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.Droid.CymevikWidgets;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// Confirmation of a donation: what will be given and how it is paid. When the balance is too
    /// low, Proceed pays the difference by card; either way the listener goes on.
    /// </summary>
    public class VASConfirmatioPopup : DialogFragment
    {
        public interface ButtonClickListener
        {
            void ConfirmationToProceedAsync();
        }

        public string TitleText;
        public string DescText;
        /// <summary>
        /// The balance the description speaks of.
        /// </summary>
        public string price;
        public bool ISInSufficientBalance;
        /// <summary>
        /// Name of the drawable shown on top.
        /// </summary>
        public string imageName;

        ButtonClickListener buttonClickListener;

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
            var rootView = inflater.Inflate(Resource.Layout.vas_confirmation_popup, container, false);
            rootView.FindViewById<OoImageView>(Resource.Id.vas_confirmation_image).Image = imageName;
            rootView.FindViewById<TextView>(Resource.Id.vas_confirmation_title).Text = TitleText;
            rootView.FindViewById<TextView>(Resource.Id.vas_confirmation_description).Text = DescText;

            var proceedButton = rootView.FindViewById<Button>(Resource.Id.vas_confirmation_proceed_button);
            proceedButton.SetText(ISInSufficientBalance ? Resource.String.vas_pay_difference_by_card : Resource.String.confirm);
            proceedButton.Click += (sender, e) =>
            {
                Dismiss();
                buttonClickListener?.ConfirmationToProceedAsync();
            };
            rootView.FindViewById<Button>(Resource.Id.vas_confirmation_cancel_button).Click += (sender, e) => Dismiss();
            return rootView;
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
