using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Selfcare.Droid.Components;
using Selfcare.PCL.Legacy.BL.Enum;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
    /// <summary>
    /// Pop-up telling the outcome of a direct debit request (active, cancelled, card removed,
    /// pending). OK closes it and runs the dismiss action.
    /// </summary>
    public class DirectDebitUnSubscribeStatusFragment : DialogFragment
    {
        static readonly string STATUS = "STATUS";

        Action onDismiss;

        public static DirectDebitUnSubscribeStatusFragment NewInstance(DirectDebitEnum status, Action onDismiss)
        {
            var arguments = new Bundle();
            arguments.PutInt(STATUS, (int)status);
            return new DirectDebitUnSubscribeStatusFragment { Arguments = arguments, onDismiss = onDismiss, Cancelable = false };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetStyle(StyleNoTitle, 0);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.confirmation_popup_with_title, container, false);
            var (title, message) = Texts((DirectDebitEnum)Arguments.GetInt(STATUS));
            rootView.FindViewById<TextView>(Resource.Id.popup_title).SetText(title);
            rootView.FindViewById<LinearLayout>(Resource.Id.popup_subtitle_section).AddView(new TextView(Context) { Text = GetString(message) });
            rootView.FindViewById<View>(Resource.Id.secondary_button).Visibility = ViewStates.Gone;
            rootView.FindViewById<View>(Resource.Id.secondary_button_space).Visibility = ViewStates.Gone;
            var okButton = rootView.FindViewById<RoundedCornersButton>(Resource.Id.primary_button);
            okButton.SetText(Resource.String.ok);
            okButton.Click += (sender, e) =>
            {
                Dismiss();
                onDismiss?.Invoke();
            };
            return rootView;
        }

        static (int title, int message) Texts(DirectDebitEnum status)
        {
            switch (status)
            {
                case DirectDebitEnum.Active:
                    return (Resource.String.direct_debit_active_title, Resource.String.direct_debit_active_message);
                case DirectDebitEnum.SuspendedByUser:
                case DirectDebitEnum.TerminatedByUser:
                case DirectDebitEnum.UnsubscribeCard:
                    return (Resource.String.direct_debit_unsubscribed_title, Resource.String.direct_debit_unsubscribed_message);
                case DirectDebitEnum.RemovedCard:
                    return (Resource.String.direct_debit_card_removed_title, Resource.String.direct_debit_card_removed_message);
                case DirectDebitEnum.Pending:
                    return (Resource.String.direct_debit_pending_title, Resource.String.direct_debit_pending_message);
                default:
                    return (Resource.String.direct_debit_inactive_title, Resource.String.direct_debit_inactive_message);
            }
        }

        public void Show(FragmentManager fragmentManager)
        {
            Show(fragmentManager, Tag);
        }
    }
}
