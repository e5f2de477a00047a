/*
 * Asks BillingManager for the payment history of the selected number and shows it in a
 * RecyclerView. OnCreateView prepares an empty list, starts the request and shows a loading
 * overlay. The success callback fills paymentList, hides the overlay and only then attaches an
 * InvoicesPaymentListAdapter. The failure callback hides the overlay and shows an error dialog
 * instead.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Selfcare.BL;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Models;
using Selfcare.DAL.Base;
using Selfcare.Droid.CymevikCore.Managers;
using static Android.Views.LayoutInflater;
using Selfcare.Utils;
using AndroidX.Fragment.App;
using ListUtils = Selfcare.Droid.Utils.ListUtils;
using DT = Selfcare.Utils.DateUtils.DateFormats;
using Android.Widget;
using Selfcare.Droid.Fragments;
using System;

namespace Selfcare.Droid
{
    public class InvoicesPaymentHistoryListFragment : Fragment, ITitledFragment
    {
        private RecyclerView paymentHistoryList;
        private List<PaymentsHistoryResponse> paymentList;
        private InvoicesPaymentListAdapter adapter;
        private LoadingOverlay loadingOverlay;
        private LinearLayout mainViewLayout;

        /// <summary>
        /// String resource id used as this screen's title through ITitledFragment.
        /// </summary>
        public int Title => Resource.String.payment_history_screen_title;

        public static InvoicesPaymentHistoryListFragment NewInstance()
        {
            var fragment = new InvoicesPaymentHistoryListFragment();
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var user = UserManager.Instance.ActiveUser;
            HasOptionsMenu = true;
            var view = inflater.Inflate(Resource.Layout.activity_payment_history_list, container, false);

            this.mainViewLayout = view.FindViewById<LinearLayout>(Resource.Id.main_container);
            // The layout's padding is removed unless the navigation manager is set to clear the
            // stack.
            if (!NativeNavigationManager.IsToClearStack)
            {
                this.mainViewLayout.SetPadding(0, 0, 0, 0);
            }

            paymentHistoryList = view.FindViewById<RecyclerView>(Resource.Id.payment_history_list);

            var layoutManager = new LinearLayoutManager(Activity);
            paymentHistoryList.SetLayoutManager(layoutManager);
            // HasFixedSize tells RecyclerView that changes to its content do not change its own
            // size.
            paymentHistoryList.HasFixedSize = true;

            // Starts empty; onPaymentHistorySuccess appends to it before the adapter is created.
            paymentList = new List<PaymentsHistoryResponse>();

            // The request is keyed by the selected number's Msisdn and the user's Id; the two
            // methods below receive its result.
            BillingManager.GetPaymentsHistory(new PaymentsHistoryRequest(user.GetSelectedNumber().Msisdn, user.Id), new RequestHandler<List<PaymentsHistoryResponse>>(onPaymentHistorySuccess, onPaymentHistoryFailure));

            // Both callbacks dismiss loadingOverlay, so it must be assigned here before either of
            // them runs.
            loadingOverlay = LoadingOverlay.NewInstance();
            loadingOverlay.Show(this.ChildFragmentManager, false);


            (Activity as InvoicesActivity).myClevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.PAYMENT_HISTORY);
            return view;

        }
        /// <summary>
        /// Rebuilds each returned payment as a new PaymentsHistoryResponse from its fields, keeping
        /// the response order, and then shows the list. An empty response still creates the
        /// adapter, which then shows only its header.
        /// </summary>
        private void onPaymentHistorySuccess(List<PaymentsHistoryResponse> response)
        {


            for (int i = 0; i < response.Count; i++)
            {
                PaymentsHistoryResponse paymentsHistoryResponse = new PaymentsHistoryResponse(response.ElementAt(i).accountNum, response.ElementAt(i).accountPaymentDate,
                    response.ElementAt(i).accountPaymentTxt, response.ElementAt(i).billingStatus,
                    response.ElementAt(i).depositBoo, response.ElementAt(i).msisdn,
                    response.ElementAt(i).paymentAmount, response.ElementAt(i).paymentStatus,
                    response.ElementAt(i).paymentMethodName, response.ElementAt(i).receiptNo,
                    response.ElementAt(i).rechargeOptionID, response.ElementAt(i).responseMessageAr,
                    response.ElementAt(i).responseMessageEn, response.ElementAt(i).transactionID
                    );
                paymentList.Add(paymentsHistoryResponse);
            }

            loadingOverlay.Dismiss();

            // Activity is passed as the adapter's Context for its string resources.
            adapter = new InvoicesPaymentListAdapter(paymentList, Activity);
            paymentHistoryList.SetAdapter(adapter);
            
        }

        private void onPaymentHistoryFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            // The error's Message text is shown in an ErrorDialogFragment on the activity's
            // fragment manager.
            ErrorDialogFragment.NewInstance(error.Message, false)
                .Show(Activity.SupportFragmentManager);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater menuInflater)
        {

            menuInflater.Inflate(Resource.Menu.history_options_menu, menu);
            menu.Clear();
            base.OnCreateOptionsMenu(menu, menuInflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            // Selecting the bill history item hides and disables it before the base handling runs.
            if (item.ItemId == Resource.Id.bill_history_options_menu)
            {
                item.SetVisible(false);
                item.SetEnabled(false);
            }
            return base.OnOptionsItemSelected(item);
        }
    }



}
