using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.ViewModels.OnBoarding;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key OBRecommendedPlansView: the new line's recommended plans, each with its price and a button to
    /// choose it, and the important information under them.
    /// </summary>
    [Activity(Label = "OBRecommendedPlansActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OBRecommendedPlansActivity : BasePlansListActivity<OBRecommendedPlansViewModel>
    {
        protected override void InitRecycler()
        {
            base.InitRecycler();
            ObservableRecycler = ViewModel.Plans.GetRecyclerAdapter<Matrixx20UnsubscribedPlan, CachingViewHolder>(BindPlan,
                (parent, viewType) => new BaseViewHolder(LayoutInflater.Inflate(Resource.Layout.plan_selection_item, parent, false)));
            RecommendPlansRecyclerview.SetAdapter(ObservableRecycler);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.ImpInfoTitle, () => Important_info_title.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.ImpInfoTextOne, () => Important_info_label_1.FormattedText));
            _bindings.Add(this.SetBinding(() => ViewModel.ImpInfoTextTwo, () => Important_info_label_2.FormattedText));
        }

        void BindPlan(CachingViewHolder holder, Matrixx20UnsubscribedPlan plan, int position)
        {
            holder.FindCachedViewById<TextView>(Resource.Id.plan_selection_name).Text = plan.PlanName;
            holder.FindCachedViewById<TextView>(Resource.Id.plan_selection_price).Text = plan.PriceValueDisplay;
            holder.FindCachedViewById<TextView>(Resource.Id.plan_selection_validity).Text = plan.PricePeriodDisplay;
            holder.FindCachedViewById<Button>(Resource.Id.plan_selection_details_button).Visibility = ViewStates.Gone;
            var choose = holder.FindCachedViewById<Button>(Resource.Id.plan_selection_choose_button);
            choose.Text = plan.ButtonText;
            ((BaseViewHolder)holder).SetClick(choose, (sender, e) => ViewModel.ChoosePlanAsync(plan));
        }
    }
}
