/*
 * Reports the outcome of a payment in a dialog. NewInstance packs the transaction status and
 * amount into Arguments, OnViewCreated reads them back and finds the views, and
 * HandlePaymentStates then draws either the success state or the failure state. The home button
 * dismisses the dialog and opens HomeActivity, and every dismissal through Dismiss also invokes
 * the OnDismissFragment callback supplied at creation. Exceptions in these dismissal paths are
 * caught and logged rather than thrown.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Widget;
using System;
using Android.Runtime;
using Selfcare.BL;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.Droid.Utils;
using Android.Util;
using Selfcare.DAL.Models;
using Selfcare.DAL;
using Selfcare.Droid.Fragments;
using Android.Views;
using Android.Content.Res;
using AndroidX.Core.Content;
using Selfcare.Droid;

using Xamarin.Essentials;

namespace Selfcare.Droid
{
    public class PaymentFeedbackFragment : NonTitledDialogFragment, IDialogInterfaceOnDismissListener
	{
        LoadingOverlay loadingOverlay;

        private ImageView feedbackImageView;
        private TextView feedbackTitleText;
        private TextView feedbackDescriptionText;
        private TextView paidAmountText;
        private Button homeButton;
        private readonly string GENERICAPIERROR = "ERROR";
        /// <summary>
        /// Callback run after the dialog is dismissed; NewInstance sets it, and it is not stored in
        /// Arguments.
        /// </summary>
        public System.Action OnDismissFragment { get; set; }
        /// <summary>
        /// Starts true, so the success state is shown when there are no Arguments.
        /// </summary>
        bool isPaymentSuccessful = true;
        double paiedAmount;

        static readonly string PAYMENT_STATUS = "PAYMENT_STATUS";
        static readonly string PAYMENT_AMOUNT = "PAYMENT_AMOUNT";
        /// <summary>
        /// The status is stored as the int value of response.status.ToEnum(), so OnViewCreated can
        /// compare it with FetchTransactionStatus.Processed.
        /// </summary>
        public static PaymentFeedbackFragment NewInstance(FetchTransactionStatusResponse response, double amount, System.Action onDismissListener)
        {

            var bundle = new Bundle();
            bundle.PutInt(PAYMENT_STATUS, (int)response.status.ToEnum());
            bundle.PutDouble(PAYMENT_AMOUNT, amount);

            PaymentFeedbackFragment creditCardRefillBottomSheetFragment = new PaymentFeedbackFragment
            {
                Arguments = bundle,
                OnDismissFragment = onDismissListener
            };

            return creditCardRefillBottomSheetFragment;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            View content = setContent(Resource.Layout.payment_feedback_fragment);
            feedbackImageView = content.FindViewById<ImageView>(Resource.Id.feedback_image);
            feedbackTitleText = content.FindViewById<TextView>(Resource.Id.feedback_title);
            feedbackDescriptionText = content.FindViewById<TextView>(Resource.Id.feedback_description);
            paidAmountText = content.FindViewById<TextView>(Resource.Id.payment_paid_amount);


            homeButton = content.FindViewById<Button>(Resource.Id.go_to_home_btn);


            // Without Arguments, the amount stays 0 and the success flag keeps its initial value
            // of true.
            if (Arguments != null)
            {
                paiedAmount = Arguments.GetDouble(PAYMENT_AMOUNT, 0);

                // Only a stored value equal to Processed counts as success; every other value sets
                // the failure state.
                if (Arguments.GetInt(PAYMENT_STATUS, 0) == (int)FetchTransactionStatus.Processed)
                {
                    isPaymentSuccessful = true;
                }
                else
                {
                    isPaymentSuccessful = false;
                }
            }

            homeButton.Click += HomeButton_Click;

            // The home button is shown only while UserManager has an active user.
            if (UserManager.Instance.HasActiveUser)
            {
                homeButton.Visibility = ViewStates.Visible;
            }
            else
            {
                homeButton.Visibility = ViewStates.Gone;
            }

            // Runs last because it writes into the views found above.
            HandlePaymentStates();
        }

        private void HandlePaymentStates()
        {

            if (isPaymentSuccessful)
            {
                feedbackImageView.SetImageResource(Resource.Drawable.btn_check_buttonless_on);
                feedbackTitleText.Text = Resources.GetString(Resource.String.payment_succeeded);
                feedbackTitleText.SetTextColor(Resources.GetColor(Resource.Color.green));
                feedbackDescriptionText.Text = Resources.GetString(Resource.String.payment_succeeded_description);
                // The amount is converted with Convert.ToString in the current culture, so 25.5 is
                // passed into the paid amount string as "25.5".
                paidAmountText.Text = Resources.GetString(Resource.String.payment_paid_amount, Convert.ToString(paiedAmount));
            }
            else
            {
                // The failure path sets a background colour resource instead of an image, and it
                // always shows "0" as the paid amount.
                feedbackImageView.SetBackgroundResource(Resource.Color.icon_cross);
                feedbackTitleText.Text = Resources.GetString(Resource.String.payment_failed);
                feedbackTitleText.SetTextColor(Resources.GetColor(Resource.Color.orange));
                feedbackDescriptionText.Text = Resources.GetString(Resource.String.payment_failed_description);
                paidAmountText.Text = Resources.GetString(Resource.String.payment_paid_amount, "0");
            }

        }

        /// <summary>
        /// Dismiss runs first, which also invokes OnDismissFragment, and then HomeActivity starts
        /// with the side menu flag set. Both Java and .NET exceptions are logged under the same tag
        /// and are not rethrown.
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            try
            {
                Dismiss();
                Intent mainIntent = new Intent(Context, typeof(HomeActivity));
                mainIntent.PutExtra(SideMenuNavigationActivity.PresentSideMenuNavigation, true);
                StartActivity(mainIntent);
            }
            catch (Java.Lang.Exception)
            {
                Log.Error("CREDIT_CARD_SUCCESS", "Broke down in the Go To Home");
            }
            catch (Exception)
            {
                Log.Error("CREDIT_CARD_SUCCESS", "Broke down in the Go To Home");
            }


        }

        private void dismissListener(IDialogInterface dialog)
        {
            try
            {
                Dismiss();
                OnDismissFragment();
            }
            catch (Java.Lang.Exception)
            {
                Log.Error("CREDIT_CARD_SUCCESS", "Broke down in the Dismiss Listener");
            }
            catch (Exception)
            {
                Log.Error("CREDIT_CARD_SUCCESS", "Broke down in the Dismiss Listener");
            }
        }

        /// <summary>
        /// Calls the base dismissal and then the callback. A null OnDismissFragment throws a
        /// NullReferenceException, which the second catch logs.
        /// </summary>
        public override void Dismiss()
        {
            try
            {
                base.Dismiss();
                OnDismissFragment();
            }
            catch (Java.Lang.Exception)
            {
                Log.Error("CREDIT_CARD_SUCCESS", "Broke down in the Dismiss");
            }
            catch (Exception)
            {
                Log.Error("CREDIT_CARD_SUCCESS", "Broke down in the Dismiss");
            }
        }
    }
}
