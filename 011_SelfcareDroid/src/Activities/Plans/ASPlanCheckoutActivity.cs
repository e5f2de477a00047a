using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key ASPlanCheckoutView: the plan a signed-in line chose, its cost rows, the total and the terms;
    /// confirm buys it once the terms are accepted.
    /// </summary>
    [Activity(Label = "ASPlanCheckoutActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ASPlanCheckoutActivity : BaseCheckoutActivity<ASPlanCheckoutViewModel>
    {
        TextView _planName;
        public TextView PlanName => _planName ?? (_planName = FindViewById<TextView>(Resource.Id.as_checkout_plan_name));
        TextView _billDescription;
        public TextView BillDescription => _billDescription ?? (_billDescription = FindViewById<TextView>(Resource.Id.as_checkout_bill_description));

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            ShowSummary(this, PlanAndExtrasView, ViewModel.PlanItems, ViewModel.CheckoutPlanItems);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.PlanName, () => PlanName.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.BillDescription, () => BillDescription.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowSmartSIM, () => SmartSimCard.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
        }

        /// <summary>The plan's allowances, then its name, one row per cost (plan cost, VAT) and the bill note below.</summary>
        internal static void ShowSummary(Activity activity, OoPlanAndExtrasView plan, List<Matrixx20UnsubscribedPlanItem> allowances, IList<CheckoutPlanItem> costs)
        {
            plan.PlanIconsView.SetWidget(allowances);
            activity.LayoutInflater.Inflate(Resource.Layout.as_plan_checkout_summary, plan, true);
            var list = activity.FindViewById<RecyclerView>(Resource.Id.as_checkout_plan_items);
            list.SetLayoutManager(new LinearLayoutManager(activity));
            list.SetAdapter(costs.GetRecyclerAdapter<CheckoutPlanItem, CheckoutPlanItemViewHolder>(
                (holder, item, position) => holder.SetHolder(item),
                (parent, viewType) => new CheckoutPlanItemViewHolder(activity.LayoutInflater.Inflate(Resource.Layout.as_checkout_plan_item, parent, false))));
        }
    }
}
