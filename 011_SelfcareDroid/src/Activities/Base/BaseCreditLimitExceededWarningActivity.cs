using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Converters;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// Warning shown when the order exceeds the customer's credit limit: the total cost, the security
    /// deposit and the ways on (proceed to checkout, choose another plan, review the add-ons).
    /// </summary>
    public class BaseCreditLimitExceededWarningActivity<T> : Matrixx20BaseNavigationActivity<T> where T : BaseCreditLimitExceededWarningViewModel
    {
        View _mainView;
        public View MainView => _mainView ?? (_mainView = FindViewById<View>(Resource.Id.credit_limit_main_view));
        TextView _attentionDescription;
        public TextView AttentionDescription => _attentionDescription ?? (_attentionDescription = FindViewById<TextView>(Resource.Id.credit_limit_attention_description));
        TextView _totalCostLabel;
        public TextView TotalCostLabel => _totalCostLabel ?? (_totalCostLabel = FindViewById<TextView>(Resource.Id.credit_limit_total_cost_label));
        TextView _totalCostValue;
        public TextView TotalCostValue => _totalCostValue ?? (_totalCostValue = FindViewById<TextView>(Resource.Id.credit_limit_total_cost_value));
        TextView _securityDepositValue;
        public TextView SecurityDepositValue => _securityDepositValue ?? (_securityDepositValue = FindViewById<TextView>(Resource.Id.credit_limit_security_deposit_value));
        TextView _orSeparator;
        public TextView OrSeparator => _orSeparator ?? (_orSeparator = FindViewById<TextView>(Resource.Id.credit_limit_or_separator));
        Button _proceedButton;
        public Button ProceedButton => _proceedButton ?? (_proceedButton = FindViewById<Button>(Resource.Id.credit_limit_proceed_button));
        Button _choosePlanButton;
        public Button ChoosePlanButton => _choosePlanButton ?? (_choosePlanButton = FindViewById<Button>(Resource.Id.credit_limit_choose_plan_button));
        Button _reviewAddonsButton;
        public Button ReviewAddonsButton => _reviewAddonsButton ?? (_reviewAddonsButton = FindViewById<Button>(Resource.Id.credit_limit_review_addons_button));

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.credit_limit_exceeded_warning_layout);
            AttentionDescription.SetTextColor(ColorConverter.Convert(ViewModel.AttentionTitleDescTextColor));
            TotalCostLabel.SetTextColor(ColorConverter.Convert(ViewModel.TotalCostTextColor));
            TotalCostValue.SetTextColor(ColorConverter.Convert(ViewModel.TotalCostValueTextColor));
            ProceedButton.SetTextColor(ColorConverter.Convert(ViewModel.ProceedButtonTextColor));
            ChoosePlanButton.SetTextColor(ColorConverter.Convert(ViewModel.ChoosePlanTextColor));
            ReviewAddonsButton.SetTextColor(ColorConverter.Convert(ViewModel.ReviewAddonsTextColor));
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.AttentionDescriptionText, () => AttentionDescription.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.TotalCostText, () => TotalCostLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.TotalCostValue, () => TotalCostValue.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.SecurityDepositValue, () => SecurityDepositValue.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.OrSeparatorText, () => OrSeparator.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ProceedButtonText, () => ProceedButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ChoosePlanButtonText, () => ChoosePlanButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ReviewAddonsButtonText, () => ReviewAddonsButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ShowChoosePlanButton, () => ChoosePlanButton.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.ShowAddonsButton, () => ReviewAddonsButton.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            ProceedButton.SetCommand(CLICK_EVENT, ViewModel.GoToCheckOutCommand);
            ChoosePlanButton.SetCommand(CLICK_EVENT, ViewModel.GoToCustomizePlanCommand);
            ReviewAddonsButton.SetCommand(CLICK_EVENT, ViewModel.GoToReviewAddonsCommand);
        }
    }
}
