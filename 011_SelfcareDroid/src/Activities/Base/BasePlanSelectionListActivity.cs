/*
 * Serves as a generic Android base screen for choosing a plan, driven by a view model derived from
 * BasePlanSelectionListViewModel. Setup runs in a fixed order: the base layout step, then
 * inflating the layout, painting the background from the view model colour, and giving the
 * recommended-plans list a vertical layout manager. The view properties find their views by id on
 * first use and cache them. SetBindings pushes view model texts and flags into the views and sends
 * the selected tab index back to the view model, while SetCommands links three buttons to view
 * model commands. The recycler adapters are protected for derived activities to fill, and
 * DetailsButtonClicked expands or collapses one plan and redraws the plan list.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Converters;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.ViewModels.Base;
using System.Collections.Generic;

namespace Selfcare.Droid.Activities.Base
{
    /// <summary>
    /// Locks the screen to portrait and uses a theme with no action bar.
    /// </summary>
    [Activity(Label = "BasePlanSelectionListActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
    public class BasePlanSelectionListActivity<T> : Matrixx20BaseNavigationActivity<T>
        where T : BasePlanSelectionListViewModel
    {

        /// <summary>
        /// DetailsButtonClicked calls NotifyDataSetChanged on this adapter, so it must be assigned
        /// before that handler runs; nothing in this class assigns it.
        /// </summary>
        protected ObservableRecyclerAdapter<Matrixx20UnsubscribedPlan, Selfcare.Droid.CymevikViewHolders.CachingViewHolder> ObservableRecycler;

        protected ObservableRecyclerAdapter<PlanSpecification, Selfcare.Droid.CymevikViewHolders.CachingViewHolder> planSpecificationObservableRecyclerAdapter;

        /// <summary>
        /// The core-service and other-service adapters are protected so derived activities can
        /// build their service lists with the same CachingViewHolder type.
        /// </summary>
        protected ObservableRecyclerAdapter<CoreService, Selfcare.Droid.CymevikViewHolders.CachingViewHolder> PlanCoreServicesObservableRecycler;
        protected ObservableRecyclerAdapter<string, Selfcare.Droid.CymevikViewHolders.CachingViewHolder> PlanOtherServicesObservableRecycler;

        /// <summary>
        /// Each view property uses the same lazy pattern: the first read calls FindViewById and
        /// stores the result, and later reads return the stored view. If a property is read before
        /// SetContentView, FindViewById returns null, nothing is stored, and the next read searches
        /// again.
        /// </summary>
        RelativeLayout _mainLayoutBackground;
        public RelativeLayout MainLayoutBackground
        {
            get
            {
                return _mainLayoutBackground ??
                    (_mainLayoutBackground = FindViewById<RelativeLayout>(Resource.Id.mainLayoutBackground));
            }
        }
        AndroidX.Core.Widget.NestedScrollView _scrollViewBackground;
        public AndroidX.Core.Widget.NestedScrollView ScrollViewBackground
        {
            get
            {
                return _scrollViewBackground ??
                    (_scrollViewBackground = FindViewById<AndroidX.Core.Widget.NestedScrollView>(Resource.Id.scrollViewBackground));
            }
        }

        /// <summary>
        /// Same lazy lookup, written as an explicit null check instead of the ?? form.
        /// </summary>
        OoImageView _brightnessImage;
        public OoImageView BrightnessImage
        {
            get
            {
                if (_brightnessImage == null)
                {
                    _brightnessImage = FindViewById<OoImageView>(Resource.Id.brightnessImage);
                }
                return _brightnessImage;
            }
        }

        LinearLayout _migrateInfoLayout;
        public LinearLayout MigrateInfoLayout
        {
            get
            {
                if (_migrateInfoLayout == null)
                {
                    _migrateInfoLayout = FindViewById<LinearLayout>(Resource.Id.migrateInfoLayout);
                }
                return _migrateInfoLayout;
            }
        }

        LinearLayout _preToPostChooseNumberLayout;
        public LinearLayout PreToPostChooseNumberLayout
        {
            get
            {
                if (_preToPostChooseNumberLayout == null)
                {
                    _preToPostChooseNumberLayout = FindViewById<LinearLayout>(Resource.Id.preToPostChooseNumberLayout);
                }
                return _preToPostChooseNumberLayout;
            }
        }

        TextView _preToPostChooseNumberTitle;
        public TextView PreToPostChooseNumberTitle
        {
            get
            {
                if (_preToPostChooseNumberTitle == null)
                {
                    _preToPostChooseNumberTitle = FindViewById<TextView>(Resource.Id.preToPostChooseNumberTitle);
                }
                return _preToPostChooseNumberTitle;
            }
        }

        TextView _preToPostChooseNumberDesc;
        public TextView PreToPostChooseNumberDesc
        {
            get
            {
                if (_preToPostChooseNumberDesc == null)
                {
                    _preToPostChooseNumberDesc = FindViewById<TextView>(Resource.Id.preToPostChooseNumberDesc);
                }
                return _preToPostChooseNumberDesc;
            }
        }

        /// <summary>
        /// No binding or command in this class touches this spinner; it is only resolved here.
        /// </summary>
        Spinner _preToPostChooseNumberSpinner;
        public Spinner PreToPostChooseNumberSpinner
        {
            get
            {
                return _preToPostChooseNumberSpinner ??
                    (_preToPostChooseNumberSpinner = FindViewById<Spinner>(Resource.Id.preToPostChooseNumberSpinner));
            }
        }

        OoImageView _migrateInfoImage;
        public OoImageView MigrateInfoImage
        {
            get
            {
                if (_migrateInfoImage == null)
                {
                    _migrateInfoImage = FindViewById<OoImageView>(Resource.Id.migrateInfoImage);
                }
                return _migrateInfoImage;
            }
        }

        TextView _migrateInfoLabel;
        public TextView MigrateInfoLabel
        {
            get
            {
                if (_migrateInfoLabel == null)
                {
                    _migrateInfoLabel = FindViewById<TextView>(Resource.Id.migrateInfoLabel);
                }
                return _migrateInfoLabel;
            }
        }

        TextView _simOnlyTitle;
        /// <summary>
        /// Bound to SimOnlyText for its text and to IsToShowSimTitle for its visibility.
        /// </summary>
        public TextView SImOnlyTitle
        {
            get
            {
                if (_simOnlyTitle == null)
                {
                    _simOnlyTitle = FindViewById<TextView>(Resource.Id.simOnlyTitle);
                }
                return _simOnlyTitle;
            }
        }

        TextView _chose_plan_desc;
        public TextView Chose_plan_desc
        {
            get
            {
                if (_chose_plan_desc == null)
                {
                    _chose_plan_desc = FindViewById<TextView>(Resource.Id.chose_plan_desc);
                }
                return _chose_plan_desc;
            }
        }

        OoGenericTabLayout _tabLayout;
        /// <summary>
        /// Bound in both directions in effect: IsToShowTabs controls its visibility, and its
        /// SelectedTabIndex is the source of a binding into the view model.
        /// </summary>
        public OoGenericTabLayout TabLayout
        {
            get
            {
                return _tabLayout ??
                    (_tabLayout = FindViewById<OoGenericTabLayout>(Resource.Id.tabLayout));
            }
        }

        RecyclerView _recommendPlansRecyclerview;
        /// <summary>
        /// The property name and the layout id differ in case (Recyclerview against
        /// recyclerViewIds); InitRecycler gives this view its layout manager.
        /// </summary>
        public RecyclerView RecommendPlansRecyclerview
        {
            get
            {
                return _recommendPlansRecyclerview ??
                    (_recommendPlansRecyclerview = FindViewById<RecyclerView>(Resource.Id.recommendedPlansRecyclerView));
            }
        }

        /// <summary>
        /// The important-info views are found here but are not bound in this class, so any content
        /// for them comes from derived activities.
        /// </summary>
        LinearLayout _important_info_box;
        public LinearLayout Important_info_box
        {
            get
            {
                return _important_info_box ??
                    (_important_info_box = FindViewById<LinearLayout>(Resource.Id.important_info_box));
            }
        }

        TextView important_info_title;
        public TextView Important_info_title
        {
            get
            {
                return important_info_title ??
                    (important_info_title = FindViewById<TextView>(Resource.Id.important_info_title));
            }
        }

        OoFormattedTextView _important_info_label_1;
        public OoFormattedTextView Important_info_label_1
        {
            get
            {
                return _important_info_label_1 ??
                    (_important_info_label_1 = FindViewById<OoFormattedTextView>(Resource.Id.important_info_label_1));
            }
        }

        OoFormattedTextView _important_info_label_2;
        public OoFormattedTextView Important_info_label_2
        {
            get
            {
                return _important_info_label_2 ??
                    (_important_info_label_2 = FindViewById<OoFormattedTextView>(Resource.Id.important_info_label_2));
            }
        }

        LinearLayout _buttonsLayoutSection;
        public LinearLayout ButtonsLayoutSection
        {
            get
            {
                if (_buttonsLayoutSection == null)
                {
                    _buttonsLayoutSection = FindViewById<LinearLayout>(Resource.Id.buttonsLayoutSection);
                }
                return _buttonsLayoutSection;
            }
        }

        TextView _buttonsInfoLabel;
        public TextView ButtonsInfoLabel
        {
            get
            {
                if (_buttonsInfoLabel == null)
                {
                    _buttonsInfoLabel = FindViewById<TextView>(Resource.Id.buttonsInfoLabel);
                }
                return _buttonsInfoLabel;
            }
        }

        /// <summary>
        /// Text and visibility are both bound from FirstButtonText, and SetCommands attaches
        /// FirstButtonCommand to its click.
        /// </summary>
        Button _firstButton;
        public Button FirstButton
        {
            get
            {
                if (_firstButton == null)
                {
                    _firstButton = FindViewById<Button>(Resource.Id.firstButton);
                }
                return _firstButton;
            }
        }

        Button _secondButton;
        public Button SecondButton
        {
            get
            {
                if (_secondButton == null)
                {
                    _secondButton = FindViewById<Button>(Resource.Id.secondButton);
                }
                return _secondButton;
            }
        }

        Button _thirdButton;
        public Button ThirdButton
        {
            get
            {
                if (_thirdButton == null)
                {
                    _thirdButton = FindViewById<Button>(Resource.Id.thirdButton);
                }
                return _thirdButton;
            }
        }

        /// <summary>
        /// The order matters: SetContentView must come before SetLayout and InitRecycler, because
        /// both read views through the lazy properties. Without the inflated layout, those
        /// properties return null and the calls on them throw.
        /// </summary>
        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();

            // Every derived activity shares this one layout, so each id used by the properties
            // above must exist in it.
            SetContentView(Resource.Layout.guest_plan_selection_list_tela_android);

            SetLayout();

            InitRecycler();
        }

        protected override void SetBindings()
        {
            base.SetBindings();

            // Each binding is stored in _bindings so it stays referenced. MVVM Light bindings that
            // nothing references can be garbage-collected and stop updating. ShowIfTrue turns the
            // boolean flag into a view visibility.
            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowTabs, () => TabLayout.Visibility, BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            // The tab layout is the source and the view model is the target, so the user's tab
            // choice flows into ViewModel.SelectedTabIndex.
            _bindings.Add(this.SetBinding(() => TabLayout.SelectedTabIndex, () => ViewModel.SelectedTabIndex, BindingMode.Default));

            _bindings.Add(this.SetBinding(() => ViewModel.SimOnlyText, () => SImOnlyTitle.Text, BindingMode.Default));

            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowSimTitle, () => SImOnlyTitle.Visibility, BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            _bindings.Add(this.SetBinding(() => ViewModel.IsToShowSelectPlanTitles, () => Chose_plan_desc.Visibility, BindingMode.Default).ConvertSourceToTarget(VisibilityConverter.ShowIfTrue));

            // Label and button texts are one-way copies of view model strings.
            _bindings.Add(this.SetBinding(() => ViewModel.ButtonsInfoLabel, () => ButtonsInfoLabel.Text, BindingMode.Default));

            _bindings.Add(this.SetBinding(() => ViewModel.FirstButtonText, () => FirstButton.Text, BindingMode.Default));

            _bindings.Add(this.SetBinding(() => ViewModel.SecondButtonText, () => SecondButton.Text, BindingMode.Default));

            _bindings.Add(this.SetBinding(() => ViewModel.ThirdButtonText, () => ThirdButton.Text, BindingMode.Default));

            // The strings that set the texts above also drive visibility through ShowIfHasText, so
            // each label or button shows or hides together with its text.
            _bindings.Add(this.SetBinding(() => ViewModel.ButtonsInfoLabel, () => ButtonsInfoLabel.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.FirstButtonText, () => FirstButton.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.SecondButtonText, () => SecondButton.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
            _bindings.Add(this.SetBinding(() => ViewModel.ThirdButtonText, () => ThirdButton.Visibility).ConvertSourceToTarget(VisibilityConverter.ShowIfHasText));
        }

        /// <summary>
        /// Runs once during layout setup.
        /// </summary>
        void SetLayout()
        {
            var tabPagerElementList = new List<Selfcare.Droid.CymevikWidgetsElements.OoTabPagerElement>();

            // This is a one-time assignment, not a binding. If ViewModel.BackgroundColor changes
            // after the screen is set up, the background is not repainted.
            MainLayoutBackground.SetBackgroundColor(ColorConverter.Convert(ViewModel.BackgroundColor));

        }

        /// <summary>
        /// The base commands are wired first, then the three buttons.
        /// </summary>
        protected override void SetCommands()
        {
            base.SetCommands();

            // Each button is wired to its matching view model command.
            FirstButton.SetCommand(CLICK_EVENT, ViewModel.FirstButtonCommand);
            SecondButton.SetCommand(CLICK_EVENT, ViewModel.SecondButtonCommand);
            ThirdButton.SetCommand(CLICK_EVENT, ViewModel.ThirdButtonCommand);
        }

        /// <summary>
        /// Derived activities can override this to attach their adapters. An override that skips
        /// base leaves the RecyclerView without a layout manager, and a RecyclerView without one
        /// displays no items.
        /// </summary>
        protected virtual void InitRecycler()
        {
            var layout = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            RecommendPlansRecyclerview.SetLayoutManager(layout);
            // False because row heights can change as content changes, for example when a plan's
            // details are expanded.
            RecommendPlansRecyclerview.HasFixedSize = false;
        }

        /// <summary>
        /// The (object, plan) signature lets this method be subscribed as an event handler that
        /// passes the tapped plan.
        /// </summary>
        protected void DetailsButtonClicked(object sender, Matrixx20UnsubscribedPlan plan)
        {
            // This changes the plan's own state, so the expanded or collapsed choice stays with
            // the item when rows are rebound.
            plan.ToggleDetailsVisibility();
            // This refreshes the whole list rather than a single item, because the plan's position
            // is not known here; every visible row is rebound and the toggled plan is redrawn in
            // its new state.
            ObservableRecycler.NotifyDataSetChanged();
        }
    }
}
