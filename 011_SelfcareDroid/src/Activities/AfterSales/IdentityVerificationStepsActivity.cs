using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Models;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.AfterSales
{
    /// <summary>
    /// Screen where the customer picks how to prove their identity for the flow named by the navigation parameter
    /// (SIM_REPLACEMENT, the onboarding flows, UPDATE_ID_CARD): the options come from the backend, a tap on a row
    /// chooses it and the button runs the choice. The document scan starts the 003 SDK's enrollment flow; a priced
    /// SIM replacement then lists the saved cards in the payment sheet.
    /// </summary>
    [Activity(Label = "IdentityVerificationStepsActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Selfcare")]
    public class IdentityVerificationStepsActivity : BasePaymentActivity<IdentityVerificationStepsViewModel>
    {
        ObservableRecyclerAdapter<IdentityProvider, IdentitySelectionOptionsHolder> optionsAdapter;
        TextView identity_options_title;
        RecyclerView identity_options_list;
        OoButton identity_choose_button;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // The flow is read before LoadDataAsync, which asks the backend for this flow's options.
            ViewModel.FlowType = ((AppCompatNavigationService)NavigationService).GetAndRemoveParameter<string>(Intent);
            SetContentView(Resource.Layout.activity_identity_verification_steps);
            SlideDownAnimationToDisplayToast();
            identity_options_title = FindViewById<TextView>(Resource.Id.identity_options_title);
            identity_options_list = FindViewById<RecyclerView>(Resource.Id.identity_options_list);
            identity_choose_button = FindViewById<OoButton>(Resource.Id.identity_choose_button);
            identity_choose_button.EnabledRedtButton = true;

            optionsAdapter = ViewModel.IdentitySelectionOptionsCollection.GetRecyclerAdapter(BindOption,
                (parent, viewType) => new IdentitySelectionOptionsHolder(LayoutInflater.Inflate(Resource.Layout.view_identity_selection_option_item, parent, false)));
            identity_options_list.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
            identity_options_list.SetAdapter(optionsAdapter);
        }

        /// <summary>Only the chosen row is checked; a tap on the row or its radio button chooses it.</summary>
        void BindOption(IdentitySelectionOptionsHolder row, IdentityProvider provider, int position)
        {
            row.SetHolder(row, provider, this, position);
            row.identity_selection_radio_button.Checked = provider == ViewModel.IdentitySelectionOption;
            if (row.ItemView.HasOnClickListeners)
                return;
            EventHandler choose = (s, e) =>
            {
                ViewModel.IdentitySelectionOption = row.IdentityProvider;
                optionsAdapter.NotifyDataSetChanged();
            };
            row.ItemView.Click += choose;
            row.identity_selection_radio_button.Click += choose;
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.IdentitySelectionOptionsTitleText, () => identity_options_title.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.VerifyButtonTitle, () => identity_choose_button.Text));
            // A priced SIM replacement fills the saved cards after the scan; they are offered in the payment sheet.
            _bindings.Add(ShowPaymentCardsWhenFilled(() => "ESIM_REPLACEMENT"));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            identity_choose_button.SetCommand(CLICK_EVENT, ViewModel.ChooseIdentityVerificationCommand);
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<Tuple<Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>, VeltezoConfigurations>>(this, Matrixx20BaseNavigationViewModel.VeltezoTokenSuccessfullKey.VeltezoTokenSuccessfull, StartIdentityScan);
        }

        protected override void UnregistMessenger()
        {
            base.UnregistMessenger();
            Messenger.Default.Unregister<Tuple<Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>, VeltezoConfigurations>>(this, Matrixx20BaseNavigationViewModel.VeltezoTokenSuccessfullKey.VeltezoTokenSuccessfull, StartIdentityScan);
        }
    }
}
