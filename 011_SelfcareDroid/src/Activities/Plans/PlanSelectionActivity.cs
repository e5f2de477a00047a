using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key PlanSelectionView: one tab per plan category, and for each plan of the chosen tab its price,
    /// validity and core services, a button to its details and one to choose it.
    /// </summary>
    [Activity(Label = "PlanSelectionActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class PlanSelectionActivity : BasePlanSelectionListActivity<PlanSelectionViewModel>
    {
        protected override void InitRecycler()
        {
            base.InitRecycler();
            planSpecificationObservableRecyclerAdapter = ViewModel.PlanSpecificationCollection.GetRecyclerAdapter<PlanSpecification, CachingViewHolder>(BindPlan,
                (parent, viewType) => new BaseViewHolder(LayoutInflater.Inflate(Resource.Layout.plan_selection_item, parent, false)));
            RecommendPlansRecyclerview.SetAdapter(planSpecificationObservableRecyclerAdapter);
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            SlideDownAnimationToDisplayToast();
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();
            Messenger.Default.Register<string>(this, BasePlanSelectionListViewModel.PlanSelectionViewMessengerKeys.LoadTabs, _ => LoadTabs());
            LoadTabs();
        }

        protected override void UnregistMessenger()
        {
            Messenger.Default.Unregister<string>(this, BasePlanSelectionListViewModel.PlanSelectionViewMessengerKeys.LoadTabs);
            base.UnregistMessenger();
        }

        void LoadTabs() => ShowTabs(this, TabLayout, ViewModel.TabLayoutElements, ViewModel.SelectedTabIndex);

        void BindPlan(CachingViewHolder holder, PlanSpecification plan, int position) =>
            BindPlanRow(this, holder, plan, () => OpenDetails(plan), () => Choose(plan));

        /// <summary>Number portability keeps the plan for the operator step; otherwise the view model takes it on.</summary>
        void Choose(PlanSpecification plan)
        {
            if (Globals.IsInMNPOnboarding)
                ViewModel.ChooseMNPPlan(plan);
            else
                ViewModel.ChoosePlanAsync(plan);
        }

        void OpenDetails(PlanSpecification plan)
        {
            SimpleIoc.Default.GetInstance<PlanSelectionDetailsViewModel>().SelectedPlanSpecificationObj = plan;
            ViewModel.NavigateTo(ViewModelLocator.PlanSelectionDetailView);
        }

        /// <summary>One tab per element the view model built (here from the catalogue); a tapped tab becomes the selected one.</summary>
        internal static void ShowTabs(Activity activity, OoTabLayout tabs, List<OoTabLayoutElement> elements, int selected)
        {
            tabs.RemoveAllViews();
            foreach (var element in elements)
            {
                var tab = (TextView)activity.LayoutInflater.Inflate(Resource.Layout.plan_selection_tab, tabs, false);
                tab.Text = element.Title;
                tab.Click += (sender, e) => tabs.SelectedTabIndex = element.Index;
                tabs.AddView(tab);
            }
            tabs.SelectedTabIndex = selected;
        }

        /// <summary>A plan's row: name, price, validity and services; details shown only for a plan that has them.</summary>
        internal static void BindPlanRow(Activity activity, CachingViewHolder holder, PlanSpecification plan, Action details, Action choose)
        {
            holder.FindCachedViewById<TextView>(Resource.Id.plan_selection_name).Text = plan.planName;
            holder.FindCachedViewById<TextView>(Resource.Id.plan_selection_price).Text = plan.HasDiscount ? plan.discountPrice : plan.price;
            holder.FindCachedViewById<TextView>(Resource.Id.plan_selection_validity).Text = plan.validity;
            ShowServices(activity, holder.FindCachedViewById<RecyclerView>(Resource.Id.plan_selection_services), plan.coreService);

            var row = (BaseViewHolder)holder;
            var detailsButton = holder.FindCachedViewById<Button>(Resource.Id.plan_selection_details_button);
            detailsButton.Text = plan.detailedButtonLabel;
            detailsButton.Visibility = plan.detailedSummary?.section == null || details == null ? ViewStates.Gone : ViewStates.Visible;
            row.SetClick(detailsButton, (sender, e) => details?.Invoke());
            var chooseButton = holder.FindCachedViewById<Button>(Resource.Id.plan_selection_choose_button);
            chooseButton.Text = plan.quickConfirmButtonLabel;
            row.SetClick(chooseButton, (sender, e) => choose());
        }

        /// <summary>A plan's services, one row each (title with its tick mark and two sub-titles).</summary>
        internal static void ShowServices(Activity activity, RecyclerView list, IList<CoreService> services)
        {
            list.SetLayoutManager(new LinearLayoutManager(activity, LinearLayoutManager.Vertical, false));
            list.SetAdapter((services ?? new List<CoreService>()).GetRecyclerAdapter<CoreService, CachingViewHolder>(
                (holder, service, position) => ((OBPlanSelectionItemHolder)holder).SetHolder(holder, service, activity, position),
                (parent, viewType) => new OBPlanSelectionItemHolder(activity.LayoutInflater.Inflate(Resource.Layout.plan_selection_service_item, parent, false))));
        }
    }
}
