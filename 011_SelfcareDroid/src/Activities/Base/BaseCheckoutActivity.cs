using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// The order summary before it is placed: the plan with its allowances, the customer's number,
    /// the smart SIM offers, the delivery details, the EAN box, the total and the terms. The order is
    /// confirmed once the terms are accepted.
    /// </summary>
    public class BaseCheckoutActivity<T> : Matrixx20BaseNavigationActivity<T> where T : BaseCheckoutViewModel
    {
        TextView _planTitle;
        public TextView PlanTitle => _planTitle ?? (_planTitle = FindViewById<TextView>(Resource.Id.checkout_plan_title));
        OoPlanAndExtrasView _planAndExtrasView;
        public OoPlanAndExtrasView PlanAndExtrasView => _planAndExtrasView ?? (_planAndExtrasView = FindViewById<OoPlanAndExtrasView>(Resource.Id.checkout_plan_and_extras));
        OoMyNumberSectionLayout _myNumberSectionLayout;
        public OoMyNumberSectionLayout MyNumberSectionLayout => _myNumberSectionLayout ?? (_myNumberSectionLayout = FindViewById<OoMyNumberSectionLayout>(Resource.Id.checkout_my_number_section));
        OoSmartSimCard _smartSimCard;
        public OoSmartSimCard SmartSimCard => _smartSimCard ?? (_smartSimCard = FindViewById<OoSmartSimCard>(Resource.Id.checkout_smart_sim_card));
        LinearLayout _deliverySection;
        public LinearLayout DeliverySection => _deliverySection ?? (_deliverySection = FindViewById<LinearLayout>(Resource.Id.checkout_delivery_section));
        TextView _deliveryTitle;
        public TextView DeliveryTitle => _deliveryTitle ?? (_deliveryTitle = FindViewById<TextView>(Resource.Id.checkout_delivery_title));
        OoDeliveryDetailsLayout _deliveryDetailsLayout;
        public OoDeliveryDetailsLayout DeliveryDetailsLayout => _deliveryDetailsLayout ?? (_deliveryDetailsLayout = FindViewById<OoDeliveryDetailsLayout>(Resource.Id.checkout_delivery_details));
        TextView _eanTitle;
        public TextView EANTitle => _eanTitle ?? (_eanTitle = FindViewById<TextView>(Resource.Id.checkout_ean_title));
        TextView _eanDescription1;
        public TextView EANDescription1 => _eanDescription1 ?? (_eanDescription1 = FindViewById<TextView>(Resource.Id.checkout_ean_description));
        OoFormattedTextView _eanFormattedDescription;
        public OoFormattedTextView EANFormattedDescription => _eanFormattedDescription ?? (_eanFormattedDescription = FindViewById<OoFormattedTextView>(Resource.Id.checkout_ean_formatted_description));
        TextView _totalLabel;
        public TextView TotalLabel => _totalLabel ?? (_totalLabel = FindViewById<TextView>(Resource.Id.checkout_total_label));
        TextView _totalValue;
        public TextView TotalValue => _totalValue ?? (_totalValue = FindViewById<TextView>(Resource.Id.checkout_total_value));
        OoTermsAndContionsView _termsAndConditions;
        public OoTermsAndContionsView TermsAndConditions => _termsAndConditions ?? (_termsAndConditions = FindViewById<OoTermsAndContionsView>(Resource.Id.checkout_terms_and_conditions));
        OoButton _confirmButton;
        public OoButton ConfirmButton => _confirmButton ?? (_confirmButton = FindViewById<OoButton>(Resource.Id.checkout_confirm_button));

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.base_checkout_layout);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.PlanTitle, () => PlanTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowPlanSection, () => PlanAndExtrasView.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowMyNumberSection, () => MyNumberSectionLayout.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowDeliverySection, () => DeliverySection.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.RecurringChargesTitle, () => TotalLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.TotalCheckoutCost, () => TotalValue.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.TermsAndConditionsLabel, () => TermsAndConditions.InfoLabel.FormattedText));
            _bindings.Add(this.SetBinding(() => ViewModel.TermsAndConditionsChecked, () => TermsAndConditions.IsSelected));
            _bindings.Add(this.SetBinding(() => ViewModel.ConfirmOrderButtonLabel, () => ConfirmButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ConfirmButtonEnabled, () => ConfirmButton.EnabledRedtButton));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            TermsAndConditions.CheckboxIcon.SetCommand(CLICK_EVENT, ViewModel.ShowTermsAndConditionsCheckBoxClickCommand);
            ConfirmButton.SetCommand(CLICK_EVENT, ViewModel.ConfirmOrderCommand);
        }
    }
}
