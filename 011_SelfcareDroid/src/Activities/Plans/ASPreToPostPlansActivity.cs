using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Widget;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.Droid.Activities.Plans
{
    /// <summary>
    /// The page of key PreToPostPlansView: the prepaid number to move (chosen from the account's prepaid numbers) and
    /// the postpaid plans it can move to, one tab per category; choosing a plan validates the move.
    /// </summary>
    [Activity(Label = "ASPreToPostPlansActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ASPreToPostPlansActivity : BasePlanSelectionListActivity<ASPreToPostPlansViewModel>
    {
        protected override void InitRecycler()
        {
            base.InitRecycler();
            planSpecificationObservableRecyclerAdapter = ViewModel.PlanSpecificationCollection.GetRecyclerAdapter<PlanSpecification, CachingViewHolder>(
                (holder, plan, position) => PlanSelectionActivity.BindPlanRow(this, holder, plan, null, () => ViewModel.SelectedPreToPostPlan(plan)),
                (parent, viewType) => new BaseViewHolder(LayoutInflater.Inflate(Resource.Layout.plan_selection_item, parent, false)));
            RecommendPlansRecyclerview.SetAdapter(planSpecificationObservableRecyclerAdapter);
            ViewModel.PreToPostLinkedNumbers.CollectionChanged += (sender, e) => ShowNumbers();
            PreToPostChooseNumberSpinner.ItemSelected += (sender, e) => ViewModel.PreToPostSelectedLinkedNumbers = ViewModel.PreToPostLinkedNumbers[e.Position];
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowChooseNumberLayout, () => PreToPostChooseNumberLayout.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowMSISDNDropDown, () => PreToPostChooseNumberSpinner.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));
            _bindings.Add(this.SetBinding(() => ViewModel.PreToPostChooseNumberTitle, () => PreToPostChooseNumberTitle.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.PreToPostChooseNumberDesc, () => PreToPostChooseNumberDesc.Text));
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

        void LoadTabs() => PlanSelectionActivity.ShowTabs(this, TabLayout, ViewModel.TabLayoutElements, ViewModel.SelectedTabIndex);

        void ShowNumbers() => PreToPostChooseNumberSpinner.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem,
            ViewModel.PreToPostLinkedNumbers.Select(number => number.ItemName).ToList());
    }
}
