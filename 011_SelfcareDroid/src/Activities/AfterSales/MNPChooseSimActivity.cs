/*
 * Lists the SIM options in ViewModel.MNPSimCollection. Each row shows its own short list of text
 * lines in a nested RecyclerView, and tapping a row asks the view model to navigate to a plan for
 * that position. On every bind, the row holder also receives the device's eSIM availability from
 * CheckEsimSupport. The header title and info text are bound from the view model, and the layout
 * is set before InitRecycler so the lazily found views exist. Clean runs the base cleanup and then
 * the view model's Cleanup.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Telephony.Euicc;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.Droid.Activities.Base;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikViewHolders.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.ViewModels;
using System;

namespace Selfcare.Droid.Activities.AfterSales
{
    [Activity(Label = "MNPChooseSimActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/theme.base.nobar")]
    public class MNPChooseSimActivity : Matrixx20BaseNavigationActivity<MNPChooseSimTypeViewModel>
    {
        /// <summary>
        /// Outer adapter over MNPSimCollection, created once in InitRecycler.
        /// </summary>
        protected ObservableRecyclerAdapter<MNPSimDetails, CachingViewHolder> MNPChooseSimObservableRecycler;
        /// <summary>
        /// Reassigned on every bind that has text details, so it refers only to the most recently
        /// created inner adapter. Each row's nested list keeps its own adapter through SetAdapter.
        /// </summary>
        protected ObservableRecyclerAdapter<string, CachingViewHolder> SimDetailsTextObservableRecycler;

        protected override void BaseBindingSetContentViewAndLayout()
        {
            base.BaseBindingSetContentViewAndLayout();
            SetContentView(Resource.Layout.activity_mnp_choose_sim);

            InitRecycler();
        }

        /// <summary>
        /// Binds the header title and info text one way from the view model. These bindings are
        /// kept in _bindings together with those of the base class.
        /// </summary>
        protected override void SetBindings()
        {
            base.SetBindings();
            _bindings.Add(this.SetBinding(() => ViewModel.MNPChooseSimInfoDescText, () => MNPChooseSimInfoDesc.Text));
            _bindings.Add(this.SetBinding(() => ViewModel.HeaderTitle, () => MNPChooseSimTitle.Text));
        }

        protected override void SetCommands()
        {
            base.SetCommands();
        }

        /// <summary>
        /// Each view property finds its view on first access and reuses it afterwards. A null
        /// lookup result is not stored, so it is tried again on the next access.
        /// </summary>
        private LinearLayout _infoLayoutView;
        public LinearLayout InfoLayoutView
        {
            get { return this._infoLayoutView ?? (this._infoLayoutView = this.FindViewById<global::Android.Widget.LinearLayout>(Resource.Id.infoLayoutView)); }
        }

        /// <summary>
        /// Builds the outer adapter with this activity's bind and create callbacks and attaches it
        /// with a vertical linear layout.
        /// </summary>
        protected void InitRecycler()
        {
            MNPChooseSimObservableRecycler = ExtensionsAndroid2.GetRecyclerAdapter(ViewModel.MNPSimCollection, (holder, mNPSimDetails, position) => BindViewHolder(holder, mNPSimDetails, position), (parent, viewType) => CreateViewHolder(parent, viewType));
            var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            MNPChooseSimRecyclerview.SetLayoutManager(layoutManager);
            MNPChooseSimRecyclerview.HasFixedSize = false;
            MNPChooseSimRecyclerview.SetAdapter(MNPChooseSimObservableRecycler);
        }

        protected CachingViewHolder CreateViewHolder(ViewGroup parent, int viewType)
        {
            return new MNPChooseSimViewHolder(LayoutInflater.Inflate(Resource.Layout.view_mnp_choose_sim_item, parent, false));
        }

        /// <summary>
        /// Fills one SIM row, rebuilds its nested text list and, on a holder's first use, attaches
        /// the tap handler. Any exception while binding is caught and dropped.
        /// </summary>
        protected void BindViewHolder(CachingViewHolder holder, MNPSimDetails mNPSimDetails, int position)
        {
            try
            {
                var viewHolder = holder as MNPChooseSimViewHolder;
                // CheckEsimSupport queries the system service on every bind, so the flag passed to
                // the holder reflects the state at the moment the row is drawn.
                viewHolder.SetHolder(holder, mNPSimDetails, position, this.CheckEsimSupport());

                // Rows with null or empty details get no inner adapter, and any adapter left on a
                // recycled holder is cleared.
                if (mNPSimDetails.textDetails != null && mNPSimDetails.textDetails.Count > 0)
                {
                    var list = new FastObservableCollection<string>(mNPSimDetails.textDetails);
                    // A new inner adapter and layout manager are made on every bind, because a
                    // recycled holder's nested RecyclerView may still carry the adapter of the row
                    // it showed before.
                    SimDetailsTextObservableRecycler = ExtensionsAndroid2.GetRecyclerAdapter(list, (textHolder, textDetails, textPosition) => SimDetailsTextBindViewHolder(textHolder, textDetails, textPosition), SimDetailsTextCreateViewHolder);
                    var layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
                    viewHolder.mnp_choose_sim_item_recyclerview.SetLayoutManager(layoutManager);
                    viewHolder.mnp_choose_sim_item_recyclerview.HasFixedSize = false;
                    viewHolder.mnp_choose_sim_item_recyclerview.SetAdapter(SimDetailsTextObservableRecycler);
                }
                else
                {
                    viewHolder.mnp_choose_sim_item_recyclerview.SetAdapter(null);
                }

                // The handler is attached only once per holder. It reads AdapterPosition when
                // tapped, so after recycling it passes the position of the row now shown. Example:
                // a holder first bound at position 0 and reused for position 3 navigates with 3.
                if (!viewHolder.ItemView.HasOnClickListeners)
                {
                    viewHolder.ItemView.Click += delegate
                    {
                        ViewModel.NavigateToPlan(viewHolder.AdapterPosition);
                    };
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Inflates one line of the nested text list without attaching it to the parent, since the
        /// RecyclerView attaches it itself.
        /// </summary>
        private CachingViewHolder SimDetailsTextCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new ChooseSimTextItemHolder(LayoutInflater.Inflate(Resource.Layout.view_choose_sim_text_item, parent, false));
        }

        private void SimDetailsTextBindViewHolder(CachingViewHolder viewHolder, string textDetails, int position)
        {
            var myholder = viewHolder as ChooseSimTextItemHolder;
            // The activity is passed to the holder along with the text and its position.
            myholder.SetHolder(viewHolder, textDetails, this, position);
        }

        private TextView _mNPChooseSimTitle;
        public TextView MNPChooseSimTitle
        {
            get
            {
                if (_mNPChooseSimTitle == null)
                {
                    _mNPChooseSimTitle = FindViewById<TextView>(Resource.Id.mnp_choose_sim_title);
                }

                return _mNPChooseSimTitle;
            }
        }

        private TextView _mNPChooseSimInfoDesc;
        public TextView MNPChooseSimInfoDesc
        {
            get
            {
                if (_mNPChooseSimInfoDesc == null)
                {
                    _mNPChooseSimInfoDesc = FindViewById<TextView>(Resource.Id.mnp_choose_sim_info_desc);
                }

                return _mNPChooseSimInfoDesc;
            }
        }

        private RecyclerView _mNPChooseSimRecyclerview;
        public RecyclerView MNPChooseSimRecyclerview
        {
            get
            {
                return _mNPChooseSimRecyclerview ?? (_mNPChooseSimRecyclerview = FindViewById<RecyclerView>(Resource.Id.mnp_choose_sim_recyclerview));
            }
        }

        /// <summary>
        /// Returns true when the eUICC service is present and enabled. It returns false when the
        /// service is missing (null), reports it is disabled, or the lookup throws.
        /// </summary>
        public bool CheckEsimSupport()
        {
            try
            {
                var euiccManager = (EuiccManager)GetSystemService(global::Android.Content.Context.EuiccService);
                if (euiccManager == null || !euiccManager.IsEnabled)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public override void CleanButtons()
        {
            base.CleanButtons();
        }

        public override void Clean()
        {
            // The base cleanup runs first, then the view model's Cleanup.
            base.Clean();
            this.ViewModel.Cleanup();
        }
    }
}
