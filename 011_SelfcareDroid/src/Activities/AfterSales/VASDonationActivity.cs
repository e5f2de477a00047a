/*
 * Lists value-added donation services in a RecyclerView that is bound to the view model's
 * observable list. Tapping an item's button stores that service as the selection and opens a
 * bottom sheet, handing it this activity. The public methods use the stored selection plus the
 * amount and subscription type set beforehand to fetch number details, subscribe or unsubscribe.
 * Results come back as MvvmLight messages under string tokens. The number-details result builds a
 * confirmation popup. Confirming either subscribes directly or starts a card recharge for the
 * shortfall. Subscription results open a success or failure dialog that can go home or reload the
 * list.
 */
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Sections.Common.DirectDebit;
using Selfcare.Droid.Sections.HelpAndSupport.RaiseOrTrackTicketAfterLogin;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL;
using Selfcare.Utils;
using System;
using AndroidX.Fragment.App;
using Android.App;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using System.Collections.Generic;
using Android.Content;
using Selfcare.Droid.Sections.Invoices;
using Selfcare.BL.Enum;


namespace Selfcare.Droid.Activities.AfterSales
{
    [Android.App.Activity(Label = "VASDonationActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VASDonationActivity : BaseVASDonationActivity<VASDonationViewModel>, VASDonationSubFragment.ButtonClickListener, VasServiceSuccessFragment.ButtonClickListener,
            VASConfirmatioPopup.ButtonClickListener
    {
        List<VASServices> VASServices;
        /// <summary>
        /// Set only in ActionButtonCliked. The message handlers and subscribe methods dereference
        /// it, so they rely on a button tap happening first.
        /// </summary>
        VASServices VASServiceObjSelected;
        /// <summary>
        /// Set only in VasGetNumberDetailsSuccess and parsed with double.Parse later, so
        /// ConfirmationToProceedAsync's prepaid path needs that handler to have run first with
        /// numeric text.
        /// </summary>
        string balance;
        /// <summary>
        /// Stays 0 until SetCurrentSubscriptionAndDonationAmount runs.
        /// </summary>
        double donationAmount;
        string SelectedSubscriptionType;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetLayout();
            InitRecycler();
        }

        private void SetLayout()
        {
        }

        protected override void InitRecycler()
        {
            base.InitRecycler();
            // The MvvmLight adapter tracks changes to the observable VASServicesList, so reloading
            // the view model's list refreshes the rows without resetting the adapter.
            ObservableRecycler = ViewModel.VASServicesList.GetRecyclerAdapter(BindViewHolder, CreateViewHolder);
            VASDonationRecyclerview.SetAdapter(ObservableRecycler);

        }

        protected CachingViewHolder CreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because the RecyclerView attaches row views itself.
            return new VASEntertainmentViewHolder(LayoutInflater.Inflate(Resource.Layout.cell_vas_entetainment_service, parent, false));
        }

        protected void BindViewHolder(CachingViewHolder holder, VASServices VASService, int position)
        {
            (holder as VASEntertainmentViewHolder).SetHolder(holder, VASService, position);
            // remove event to avoid calling multiple time when scrolling the list .
            (holder as VASEntertainmentViewHolder).OnPromotionButtonClicked -= ActionButtonCliked;
            (holder as VASEntertainmentViewHolder).OnPromotionButtonClicked += ActionButtonCliked;

        }
        private void ActionButtonCliked(object? sender, VASServices VASService)
        {
            // The selection is stored before the sheet opens so that every later callback and
            // message handler acts on this service.
            VASServiceObjSelected = VASService;
            var bottomsheetFragment = new VASDonationSubFragment();
            bottomsheetFragment.InitializeListener(this);
            bottomsheetFragment.SetVASService(VASService);
            bottomsheetFragment.vasDonationtActivity = this;
            bottomsheetFragment.Show(SupportFragmentManager, "Bottom_Sheet");
        }

        public async Task UnSubscribeToVasDonationServices(VASServices vASServices)
        {
            // Acts on VASServiceObjSelected, not on the vASServices argument.
            await ViewModel.UnSubscribeToVasServices(VASServiceObjSelected);
        }

        public async Task SubscribeToVasDonationServices(VASServices vASServices)
        {
            // The amount goes to the view model as text in the current culture's format; for
            // example, 5.0 becomes "5".
            await ViewModel.SubscribeToVasServices(VASServiceObjSelected, donationAmount.ToString(), SelectedSubscriptionType);
        }

        public void SetCurrentSubscriptionAndDonationAmount(double amount, string subscriptionType)
        {
            donationAmount = amount;
            SelectedSubscriptionType = subscriptionType;
        }

        public async Task GetPrepaidNumberDetails()
        {
            await ViewModel.GetPrepaidNumberDetails();
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();

            // Two tokens carry the same payload type and are told apart only by the token string.
            // UnregistMessenger removes each one with the same token and handler.
            Messenger.Default.Register<Matrixx20Response<SubscribeSpecialOfferResponse>>(this, "VasSubscriptionUnsubscriptionSuccess", VasSubscriptionUnsubscriptionSuccess);
            Messenger.Default.Register<Matrixx20Response<VerifyPrepaidNumberDetails>>(this, "VasGetNumberDetailsSuccess", VasGetNumberDetailsSuccess);
            Messenger.Default.Register<Matrixx20Response<SubscribeSpecialOfferResponse>>(this, "VasUnsubscriptionSuccess", VasUnsubscriptionSuccess);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();

            Messenger.Default.Unregister<Matrixx20Response<SubscribeSpecialOfferResponse>>(this, "VasSubscriptionUnsubscriptionSuccess", VasSubscriptionUnsubscriptionSuccess);
            Messenger.Default.Unregister<Matrixx20Response<VerifyPrepaidNumberDetails>>(this, "VasGetNumberDetailsSuccess", VasGetNumberDetailsSuccess);
            Messenger.Default.Unregister<Matrixx20Response<SubscribeSpecialOfferResponse>>(this, "VasUnsubscriptionSuccess", VasUnsubscriptionSuccess);
        }

        private void VasGetNumberDetailsSuccess(Matrixx20Response<VerifyPrepaidNumberDetails> response)
        {
            if (response.HasSuccess)
            {
                // A successful response supplies the balance. Otherwise the prepaid outstanding
                // amount kept in Globals is used instead.
                balance = response.Result.balance.ToString();
            }
            else
            {
                balance = Selfcare.Utils.Globals.TotalOutStandingAmountForPrePaid;
            }

            string titlestring;
            string desctext = "";
            bool isSufficientbalancebool = false;

            // The title template depends on the service's current state: change-plan text for a
            // service already subscribed, subscription confirmation text otherwise.
            if (VASServiceObjSelected.isSubscribed)
            {
                titlestring = VASServiceObjSelected.changePlanText;
            }
            else
            {
                titlestring = VASServiceObjSelected.subConfirmationText;
            }

            // Placeholders are filled in order: '#' becomes the service name and '~' the formatted
            // amount. For "Give ~ to #" with name "N" and amount 10, '~' is replaced by 10 in
            // PriceCurrencyFormat and '#' by "N".
            if(titlestring.Contains("#"))
            {
                titlestring = titlestring.Replace("#", VASServiceObjSelected.name);
            }

            if(titlestring.Contains("~"))
            {
                titlestring = titlestring.Replace("~", string.Format(GetString(Resource.String.PriceCurrencyFormat), donationAmount.ToString()));
            }

            // Postpaid and business-package numbers skip the balance comparison. Their description
            // shows the postpaid outstanding amount and the flag stays false.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID ||
                UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.BusinessPackages)
            {
                desctext = string.Format(GetString(Resource.String.VasServiceDescForPostpaidFormat), string.Format(GetString(Resource.String.PriceCurrencyFormat), Globals.TotalOutStandingAmountForPostPaid));
                isSufficientbalancebool = false;
            }
            else
            {
                // Example: balance "3.5" and amount 5 give 5 > 3.5, so the insufficient-balance
                // text is used and the flag becomes true. double.Parse throws if balance is not
                // numeric text in the current culture.
                if (donationAmount > double.Parse(balance))
                {
                    desctext = string.Format(GetString(Resource.String.VasServiceDescForInsufficientBalanceFormat), string.Format(GetString(Resource.String.PriceCurrencyFormat), balance));
                    isSufficientbalancebool = true;
                }
                else
                {
                    desctext = string.Format(GetString(Resource.String.VasServiceDescForPrepaidFormat), string.Format(GetString(Resource.String.PriceCurrencyFormat), balance));
                    isSufficientbalancebool = false;
                }
            }

            var fragment = new VASConfirmatioPopup();
            fragment.InitializeListener(this);
            fragment.TitleText = titlestring;
            fragment.DescText = desctext;
            // The popup's price receives the balance string, not the donation amount.
            fragment.price = balance;
            fragment.ISInSufficientBalance = isSufficientbalancebool;
            fragment.imageName = "Donation";
            fragment.Show(SupportFragmentManager);

        }

        /// <summary>
        /// The view model calls are not awaited, so this method returns before they finish; their
        /// outcome arrives later through the registered messages.
        /// </summary>
        public void ConfirmationToProceedAsync()
        {
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID ||
                UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == Selfcare.BL.Enum.SubscriptionType.BusinessPackages)
            {
                ViewModel.SubscribeToVasServices(VASServiceObjSelected, donationAmount.ToString(), SelectedSubscriptionType);
                return;
            }

            if (double.Parse(balance) < donationAmount)
            {
                // The shortfall is what gets recharged. For example, balance 3.5 and amount 5 give
                // |3.5 − 5| = 1.5 as AMOUNT_KEY.
                var requiredamount = Math.Abs(double.Parse(balance) - donationAmount);

                // The amount and type are copied into shared Globals, where code outside this
                // activity can read them.
                Globals.VasDonationSelectedAmount = donationAmount.ToString();
                Globals.VasDonationSelectedType = SelectedSubscriptionType;
                string Msisdn = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
                var bundle = new Bundle();
                bundle.PutString("ACCOUNT_NO", string.Empty);
                bundle.PutInt("RECHARGE_OPTION_KEY", 1);
                bundle.PutString("MSISDN_KEY", Msisdn);
                bundle.PutInt("TRANSACTION_TYPE_KEY", 2);
                bundle.PutDouble("AMOUNT_KEY", requiredamount);
                bundle.PutBoolean("TOTAL_OUTSTANDING_KEY", false);
                bundle.PutString("NAVIGATION_KEY", VASFlows.VASSERVICES.ToString());

                // The selected service is sent to CreditCardActivity as JSON under
                // VAS_RECHARGE_FLOW.
                var vasServiceJsondata = JsonConvert.SerializeObject(VASServiceObjSelected);
                bundle.PutString("VAS_RECHARGE_FLOW", vasServiceJsondata);

                var vASRechargeFlowIntent = new Intent(this, typeof(CreditCardActivity));
                vASRechargeFlowIntent.PutExtras(bundle);
                vASRechargeFlowIntent.PutExtra("PRESENT_SIDE_MENU_NAVIGATION", false);
                StartActivity(vASRechargeFlowIntent);

                OverridePendingTransition(Resource.Animation.abc_fade_in, Resource.Animation.abc_fade_out);
            }
            else
            {
                ViewModel.SubscribeToVasServices(VASServiceObjSelected, donationAmount.ToString(), SelectedSubscriptionType);
            }
        }

        private void VasUnsubscriptionSuccess(Matrixx20Response<SubscribeSpecialOfferResponse> response)
        {
            // The unsubscribe result always uses the cancellation title; success or failure is
            // decided in ShowSuccessOrFailureScreen.
            ShowSuccessOrFailureScreen(response, string.Format(GetString(Resource.String.VasCancelConfirmationSuccessTitle)));
        }

        private void VasSubscriptionUnsubscriptionSuccess(Matrixx20Response<SubscribeSpecialOfferResponse> response)
        {
            // The title depends on whether the service counted as subscribed when it was selected:
            // change-subscription text if so, plain subscription text if not.
            if (VASServiceObjSelected.isSubscribed)
            {
                ShowSuccessOrFailureScreen(response, string.Format(GetString(Resource.String.VasChangeSubscriptionSuccessTitleFormat)));
            }
            else
            {
                ShowSuccessOrFailureScreen(response, string.Format(GetString(Resource.String.VasPlainSubscriptionSuccessTitleFormat)));
            }
        }

        private void ShowSuccessOrFailureScreen(Matrixx20Response<SubscribeSpecialOfferResponse> response, string title)
        {
            string titletext = "";
            string desctext = "";
            string status = "success";
            // On success, the caller's title is shown with the server's message. On failure, a
            // generic failure title is shown with the response's ErrorMessage. Status becomes
            // "success" or "failed" accordingly.
            if (response.HasSuccess)
            {
                titletext = title;
                desctext = response.Result.message;
                status = "success";
            }
            else
            {
                titletext = string.Format(GetString(Resource.String.VasSubscriptionFailureTitleFormat));
                desctext = response.ErrorMessage;
                status = "failed";
            }

            // The remaining NewInstance arguments are passed positionally as strings: "false",
            // "donation" and the status.
            var fragment = VasServiceSuccessFragment.NewInstance(titletext,
            desctext,
             "false", "donation", status);
            fragment.InitializeListener(this);
            // As a non-cancelable dialog, it cannot be dismissed by back or an outside tap, only
            // through its own buttons.
            fragment.Cancelable = false;
            fragment.Show(SupportFragmentManager);
        }
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Runs after the base back handling has started closing this screen.
            Globals.NSBannerNavigation = false;
        }

        public void OnBackToHomeClick()
        {
            // Home opens with the side menu flag set. FinishAffinity then finishes this activity
            // and those below it in the task that share its affinity.
            var intent = new Intent(this, typeof(Selfcare.Droid.HomeActivity));
            intent.PutExtra(PresentSideMenuNavigation, true);
            StartActivity(intent);
            this.FinishAffinity();
        }

        public void OnCloseButtonClick()
        {
            // Reloads the service list without awaiting it. The bound adapter shows whatever
            // changes the list receives.
            ViewModel.LoadDataAsync();
        }
        public void SubscriptionConfirmation(VASServices VASService)
        {
        }
    }
}
