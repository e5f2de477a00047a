/*
 * Dialog fragment that starts a direct-debit payment as soon as its view is built. NewInstance
 * packs the caller's values into Arguments, and OnCreateView reads them back into fields, prepares
 * the web view and calls HandleBeginPaymentRequest. That method fills in a missing account number,
 * builds a BeginPaymentTransactionRequest for the signed-in user or for an anonymous caller, and
 * sends it through PaymentManager. A successful begin pushes a PaymentTransactionFragment onto the
 * host activity captured in OnAttach; a failure shows an error dialog. Each request path shows a
 * new loading overlay in the shared field, and the callbacks dismiss whichever overlay is stored
 * there.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Fragment.App;
using System;
using System.Collections.Generic;
using System.Threading;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Delegates;
using Selfcare.DAL.Models;
using Selfcare.Droid;
using Selfcare.Droid.Utils;
using Selfcare.PCL.Legacy.BL.EntityManagers;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.Utils;
using static Selfcare.Droid.LoadingOverlay;

namespace Selfcare.Droid.Sections.Common.DirectDebit
{
	public class AddDebitCardFragment : NavigationDialogFragment, PaymentTransactionFragment.ButtonClickListener
	{
		/// <summary>
		/// Bundle keys shared by NewInstance and OnCreateView; a bundle handed to
		/// NewInstance(Bundle) must use these same keys to be read back.
		/// </summary>
		public static readonly string AMOUNT_KEY = "AMOUNT_KEY";
		public static readonly string MSISDN_KEY = "MSISDN_KEY";
		public static readonly string ACCOUNT_NO = "ACCOUNT_NO";
		public static readonly string TRANSACTION_TYPE_KEY = "TRANSACTION_TYPE_KEY";
		public static readonly string RECHARGE_OPTION_KEY = "RECHARGE_OPTION_KEY";
		public static readonly string IS_TOTAL_OUTSTANDING_KEY = "TOTAL_OUTSTANDING_KEY";

		LoadingOverlay loadingOverlay;
		/// <summary>
		/// Filled by onGetCardsSuccess; only the first entry's token reaches the request.
		/// </summary>
		List<PaymentTokenData> creditCardList;
		/// <summary>
		/// Saved card token; when it is null or empty the request carries a single space instead.
		/// </summary>
		String paymentTokenField;
		String accountNo = "";
		/// <summary>
		/// Keeps the enum's default value when the arguments carry no type, because OnCreateView
		/// assigns it only for values other than -1.
		/// </summary>
		BeginPaymentTransactionRequest.TransactionType transactionType;
		string userMsisdn = "";
		Android.Webkit.WebView paymentWebView;
		/// <summary>
		/// Starts at 1, but whenever Arguments exists it is replaced by the bundle value, which
		/// defaults to 0.
		/// </summary>
		int rechargeOptionID = 1;
		int transactionId;
		/// <summary>
		/// Sent as the payment amount and passed on to the transaction screen; this class never
		/// reads AMOUNT_KEY back, so the value stays 0.11.
		/// </summary>
		double payAmount = 0.11;
		/// <summary>
		/// Set only by the transaction status request and cancelled in DismissListener.
		/// </summary>
		CancellationTokenSource cancelTokenSource;
		/// <summary>
		/// Host activity, assigned in OnAttach.
		/// </summary>
		FragmentActivity BaseActivity;

		public override int Title => Resource.String.popup_debitcard_title;

		public override String TitleString => Resources.GetString(Resource.String.popup_debitcard_title);

		public static AddDebitCardFragment NewInstance(string accountNo, int rechardgeOptionId, string msisdn,
			BeginPaymentTransactionRequest.TransactionType transactionType, double amount)
		{
			var screen = new AddDebitCardFragment();
			var arguments = new Bundle();
			arguments.PutInt(RECHARGE_OPTION_KEY, 11);
			arguments.PutString(MSISDN_KEY, msisdn);
			arguments.PutString(ACCOUNT_NO, accountNo);
			// The enum travels as an int and is cast back in OnCreateView, where -1 means absent.
			arguments.PutInt(TRANSACTION_TYPE_KEY, (int)transactionType);
			arguments.PutDouble(AMOUNT_KEY, amount);
			arguments.PutBoolean(IS_TOTAL_OUTSTANDING_KEY, false);
			screen.Arguments = arguments;

			return screen;
		}

		/// <summary>
		/// Reuses the caller's bundle as is, so it must hold the keys above.
		/// </summary>
		internal static AddDebitCardFragment NewInstance(Bundle arguments)
		{
			var screen = new AddDebitCardFragment() { Arguments = arguments };
			return screen;
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var user = UserManager.Instance.ActiveUser;
			var view = inflater.Inflate(Resource.Layout.fragment_payment_card, container, false);
			if (Arguments != null)
			{
				userMsisdn = Arguments.GetString(MSISDN_KEY, "");
				accountNo = Arguments.GetString(ACCOUNT_NO, "");
				rechargeOptionID = Arguments.GetInt(RECHARGE_OPTION_KEY, 0);
				// -1 is the marker for a missing type, which leaves transactionType unchanged.
				int type = Arguments.GetInt(TRANSACTION_TYPE_KEY, -1);
				if (type != -1)
					transactionType = (BeginPaymentTransactionRequest.TransactionType)type;
			}
			paymentWebView = view.FindViewById<Android.Webkit.WebView>(Resource.Id.directDebitwebview);
			// A plain WebViewClient keeps page loads inside this view instead of handing them to
			// an external browser.
			paymentWebView.SetWebViewClient(new WebViewClient());
			// The payment request fires on every view creation, so re-creating the view starts a
			// new transaction.
			HandleBeginPaymentRequest();
			return view;
		}

		public override void OnDismiss(IDialogInterface dialog)
		{
			base.OnDismiss(dialog);
			// Clears the global flag on every dismissal, whatever the outcome of the payment.
			Globals.shouldCheckTransactionStatus = false;
		}

		private void HandleAPIRequest()
		{
			// Saved cards for the selected number are looked up only when a user is signed in.
			// Both callbacks then continue into HandleBeginPaymentRequest, so the payment begins
			// with or without a token.
			creditCardList = new List<PaymentTokenData>();
			loadingOverlay = LoadingOverlay.NewInstance();
			loadingOverlay.Show(ChildFragmentManager, false);
			if (UserManager.Instance.HasActiveUser)
			{
				var user = UserManager.Instance.ActiveUser;

				PaymentManager.GetPaymentTokenDetails(new PaymentTokenRequest(user.GetSelectedNumber().Msisdn, user.Id, GeneralUtils.SupportApplePay), new RequestHandler<List<PaymentTokenData>>(
						    onGetCardsSuccess,
							onGetCardsFailure));
			}

		}

		void onGetCardsSuccess(List<PaymentTokenData> response)
		{
			// A fresh list per response stops repeated calls from accumulating cards.
			creditCardList = new List<PaymentTokenData>();

			foreach (PaymentTokenData c in response)
			{
				creditCardList.Add(c);
			}
			if (creditCardList.Count > 0)
			{
				paymentTokenField = creditCardList[0].paymentTokenField;
			}

			HandleBeginPaymentRequest();
		}

		void onGetCardsFailure(RequestError error)
		{
			// On failure the payment still begins, just without a card token.
			HandleBeginPaymentRequest();
		}

		public void HandleBeginPaymentRequest()
		{
			loadingOverlay = LoadingOverlay.NewInstance();
			loadingOverlay.Show(ChildFragmentManager, false);
			// This is null when nobody is signed in; it is only dereferenced under HasActiveUser.
			var user = UserManager.Instance.ActiveUser;
			// An empty account number becomes the selected number's account, or "0" when nobody is
			// signed in; a non-empty value from the arguments is kept.
			if (accountNo.Equals(""))
			{
				if (!UserManager.Instance.HasActiveUser)
				{
					accountNo = "0";
				}
				else
				{
					accountNo = user.GetSelectedNumber().AccountNo;
				}
			}

			BeginPaymentTransactionRequest requestModel;
			var utcDateNow = (DateTime.UtcNow - new DateTime(1970, 1, 1));
			var milliSecTime = utcDateNow.TotalMilliseconds;
			// Signed-in requests carry user.Id and CivilId; the fallback below sends user id 0 and
			// civil id "0".
			if (UserManager.Instance.HasActiveUser)
			{
				var selfcarePayment = new BeginPaymentTransactionRequest.SelfCarePayment(accountNo, userMsisdn, rechargeOptionID, payAmount, 0, 0);
				// The decimal TransactionAmount is set separately from the double amount passed to
				// the constructor; both are 0.11.
				selfcarePayment.TransactionAmount = 0.11m;
				requestModel = new BeginPaymentTransactionRequest(" ", new BeginPaymentTransactionRequest.ItaResponse(), new List<BeginPaymentTransactionRequest.SelfCarePayment>() { selfcarePayment },
				   BeginPaymentTransactionRequest.RequestStatus.Success, " ", transactionType,
				   " ", " ", user.Id, BeginPaymentTransactionRequest.PaymentType.DIRECT_DEBIT, string.IsNullOrEmpty(paymentTokenField) ? " " : paymentTokenField, UserManager.Instance.ActiveUser.CivilId);
				performPaymentTransactionRequest(requestModel);
				return;
			}

			var selfPayment = new BeginPaymentTransactionRequest.SelfCarePayment(accountNo, userMsisdn, rechargeOptionID, payAmount, 0, 0);
			selfPayment.TransactionAmount = 0.11m;
			requestModel = new BeginPaymentTransactionRequest(" ", new BeginPaymentTransactionRequest.ItaResponse(), new List<BeginPaymentTransactionRequest.SelfCarePayment>() { selfPayment },
				BeginPaymentTransactionRequest.RequestStatus.Success, " ", transactionType,
				" ", " ", 0, BeginPaymentTransactionRequest.PaymentType.DIRECT_DEBIT, string.IsNullOrEmpty(paymentTokenField) ? " " : paymentTokenField, "0");
			performPaymentTransactionRequest(requestModel);
		}

		private void performPaymentTransactionRequest(BeginPaymentTransactionRequest requestModel)
		{
			var handler = new RequestHandler<BeginPaymentTransactionResponse>(
						    onBeginTransactionSuccess,
							onBeginTransactionFailure);
			PaymentManager.BeginPaymentTransaction(requestModel, handler);
		}

		void onBeginTransactionSuccess(BeginPaymentTransactionResponse response)
		{
			// Dismisses the overlay shown by HandleBeginPaymentRequest before navigating.
			loadingOverlay.Dismiss();
			PaymentTransactionFragment viewFragment;
			// The transaction type here is always DIRECT_DEBIT, whatever the field holds, and an
			// empty msisdn becomes a single space.
			viewFragment = PaymentTransactionFragment.NewInstance(response.beginPaymentTransactionResult, response.transactionId, payAmount, string.IsNullOrEmpty(userMsisdn) ? " " : userMsisdn,BeginPaymentTransactionRequest.TransactionType.DIRECT_DEBIT);
			// Registers this fragment to receive the transaction screen's button callbacks.
			viewFragment.InitializeListener(this, "DIRECTDEBIT","");
			((SideMenuNavigationActivity)BaseActivity).PushFragment(viewFragment);
		}
		public override void OnAttach(Context context)
		{
			// BaseActivity is set only for a DirectDebitActivity host, and the success handler
			// casts it to SideMenuNavigationActivity, so the host must satisfy both.
			if (context is DirectDebitActivity)
			{
				BaseActivity = (DirectDebitActivity)context;
			}
			base.OnAttach(context);
		}

		private void HandleDirectDebitTranscationStatusRequest()
		{
			var user = UserManager.Instance.ActiveUser;
			// Guests and signed-out callers send user id 0; the long id is narrowed to int for the
			// request.
			long user_id = 0;
			if (UserManager.Instance.HasActiveUser && !user.IsGuest)
			{
				user_id = user.Id;
			}
			var requestModel = new TransactionStatusRequest((int)user_id, transactionId);

			var handler = new RequestHandler<FetchTransactionStatusResponse>(
						    onTransactionStatusSuccess,
							onTransactionStatusFailure);
			// The returned source is kept so that DismissListener can cancel the status request.
			cancelTokenSource = DirectDebitManager.GetDirectDebitTransactionStatus(requestModel, handler);
		}

		void onBeginTransactionFailure(RequestError error)
		{
			loadingOverlay.Dismiss();
			var viewFragment = ErrorDialogFragment.NewInstance(error.Message, false);
			viewFragment.Show(ChildFragmentManager);
		}

		void onTransactionStatusSuccess(FetchTransactionStatusResponse response)
		{
			loadingOverlay.Dismiss();

			// The status screen gets the enum's default value, and its close callback runs
			// DismissListener.
			DirectDebitUnSubscribeStatusFragment.NewInstance(default(DirectDebitEnum), () => DismissListener()).Show(ChildFragmentManager);
		}

		void onTransactionStatusFailure(RequestError error)
		{
			ErrorDialogFragment.NewInstance(error.Message, false).Show(ChildFragmentManager);
		}

		public void DismissListener()
		{
			// Closes the parent dialog only when it is a NavigationDialogFragment, then cancels
			// the status request. cancelTokenSource is non-null only after
			// HandleDirectDebitTranscationStatusRequest has run.
			if (ParentFragment is NavigationDialogFragment)
			{
				((NavigationDialogFragment)ParentFragment).Dismiss();
			}
			cancelTokenSource.Cancel();
		}
		public void DismissCreditCardFragment()
		{
		}
	}
}
