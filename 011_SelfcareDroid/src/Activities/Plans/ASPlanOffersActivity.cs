using Android.App;
using Android.Content.PM;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key ASPlanOffersView: the plans offered to the signed-in line, one row each; Know More opens the
    /// plan's details, Select buys it after the view model's check for a plan already held.
    /// </summary>
    [Activity(Label = "ASPlanOffersActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ASPlanOffersActivity : BasePlansListActivity<ASPlanOffersViewModel>
    {
        protected override void InitRecycler()
        {
            base.InitRecycler();
            plansObservableRecyclerAdapter = ViewModel.PlanCollection.GetRecyclerAdapter<OBPlanDetails, CachingViewHolder>(
                (holder, plan, position) => ((OBPlanOffersHolder)holder).SetHolder(holder, plan, this, position), CreatePlanHolder);
            RecommendPlansRecyclerview.SetAdapter(plansObservableRecyclerAdapter);
        }

        CachingViewHolder CreatePlanHolder(Android.Views.ViewGroup parent, int viewType)
        {
            var holder = new OBPlanOffersHolder(LayoutInflater.Inflate(Resource.Layout.plan_offers_item, parent, false));
            holder.OnDetailsSelect += (sender, plan) => ViewModel.PlanDetailsCommand.Execute(plan);
            holder.OnPlanSelect += (sender, plan) =>
            {
                if (ViewModel.IsPlanPrepaid)
                    ViewModel.FetchHomeDataToCheckForExistingPlansPurchasedPrepaid(plan);
                else
                    ViewModel.FetchHomeDataToCheckForExistingPlansPurchasedPostPaid(plan);
            };
            return holder;
        }
    }
}
