using Android.App;
using Android.Content.PM;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key ASFTTHCheckoutView: a fixed line's chosen plan offer with its cost rows, the total and the terms,
    /// laid out as the mobile plan checkout.
    /// </summary>
    [Activity(Label = "ASFTTHCheckoutActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ASFTTHCheckoutActivity : BaseCheckoutActivity<ASFTTHCheckoutViewModel>
    {
        TextView _planName;
        public TextView PlanName => _planName ?? (_planName = FindViewById<TextView>(Resource.Id.as_checkout_plan_name));
        TextView _billDescription;
        public TextView BillDescription => _billDescription ?? (_billDescription = FindViewById<TextView>(Resource.Id.as_checkout_bill_description));

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            ASPlanCheckoutActivity.ShowSummary(this, PlanAndExtrasView, ViewModel.PlanItems, ViewModel.CheckoutPlanItems);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.PlanName, () => PlanName.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.BillDescription, () => BillDescription.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowSmartSIM, () => SmartSimCard.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }
    }
}
