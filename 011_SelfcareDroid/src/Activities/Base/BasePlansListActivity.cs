/*
 * Generic base activity for screens that list plans, driven by a view model derived from
 * BasePlanListViewModel. During content setup it inflates base_plans_list_layout, paints the
 * background from the view model's colour once, and gives the RecyclerView a vertical layout
 * manager without attaching an adapter. SetBindings ties tab visibility and selected index, the
 * titles, the info label and three buttons to view-model properties, and SetCommands wires click
 * commands onto the first and third buttons. Every view is found by id on first access and cached
 * in a backing field, so view access only works after SetContentView has run.
 */
using System.Collections.Generic;
using Selfcare.Droid.CymevikWidgetsElements;
using Selfcare.Droid.CymevikViewHolders;

using Android.App;
using Android.Content.PM;
using Android.OS;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Fragments;
using Selfcare.PCL.ViewModels;
using Android.Widget;
using Selfcare.Droid.CymevikWidgets;
using Android.Views;
using Selfcare.Droid.Converters;
using Android.Content;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.ViewModels.Base;
using AndroidX.RecyclerView.Widget;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.B2B.DAL.Models;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// Locks the screen to portrait and uses a theme without an action bar.
    /// </summary>
    [Activity(Label = "BaseRecommendPlansActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class BasePlansListActivity<T> : Matrixx20BaseNavigationActivity<T> where T : BasePlanListViewModel
    {
        /// <summary>
        /// Adapter for unsubscribed plan rows; this class never assigns it, yet
        /// DetailsButtonClicked calls it, so a subclass must set it before that handler can fire.
        /// </summary>
        protected ObservableRecyclerAdapter<Matrixx20UnsubscribedPlan, CachingViewHolder> ObservableRecycler;

        /// <summary>
        /// The order matters: the base setup runs first, then the layout is inflated, and only then
        /// do SetLayout and InitRecycler touch views. Called earlier, FindViewById would return
        /// null and those calls would throw.
        /// </summary>
        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.base_plans_list_layout);
            SetLayout();
            InitRecycler();
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            // Shows the tab strip only while IsToShowTabs is true.
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowTabs, () => TabLayout.Visibility, BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            // Here the tab layout is the source and the view model the target, so the tab the user
            // picks flows into ViewModel.SelectedTabIndex.
            _bindings.Add(this.SetBinding(() => TabLayout.SelectedTabIndex, () => ViewModel.SelectedTabIndex, BindingMode.Default));

            _bindings.Add(this.SetBinding(() => ViewModel.SimOnlyText, () => SImOnlyTitle.Text, BindingMode.Default));

            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowSimTitle, () => SImOnlyTitle.Visibility, BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowSelectPlanTitles, () => Chose_plan_desc.Visibility, BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            // Copies the label and button captions from the view model; the same four properties
            // drive visibility below.
            _bindings.Add(this.SetBinding(() => ViewModel.ButtonsInfoLabel, () => ButtonsInfoLabel.Text, BindingMode.Default));
            _bindings.Add(this.SetBinding(() => ViewModel.FirstButtonText, () => FirstButton.Text, BindingMode.Default));
            _bindings.Add(this.SetBinding(() => ViewModel.SecondButtonText, () => SecondButton.Text, BindingMode.Default));
            _bindings.Add(this.SetBinding(() => ViewModel.ThirdButtonText, () => ThirdButton.Text, BindingMode.Default));

            // Each of these four views is shown or hidden by ShowIfHasText applied to its own
            // caption property, so a view's visibility follows its text source.
            _bindings.Add(this.SetBinding(() => ViewModel.ButtonsInfoLabel, () => ButtonsInfoLabel.Visibility, bindingMode: BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.FirstButtonText, () => FirstButton.Visibility, bindingMode: BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.SecondButtonText, () => SecondButton.Visibility, bindingMode: BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.ThirdButtonText, () => ThirdButton.Visibility, bindingMode: BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
        }

        /// <summary>
        /// Despite its name this only sets the background colour; the tab pages list it creates is
        /// not passed anywhere.
        /// </summary>
        private void SetLayout()
        {
            var pagesList = new List<OoTabPagerElement>();
            // Runs once at layout time rather than as a binding, so a later change to
            // ViewModel.BackgroundColor does not repaint the background.
            MainLayoutBackground.SetBackgroundColor(ColorConverter.Convert(ViewModel.BackgroundColor));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            // CLICK_EVENT comes from the base class; each click runs the matching view-model
            // command.
            FirstButton.SetCommand(CLICK_EVENT, ViewModel.FirstButtonCommand);
            ThirdButton.SetCommand(CLICK_EVENT, ViewModel.ThirdButtonCommand);
        }

        /// <summary>
        /// Virtual so subclasses can extend the recycler setup, for example by creating and
        /// attaching an adapter after calling this.
        /// </summary>
        protected virtual void InitRecycler()
        {
            LinearLayoutManager recyclerLayoutManager;

            // Vertical list, not reversed, so the first plan sits at the top.
            recyclerLayoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            RecommendPlansRecyclerview.SetLayoutManager(recyclerLayoutManager);
            // Rows can change height when plan details are toggled, so the RecyclerView is told
            // that its size may change with content.
            RecommendPlansRecyclerview.HasFixedSize = false;
        }

        /// <summary>
        /// Has the (sender, item) shape of an item event handler. It flips the plan's details
        /// state, then refreshes the whole adapter, so every visible row is rebound, not only the
        /// tapped one.
        /// </summary>
        protected void DetailsButtonClicked(object sender, Matrixx20UnsubscribedPlan plan)
        {
            plan.ToggleDetailsVisibility();
            ObservableRecycler.NotifyDataSetChanged();
        }

        #region Fields
        /// <summary>
        /// Each property below looks its view up by resource id on first access and keeps it in the
        /// backing field. A null result is not cached, so a missing view is looked up again on
        /// every access.
        /// </summary>
        private RelativeLayout _mainLayoutBackground;
        public RelativeLayout MainLayoutBackground { get { return _mainLayoutBackground ?? (_mainLayoutBackground = FindViewById<RelativeLayout>(Resource.Id.main_layout_background)); } }

        private AndroidX.Core.Widget.NestedScrollView _scrollViewBackground;
        public AndroidX.Core.Widget.NestedScrollView ScrollViewBackground { get { return _scrollViewBackground ?? (_scrollViewBackground = FindViewById<AndroidX.Core.Widget.NestedScrollView>(Resource.Id.scrollView_background)); } }

        private OoImageView _brightnessImage;
        public OoImageView BrightnessImage => _brightnessImage ?? (_brightnessImage = FindViewById<OoImageView>(Resource.Id.brightness_image));

        private LinearLayout _migrateInfoLayout;
        public LinearLayout MigrateInfoLayout => _migrateInfoLayout ?? (_migrateInfoLayout = FindViewById<LinearLayout>(Resource.Id.migrateInfo_layout));

        private LinearLayout _preToPostChooseNumberLayout;
        public LinearLayout PreToPostChooseNumberLayout => _preToPostChooseNumberLayout ?? (_preToPostChooseNumberLayout = FindViewById<LinearLayout>(Resource.Id.pre_to_post_choose_number_layout));

        private TextView _preToPostChooseNumberTitle;
        public TextView PreToPostChooseNumberTitle => _preToPostChooseNumberTitle ?? (_preToPostChooseNumberTitle = FindViewById<TextView>(Resource.Id.pre_to_post_choose_number_title));

        private TextView _preToPostChooseNumberDesc;
        public TextView PreToPostChooseNumberDesc => _preToPostChooseNumberDesc ?? (_preToPostChooseNumberDesc = FindViewById<TextView>(Resource.Id.pre_to_post_choose_number_desc));

        private Spinner _preToPostChooseNumberSpinner;
        public Spinner PreToPostChooseNumberSpinner { get { return _preToPostChooseNumberSpinner ?? (_preToPostChooseNumberSpinner = FindViewById<Spinner>(Resource.Id.pre_to_post_choose_number_free_numbers_spinner)); } }

        private OoImageView _migrateInfoImage;
        public OoImageView MigrateInfoImage { get { return _migrateInfoImage ?? (_migrateInfoImage = FindViewById<OoImageView>(Resource.Id.migrateInfo_image)); } }

        private TextView _migrateInfoLabel;
        public TextView MigrateInfoLabel => _migrateInfoLabel ?? (_migrateInfoLabel = FindViewById<TextView>(Resource.Id.migrateInfo_label));

        private TextView _simOnlyTitle;
        public TextView SImOnlyTitle { get { return _simOnlyTitle ?? (_simOnlyTitle = FindViewById<TextView>(Resource.Id.sim_only_title)); } }

        private TextView _chose_plan_desc;
        public TextView Chose_plan_desc { get { return _chose_plan_desc ?? (_chose_plan_desc = FindViewById<TextView>(Resource.Id.chose_plan_desc)); } }

        private OoTabLayout _tabLayout;
        public OoTabLayout TabLayout { get { return _tabLayout ?? (_tabLayout = FindViewById<OoTabLayout>(Resource.Id.plans_tab_layout)); } }

        private RecyclerView _recommendPlansRecyclerview;
        public RecyclerView RecommendPlansRecyclerview { get { return _recommendPlansRecyclerview ?? (_recommendPlansRecyclerview = FindViewById<RecyclerView>(Resource.Id.recommend_plans_recyclerview)); } }

        private LinearLayout _important_info_box;
        public LinearLayout Important_info_box => _important_info_box ?? (_important_info_box = FindViewById<LinearLayout>(Resource.Id.important_info_box));

        private TextView important_info_title;
        public TextView Important_info_title => important_info_title ?? (important_info_title = FindViewById<TextView>(Resource.Id.important_info_title));

        private OoFormattedTextView _important_info_label_1;
        public OoFormattedTextView Important_info_label_1 => _important_info_label_1 ?? (_important_info_label_1 = FindViewById<OoFormattedTextView>(Resource.Id.important_info_label_1));

        private OoFormattedTextView _important_info_label_2;
        public OoFormattedTextView Important_info_label_2 => _important_info_label_2 ?? (_important_info_label_2 = FindViewById<OoFormattedTextView>(Resource.Id.important_info_label_2));

        private LinearLayout _buttonsLayoutSection;
        public LinearLayout ButtonsLayoutSection => _buttonsLayoutSection ?? (_buttonsLayoutSection = FindViewById<LinearLayout>(Resource.Id.buttonsLayoutSection));

        private TextView _buttonsInfoLabel;
        public TextView ButtonsInfoLabel => _buttonsInfoLabel ?? (_buttonsInfoLabel = FindViewById<TextView>(Resource.Id.buttonsInfoLabel));

        private Button _firstButton;
        public Button FirstButton => _firstButton ?? (_firstButton = FindViewById<Button>(Resource.Id.firstButton));

        private Button _secondButton;
        public Button SecondButton => _secondButton ?? (_secondButton = FindViewById<Button>(Resource.Id.secondButton));

        private Button _thirdButton;
        public Button ThirdButton => _thirdButton ?? (_thirdButton = FindViewById<Button>(Resource.Id.thirdButton));

        /// <summary>
        /// Adapters for plan details, plan items and benefits, kept protected for subclasses; none
        /// of them is created or attached in this class.
        /// </summary>
        protected ObservableRecyclerAdapter<OBPlanDetails, CachingViewHolder> plansObservableRecyclerAdapter;
        protected ObservableRecyclerAdapter<OBPlanItem, CachingViewHolder> PlanItemObservableRecycler;
        protected ObservableRecyclerAdapter<OBbenefitsItem, CachingViewHolder> PlanBenefitsObservableRecycler;

        #endregion
    }
}
