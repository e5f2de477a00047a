/*
 * Android screen for the identity-verification step of a SIM replacement. It reads the selected
 * SIM details from the navigation Intent, loads the layout and binds the footer button's text,
 * enabled state and click to the view model. It opens a payment-card bottom sheet whenever the
 * view model's card list becomes non-empty. It listens on the default messenger for a
 * payment-success transaction ID, which completes the order, and for a token-success tuple, which
 * is routed to StartIdentityScan. Each override calls its base version first, and the unregister
 * step takes off the same handlers that registration adds.
 */
using System;
using System.Linq.Expressions;
using Android;
using Android.App;
using Android.Util;
using AndroidX.Transitions;
using Java.Security.Acl;
using GarteMex.Droid.Services;


using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Locations;
using Android.Opengl;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Core.View;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Dialogs;
using Selfcare.Droid.Helper;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.Models;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.Base;
using Android.Graphics;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// The activity is locked to portrait orientation, and the generic argument fixes the type of
    /// ViewModel.
    /// </summary>
    [Activity(Label = "SimReplacementIdentityVerificationActivity", Theme = "@style/Selfcare", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SimReplacementIdentityVerificationActivity : Matrixx20BaseNavigationActivity<PCL.ViewModels.AfterSales.SimReplacementIdentityVerificationViewModel>
    {
        protected ObservableRecyclerAdapter<Matrixx20SimDetails, CachingViewHolder> ObservableRecycler;
        int selectedPosition;
        private LocationManager locationManager = null;
        /// <summary>
        /// One sheet instance is created per content setup and is shown again each time the card
        /// list fills.
        /// </summary>
        public GenericPaymentCardsBottomSheet genericPaymentCardsBottomSheet;
        bool LocationPermissionNotAllowed = false;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // The navigation service hands over the Matrixx20SimDetails attached to this Intent,
            // and it is stored on the view model.
            ViewModel._simReplacementType = ((AppCompatNavigationService)NavigationService).GetAndRemoveParameter<Matrixx20SimDetails>(Intent);
            SetContentView(Resource.Layout.SimReplacementIdentityVerificationView);
            SlideDownAnimationToDisplayToast();
            // The list is emptied at setup, so a later count above zero reflects cards loaded
            // while this screen is open.
            ViewModel.GenericPaymentCardsList.ClearAll();
            genericPaymentCardsBottomSheet = new GenericPaymentCardsBottomSheet();
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            // A tap on the footer button runs VerifyCommand.
            FooterButton.SetCommand(CLICK_EVENT, ViewModel.VerifyCommand);
        }
        OoButton footer_button;
        /// <summary>
        /// The button is looked up on first access and cached after that. FindViewById returns null
        /// before SetContentView, so the first access must come after the layout is set.
        /// </summary>
        public OoButton FooterButton
        {
            get
            {
                if (footer_button == null)
                {
                    footer_button = FindViewById<OoButton>(Resource.Id.footer_button);
                }

                return footer_button;
            }
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.VerifyButtonTitle, () => FooterButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsFooterEnabled, () => FooterButton.EnabledRedtButton));

            // The handler runs on each change of the count but acts only when it is positive. For
            // example, a change from 0 to 3 shows the sheet, while a drop back to 0 does nothing.
            _bindings.Add(this.SetBinding(() => ViewModel.GenericPaymentCardsList.Count)
               .WhenSourceChanges(() =>
               {
                   if (ViewModel.GenericPaymentCardsList.Count > 0)
                   {
                       // The flow type, the cards, the amount and the raw response are all copied
                       // onto the sheet's view model before Show.
                       genericPaymentCardsBottomSheet.ViewModel.PaymentCardsFlowType = "ESIM_REPLACEMENT";
                       genericPaymentCardsBottomSheet.ViewModel.GenericPaymentCardsCollection = ViewModel.GenericPaymentCardsList;
                       genericPaymentCardsBottomSheet.ViewModel.AmountToBePaid = ViewModel.GenericPaymentCardAmountToBePaid;
                       genericPaymentCardsBottomSheet.ViewModel.GenericPaymentCards = ViewModel.BaseGenericPaymentCardsResponse;
                       genericPaymentCardsBottomSheet.Show(this.SupportFragmentManager, genericPaymentCardsBottomSheet.Tag);
                   }
               }));
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();

            // The "PaymentSuccess" token delivers an int transaction ID to SubmitCart. The
            // token-success key delivers the response and configuration pair to StartIdentityScan.
            Messenger.Default.Register<int>(this, "PaymentSuccess", SubmitCart);
            Messenger.Default.Register<Tuple<Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>, VeltezoConfigurations>>(this, Matrixx20BaseNavigationViewModel.VeltezoTokenSuccessfullKey.VeltezoTokenSuccessfull, StartIdentityScan);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();

            // The message type, token and handler match registration exactly, so that the same
            // subscriptions are the ones removed.
            Messenger.Default.Unregister<int>(this, "PaymentSuccess", SubmitCart);
            Messenger.Default.Unregister<Tuple<Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>, VeltezoConfigurations>>(this, Matrixx20BaseNavigationViewModel.VeltezoTokenSuccessfullKey.VeltezoTokenSuccessfull, StartIdentityScan);
        }
        
        /// <summary>
        /// Receives the transaction ID from the payment sheet and completes the order; any
        /// exception the command throws is written to the log and not rethrown.
        /// </summary>
        private void SubmitCart(int transactionID)
        {
            try
            {
                // The transaction ID is passed unchanged as the command parameter.
                ViewModel.PaymentSuccessCallbackCommand.Execute(transactionID);
            }
            catch (Exception ex)
            {
                Log.Error(nameof(SimReplacementIdentityVerificationActivity), $"Order completion failed after payment, transaction {transactionID}: {ex}");
            }
        }
    }
}
