/*
 * Shows an Android screen that lists billing cycles in a three-column grid and lets the user
 * choose one and confirm the change. Layout inflation comes first, then colours are read once from
 * the view model and the recycler is built over ViewModel.BillingCyclesList. Labels and the footer
 * button's title and active state are bound to view model properties. A tapped cell's cycle goes
 * to ViewModel.SelectBillingCycle, and the footer's primary button runs ChangeBillingCycleCommand.
 * Views are looked up on first use and then cached in private fields.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.Converters;
using Selfcare.Droid.Implementations;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.AfterSales;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;

namespace Selfcare.Droid.Activities.AfterSales
{
    [Activity(Label = "ASChangeBillingCycleActivity", Theme = "@style/theme.base.nobar", ScreenOrientation = ScreenOrientation.Portrait)]
	public class ASChangeBillingCycleActivity: Matrixx20BaseNavigationActivity<ASChangeBillingCycleViewModel>
	{
        #region Variables
        /// <summary>
        /// Built from BillingCyclesList in InitRecycler, with this activity's create and bind
        /// callbacks.
        /// </summary>
        ObservableRecyclerAdapter<Matrixx20BillingCycle, CachingViewHolder> observableRecyclerAdapter;
        /// <summary>
        /// Declared as LinearLayoutManager but holds a GridLayoutManager, which is a subclass of
        /// it.
        /// </summary>
        LinearLayoutManager layoutManager;
        LinearLayout _mainViewLayout;
        LinearLayout _topViewLayout;
        OoImageView _imageIcon;
        TextView _dateLabel;
        TextView _currentBillingDayLabel;
        View _separatorLine;
        TextView _topMessageLabel;
        TextView _headerLabel;
        RecyclerView _billingCycleRecycler;
        TextView _bottomLabel;
        #endregion

        #region Base method overrides

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // Must come before SetLayout and InitRecycler, because their view getters use
            // FindViewById, which finds nothing until the layout is inflated; calling a method on
            // that null view would throw.
            SetContentView(Resource.Layout.as_change_billing_cycle_activity);
            SetLayout();
            InitRecycler();
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            // Each binding is kept in _bindings rather than dropped once it is created; values
            // flow from the view model properties to the view.
            _bindings.Add(this.SetBinding(() => ViewModel.IconName, () => ImageIcon.Image));
            _bindings.Add(this.SetBinding(() => ViewModel.DateLabel, () => DateLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.CurrentBillingDayLabel, () => CurrentBillingDayLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.TopMessageLabel, () => TopMessageLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.HeaderLabel, () => HeaderLabel.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.BottomLabel, () => BottomLabel.Text));
            
            // The footer's primary button takes its title and its active state from the view
            // model, so it is only clickable while IsFooterEnabled is true.
            _bindings.Add(this.SetBinding(() => ViewModel.ChangeButtonText, () => Footer.PrimaryButtonTitle));
            _bindings.Add(this.SetBinding(() => ViewModel.IsFooterEnabled, () => Footer.IsPrimaryButtonActive));
        }

        void SetLayout()
        {
            // Colours are read once at setup and not bound, so later changes to these view model
            // values do not repaint the screen.
            MainViewLayout.SetBackgroundColor(ColorConverter.Convert(ViewModel.BackgroundColor));
            TopViewLayout.SetBackgroundColor(ColorConverter.Convert(ViewModel.TopBackgroundColor));
            DateLabel.SetTextColor(ColorConverter.Convert(ViewModel.DateLabelColor));
            CurrentBillingDayLabel.SetTextColor(ColorConverter.Convert(ViewModel.CurrentBillingDayLabelColor));
            SeparatorLine.SetBackgroundColor(ColorConverter.Convert(ViewModel.TopSeparatorColor));
            TopMessageLabel.SetTextColor(ColorConverter.Convert(ViewModel.TopSeparatorColor));
            HeaderLabel.SetTextColor(ColorConverter.Convert(ViewModel.HeaderLabelColor));
            BottomLabel.SetTextColor(ColorConverter.Convert(ViewModel.BottomLabelColor));
        }

        void InitRecycler()
        {
            // Three cells per row; for example, 7 cycles fill 3 rows, with a single cell on the
            // last row.
            layoutManager = new AndroidX.RecyclerView.Widget.GridLayoutManager(this, 3);
            BillingCycleRecycler.SetLayoutManager(layoutManager);
            // False tells RecyclerView that adapter changes may change its own size, so it
            // measures itself again after the list changes.
            BillingCycleRecycler.HasFixedSize = false;
            // The adapter calls CreateViewHolder for new cells and BindViewHolder each time a cell
            // shows an item.
            observableRecyclerAdapter = ViewModel.BillingCyclesList.GetRecyclerAdapter(BindViewHolder, CreateViewHolder);
            BillingCycleRecycler.SetAdapter(observableRecyclerAdapter);
        }

        protected CachingViewHolder CreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because RecyclerView attaches the cell itself; passing the
            // parent still gives the inflated view the parent's layout params.
            return new ASChangeBillingCycleViewHolder(LayoutInflater.Inflate(Resource.Layout.as_change_billing_cycle_template, parent, false));
        }

        /// <summary>
        /// Holders are recycled, so this runs many times for the same holder; removing the handler
        /// before adding it keeps one subscription per holder, and without that one tap would call
        /// SelectBillingCycle once per earlier bind. The cast relies on CreateViewHolder only
        /// producing ASChangeBillingCycleViewHolder.
        /// </summary>
        protected void BindViewHolder(CachingViewHolder holder, Matrixx20BillingCycle cycle, int position)
        {
            (holder as ASChangeBillingCycleViewHolder).SetHolder(holder, cycle, position);
            (holder as ASChangeBillingCycleViewHolder).OnBillingCycleSelected -= BillingCycleSelected;
            (holder as ASChangeBillingCycleViewHolder).OnBillingCycleSelected += BillingCycleSelected;
        }

        /// <summary>
        /// Raised by a cell with its cycle; the selection itself is kept by the view model, not by
        /// this activity.
        /// </summary>
        protected void BillingCycleSelected(object sender, Matrixx20BillingCycle cycle)
        {
            ViewModel.SelectBillingCycle(cycle);
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            // A click on the footer's primary button runs the change command through the base
            // class's CLICK_EVENT name.
            Footer.PrimaryButton.SetCommand(CLICK_EVENT, ViewModel.ChangeBillingCycleCommand);
        }      
        #endregion

        #region ---- CLEANING ----
        public override void CleanButtons()
        {
            // The base cleanup runs first, then the primary button that SetCommands wired to the
            // command is disposed.
            base.CleanButtons();
            Footer.PrimaryButton.Dispose();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Each view property follows the same pattern: the first access runs FindViewById and
        /// caches the result, and later accesses return the cache. A null result is not cached, so
        /// the lookup is tried again on the next access.
        /// </summary>
        public LinearLayout MainViewLayout
        {
            get
            {
                if (_mainViewLayout == null)
                {
                    _mainViewLayout = FindViewById<LinearLayout>(Resource.Id.mainViewLayout);
                }
                return _mainViewLayout;
            }
        }

        public LinearLayout TopViewLayout
        {
            get
            {
                if (_topViewLayout == null)
                {
                    _topViewLayout = FindViewById<LinearLayout>(Resource.Id.topViewLayout);
                }
                return _topViewLayout;
            }
        }

        public OoImageView ImageIcon
        {
            get
            {
                if (_imageIcon == null)
                {
                    _imageIcon = FindViewById<OoImageView>(Resource.Id.imageIcon);
                }
                return _imageIcon;
            }
        }

        public TextView DateLabel
        {
            get
            { 
                if(_dateLabel == null)
                {
                    _dateLabel = FindViewById<TextView>(Resource.Id.dateLabel);
                }
                return _dateLabel;
            }
        }

        public TextView CurrentBillingDayLabel
        {
            get
            {
                if (_currentBillingDayLabel == null)
                {
                    _currentBillingDayLabel = FindViewById<TextView>(Resource.Id.currentBillingDayLabel);
                }
                return _currentBillingDayLabel;
            }
        }

        public View SeparatorLine
        {
            get
            {
                if (_separatorLine == null)
                {
                    // Uses the non-generic lookup because only View members are needed for the
                    // separator.
                    _separatorLine = FindViewById(Resource.Id.separatorLine);
                }
                return _separatorLine;
            }
        }

        public TextView TopMessageLabel
        {
            get
            {
                if (_topMessageLabel == null)
                {
                    _topMessageLabel = FindViewById<TextView>(Resource.Id.topMessageLabel);
                }
                return _topMessageLabel;
            }
        }

        public TextView HeaderLabel
        {
            get
            {
                if (_headerLabel == null)
                {
                    _headerLabel = FindViewById<TextView>(Resource.Id.headerLabel);
                }
                return _headerLabel;
            }
        }

        public RecyclerView BillingCycleRecycler
        {
            get
            {
                if (_billingCycleRecycler == null)
                {
                    _billingCycleRecycler = FindViewById<RecyclerView>(Resource.Id.billingCyclesRecycler);
                }
                return _billingCycleRecycler;
            }
        }

        public TextView BottomLabel
        {
            get
            {
                if (_bottomLabel == null)
                {
                    _bottomLabel = FindViewById<TextView>(Resource.Id.bottomLabel);
                }
                return _bottomLabel;
            }
        }

        #endregion
    }
}
