using System.Threading;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.Droid.Utils;
using Selfcare.PCL.Legacy.BL.EntityManagers;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
    /// <summary>
    /// The card page of a payment transaction in a web view. While the page is open the
    /// transaction's status is polled; once it settles the outcome is shown (PaymentFeedbackFragment)
    /// and, when that closes, the page leaves and tells its listener.
    /// </summary>
    public class PaymentTransactionFragment : Fragment
    {
        /// <summary>
        /// The page that started the transaction; told when the payment page leaves.
        /// </summary>
        public interface ButtonClickListener
        {
            void DismissCreditCardFragment();
        }

        /// <summary>
        /// The flow name of direct debit transactions, polled on the direct debit status service.
        /// </summary>
        public const string DIRECT_DEBIT_FLOW = "DIRECTDEBIT";

        static readonly string PAYMENT_URL = "PAYMENT_URL";
        static readonly string TRANSACTION_ID = "TRANSACTION_ID";
        static readonly string AMOUNT = "AMOUNT";
        static readonly string MSISDN = "MSISDN";
        static readonly string TRANSACTION_TYPE = "TRANSACTION_TYPE";

        ButtonClickListener listener;
        string flow;
        string navigationKey;
        CancellationTokenSource statusPolling;

        public static PaymentTransactionFragment NewInstance(string paymentUrl, int transactionId, double amount, string msisdn, BeginPaymentTransactionRequest.TransactionType transactionType)
        {
            var arguments = new Bundle();
            arguments.PutString(PAYMENT_URL, paymentUrl);
            arguments.PutInt(TRANSACTION_ID, transactionId);
            arguments.PutDouble(AMOUNT, amount);
            arguments.PutString(MSISDN, msisdn);
            arguments.PutInt(TRANSACTION_TYPE, (int)transactionType);
            return new PaymentTransactionFragment { Arguments = arguments };
        }

        /// <summary>
        /// flow names the payment's flow (DIRECT_DEBIT_FLOW or another); navigationKey is where the
        /// flow continues after the payment.
        /// </summary>
        public void InitializeListener(ButtonClickListener listener, string flow, string navigationKey)
        {
            this.listener = listener;
            this.flow = flow;
            this.navigationKey = navigationKey;
        }

        public string NavigationKey => navigationKey;

        /// <summary>
        /// True once the transaction settled as processed.
        /// </summary>
        public bool IsPaid { get; private set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.fragment_payment_transaction, container, false);
            var webView = rootView.FindViewById<WebView>(Resource.Id.payment_transaction_webview);
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.DomStorageEnabled = true;
            webView.SetWebViewClient(new WebViewClient());
            webView.LoadUrl(Arguments.GetString(PAYMENT_URL));

            var user = UserManager.Instance.ActiveUser;
            int userId = UserManager.Instance.HasActiveUser && !user.IsGuest ? user.Id : 0;
            var request = new TransactionStatusRequest(userId, Arguments.GetInt(TRANSACTION_ID));
            var handler = new RequestHandler<FetchTransactionStatusResponse>(OnTransactionSettled, OnTransactionStatusFailure);
            statusPolling = flow == DIRECT_DEBIT_FLOW
                ? DirectDebitManager.GetDirectDebitTransactionStatus(request, handler)
                : PaymentManager.GetTransactionStatus(request, handler);
            return rootView;
        }

        void OnTransactionSettled(FetchTransactionStatusResponse response)
        {
            IsPaid = response.status.ToEnum() == FetchTransactionStatus.Processed;
            Activity?.RunOnUiThread(() =>
                PaymentFeedbackFragment.NewInstance(response, Arguments.GetDouble(AMOUNT, 0), Leave).Show(ChildFragmentManager, null));
        }

        void OnTransactionStatusFailure(RequestError error)
        {
            Activity?.RunOnUiThread(() => ErrorDialogFragment.NewInstance(error.Message, false).Show(ChildFragmentManager));
        }

        /// <summary>
        /// Back to the page below, which hears of it through the listener.
        /// </summary>
        void Leave()
        {
            ParentFragmentManager.PopBackStack();
            listener?.DismissCreditCardFragment();
        }

        public override void OnDestroyView()
        {
            statusPolling?.Cancel();
            base.OnDestroyView();
        }
    }
}
