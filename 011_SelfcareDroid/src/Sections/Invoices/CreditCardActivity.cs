using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Droid.Sections.Common.DirectDebit;
using Selfcare.PCL;
using Selfcare.Utils;

namespace Selfcare.Droid.Sections.Invoices
{
    /// <summary>
    /// Card payment of an amount for a number or account (bill, recharge or top-up, as the extras
    /// say): it begins the transaction and shows its card page. A payment made for a VAS donation
    /// (NAVIGATION_KEY VASSERVICES) goes on to subscribe the donation kept in Globals.
    /// </summary>
    [Activity(Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CreditCardActivity : SideMenuNavigationActivity, PaymentTransactionFragment.ButtonClickListener
    {
        public const string ACCOUNT_NO = "ACCOUNT_NO";
        public const string RECHARGE_OPTION_KEY = "RECHARGE_OPTION_KEY";
        public const string MSISDN_KEY = "MSISDN_KEY";
        public const string TRANSACTION_TYPE_KEY = "TRANSACTION_TYPE_KEY";
        public const string AMOUNT_KEY = "AMOUNT_KEY";
        public const string TOTAL_OUTSTANDING_KEY = "TOTAL_OUTSTANDING_KEY";
        public const string NAVIGATION_KEY = "NAVIGATION_KEY";
        public const string VAS_RECHARGE_FLOW = "VAS_RECHARGE_FLOW";

        LoadingOverlay loadingOverlay;
        PaymentTransactionFragment paymentPage;
        string navigationKey;
        double amount;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            stickyBottomTabBar.Visibility = ViewStates.Gone;
            TitleView.SetText(Resource.String.credit_debit_card);
            navigationKey = Intent.GetStringExtra(NAVIGATION_KEY);
            amount = Intent.GetDoubleExtra(AMOUNT_KEY, 0);
            loadingOverlay = LoadingOverlay.NewInstance();
            BeginPayment();
        }

        void BeginPayment()
        {
            string msisdn = Intent.GetStringExtra(MSISDN_KEY) ?? "";
            string accountNo = Intent.GetStringExtra(ACCOUNT_NO);
            int userId = 0;
            string civilId = "0";
            if (UserManager.Instance.HasActiveUser)
            {
                var user = UserManager.Instance.ActiveUser;
                userId = user.IsGuest ? 0 : user.Id;
                civilId = user.CivilId;
                if (string.IsNullOrEmpty(accountNo))
                    accountNo = user.GetSelectedNumber().AccountNo;
            }
            var payment = new BeginPaymentTransactionRequest.SelfCarePayment(string.IsNullOrEmpty(accountNo) ? "0" : accountNo, msisdn, Intent.GetIntExtra(RECHARGE_OPTION_KEY, 1), amount);
            var transactionType = (BeginPaymentTransactionRequest.TransactionType)Intent.GetIntExtra(TRANSACTION_TYPE_KEY, (int)BeginPaymentTransactionRequest.TransactionType.RECHARGE);
            var request = new BeginPaymentTransactionRequest(" ", new BeginPaymentTransactionRequest.ItaResponse(), new List<BeginPaymentTransactionRequest.SelfCarePayment> { payment },
                BeginPaymentTransactionRequest.RequestStatus.STARTED, " ", transactionType, " ", " ", userId,
                BeginPaymentTransactionRequest.PaymentType.CARD_PAYMENT_ONLY, " ", civilId);

            loadingOverlay.Show(SupportFragmentManager, false);
            PaymentManager.BeginPaymentTransaction(request, new RequestHandler<BeginPaymentTransactionResponse>(response =>
            {
                loadingOverlay.Dismiss();
                paymentPage = PaymentTransactionFragment.NewInstance(response.beginPaymentTransactionResult, response.transactionId, amount, msisdn, transactionType);
                paymentPage.InitializeListener(this, transactionType.ToString(), navigationKey);
                SetFragment(paymentPage);
            }, OnRequestFailure));
        }

        void OnRequestFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            ErrorDialogFragment.NewInstance(error.Message, false).Show(SupportFragmentManager);
        }

        /// <summary>
        /// The payment page left: a paid VAS donation is subscribed, anything else ends here.
        /// </summary>
        public void DismissCreditCardFragment()
        {
            if (paymentPage?.IsPaid == true && navigationKey == VASFlows.VASSERVICES.ToString())
            {
                var service = JsonConvert.DeserializeObject<VASServices>(Intent.GetStringExtra(VAS_RECHARGE_FLOW));
                loadingOverlay.Show(SupportFragmentManager, false);
                DataPlanManager.SubscribeToVasServices(service.api, service.id.ToString(), Globals.VasDonationSelectedAmount, Globals.VasDonationSelectedType,
                    new RequestHandler<SubscribeSpecialOfferResponse>(response =>
                    {
                        loadingOverlay.Dismiss();
                        ConfirmationDialogFragment.NewInstance(GetString(Resource.String.VasPlainSubscriptionSuccessTitleFormat), response.message, ConfirmationDialogFragment.ButtonConfiguration.Ok)
                            .SetPrimaryButtonAction((dialog, which) => Finish())
                            .Show(SupportFragmentManager);
                    }, OnRequestFailure));
                return;
            }
            Finish();
        }
    }
}
