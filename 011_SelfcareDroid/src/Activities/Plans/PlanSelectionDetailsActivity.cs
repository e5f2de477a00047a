using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.PCL;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key PlanSelectionDetailView: the chosen plan's sections, each with its services.
    /// </summary>
    [Activity(Label = "PlanSelectionDetailsActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PlanSelectionDetailsActivity : BasePlanSelectionListActivity<PlanSelectionDetailsViewModel>
    {
        protected override void InitRecycler()
        {
            base.InitRecycler();
            RecommendPlansRecyclerview.SetAdapter(ViewModel.CoreServicesCollection.GetRecyclerAdapter<PlanSection, CachingViewHolder>(
                (holder, section, position) =>
                {
                    holder.FindCachedViewById<TextView>(Resource.Id.plan_selection_section_title).Text = section.title;
                    PlanSelectionActivity.ShowServices(this, holder.FindCachedViewById<RecyclerView>(Resource.Id.plan_selection_services), section.item);
                },
                (parent, viewType) => new CachingViewHolder(LayoutInflater.Inflate(Resource.Layout.plan_selection_section_item, parent, false))));
        }
    }
}
