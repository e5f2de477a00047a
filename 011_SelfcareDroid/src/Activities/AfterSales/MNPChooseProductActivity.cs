/*
 * Shows the connections in ViewModel.MNPConnectionCollection as a vertical list with one radio
 * button per row, and writes the chosen row into ViewModel.MNPSelectedConnection. The content view
 * is set first, then the recycler is wired up, and the footer button takes its text from
 * VerifyButtonTitle and runs VerifyCommand. The fields mSelectedItem and ISAvaliableCardSelected
 * keep the selection across rebinds. A click stores the row position and calls
 * NotifyDataSetChanged, and each rebind redraws the radio buttons from that stored position.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.ViewModels.MNP;
using System;

namespace Selfcare.Droid.Activities.AfterSales
{
    [Activity(Label = "MNPChooseProductActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/theme.base.nobar")]
    public class MNPChooseProductActivity : Matrixx20BaseNavigationActivity<MNPChooseProductViewModel>
    {
        /// <summary>
        /// Adapter over MNPConnectionCollection, created in InitRecycler. The click handlers call
        /// NotifyDataSetChanged on it, so every visible row is rebound and its radio state is
        /// redrawn.
        /// </summary>
        protected ObservableRecyclerAdapter<ConnectionModel, CachingViewHolder> MNPChooseProductObservableRecycler;
        /// <summary>
        /// Adapter position of the last clicked row. It starts at 0, which matches the default
        /// selection when row 0 is the first row bound.
        /// </summary>
        public int mSelectedItem;
        /// <summary>
        /// Set by the first call to SelectAvaliableOption, so only the first row ever bound is
        /// selected automatically; later binds compare against mSelectedItem instead.
        /// </summary>
        private bool ISAvaliableCardSelected;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            // The layout must be inflated before InitRecycler, because the view properties below
            // look up their views with FindViewById, which returns null until the content view
            // exists.
            SetContentView(Resource.Layout.activity_mnp_choose_product);

            InitRecycler();

            this.GenericFooterButton.EnabledRedtButton = true;
        }

        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.VerifyButtonTitle, () => GenericFooterButton.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.MNPChooseProductTitleText, () => MNPChooseProductTitle.Text));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
            GenericFooterButton.SetCommand(CLICK_EVENT, ViewModel.VerifyCommand);
        }

        protected void InitRecycler()
        {
            // Wraps the view model's collection in an observable adapter whose bind and create
            // callbacks are the methods below, then attaches it with a vertical, non-reversed
            // linear layout.
            MNPChooseProductObservableRecycler = ExtensionsAndroid2.GetRecyclerAdapter(ViewModel.MNPConnectionCollection, (holder, connectionModel, position) => BindViewHolder(holder, connectionModel, position), (parent, viewType) => CreateViewHolder(parent, viewType));
            var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            MNPChooseProductRecyclerview.SetLayoutManager(layoutManager);
            MNPChooseProductRecyclerview.HasFixedSize = false;
            MNPChooseProductRecyclerview.SetAdapter(MNPChooseProductObservableRecycler);
        }

        protected CachingViewHolder CreateViewHolder(ViewGroup parent, int viewType)
        {
            return new MNPChooseProductViewHolder(LayoutInflater.Inflate(Resource.Layout.view_mnp_choose_product_item, parent, false));
        }

        /// <summary>
        /// Redraws one row and, on a holder's first use, attaches the click handlers. Any exception
        /// during binding is caught and dropped, so a row that fails stays as far as it got.
        /// </summary>
        protected void BindViewHolder(CachingViewHolder holder, ConnectionModel connectionModel, int position)
        {
            try
            {
                var viewHolder = holder as MNPChooseProductViewHolder;
                viewHolder.SetHolder(holder, connectionModel, position);
                this.SelectAvaliableOption(viewHolder, position, connectionModel);
                // Handlers are added only when none exist, so a recycled holder does not gain a
                // new handler on every bind. For the same reason, the handler reads
                // AdapterPosition at click time rather than capturing the position argument, which
                // would be stale after recycling.
                if (!viewHolder.mnp_choose_product_radio_button.HasOnClickListeners)
                {
                    viewHolder.mnp_choose_product_radio_button.Click += delegate
                    {
                        mSelectedItem = viewHolder.AdapterPosition;

                        ViewModel.MNPSelectedConnection = ViewModel.MNPConnectionCollection[viewHolder.AdapterPosition];
                        // Clearing the check here is overridden by the rebind that follows.
                        // NotifyDataSetChanged makes SelectAvaliableOption run for each visible
                        // row, and it checks only the row at mSelectedItem. Example: with three
                        // rows, a tap on row 2 sets mSelectedItem to 2, and rows 0 and 1 are
                        // redrawn unchecked.
                        viewHolder.mnp_choose_product_radio_button.Checked = false;
                        MNPChooseProductObservableRecycler.NotifyDataSetChanged();
                    };
                }

                if (!viewHolder.ItemView.HasOnClickListeners)
                {
                    // Tapping anywhere on the row does the same as tapping its radio button.
                    viewHolder.ItemView.Click += delegate
                    {
                        mSelectedItem = viewHolder.AdapterPosition;

                        ViewModel.MNPSelectedConnection = ViewModel.MNPConnectionCollection[viewHolder.AdapterPosition];
                        viewHolder.mnp_choose_product_radio_button.Checked = false;
                        MNPChooseProductObservableRecycler.NotifyDataSetChanged();
                    };
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets the radio state for one row. The first call ever also selects its row in the view
        /// model. Every later call checks only the row whose position equals mSelectedItem and
        /// unchecks all others, which clears a stale check left on a recycled holder.
        /// </summary>
        private void SelectAvaliableOption(RecyclerView.ViewHolder holder, int position, ConnectionModel mNPChooseProduct)
        {
            var myholder = holder as MNPChooseProductViewHolder;
            if (!ISAvaliableCardSelected)
            {
                myholder.mnp_choose_product_radio_button.Checked = true;
                ViewModel.MNPSelectedConnection = ViewModel.MNPConnectionCollection[position];
                ISAvaliableCardSelected = true;
            }
            else
            {
                if (position == mSelectedItem)
                    myholder.mnp_choose_product_radio_button.Checked = true;
                else
                    myholder.mnp_choose_product_radio_button.Checked = false;
            }
        }

        public override void CleanButtons()
        {
            base.CleanButtons();
        }

        public override void Clean()
        {
            // The base cleanup runs before the view model's Cleanup.
            base.Clean();
            this.ViewModel.Cleanup();
        }

        /// <summary>
        /// Each view is looked up once on first access and then reused. A lookup that returns null
        /// is not stored, so it is tried again on the next access.
        /// </summary>
        private TextView _mNPChooseProductTitle;
        public TextView MNPChooseProductTitle
        {
            get
            {
                if (_mNPChooseProductTitle == null)
                {
                    _mNPChooseProductTitle = FindViewById<TextView>(Resource.Id.mnp_choose_product_title);
                }

                return _mNPChooseProductTitle;
            }
        }

        private RecyclerView _mNPChooseProductRecyclerview;
        public RecyclerView MNPChooseProductRecyclerview
        {
            get
            {
                return _mNPChooseProductRecyclerview ?? (_mNPChooseProductRecyclerview = FindViewById<RecyclerView>(Resource.Id.mnp_choose_product_recyclerview));
            }
        }

        private OoButton _genericFooterButton;
        public OoButton GenericFooterButton
        {
            get
            {
                return _genericFooterButton ?? (_genericFooterButton = FindViewById<OoButton>(Resource.Id.generic_footer_button));
            }
        }
    }
}
