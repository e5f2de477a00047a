/*
 * Base screen for entertainment value-added services, typed to a VASEntertainmentViewModel. After
 * the base setup, it sets the entertainment layout and makes its recycler a two-column grid.
 * SetBindings mirrors the view model's header label into the label view. Views are looked up by id
 * on first use and cached.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.PCL;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.PCL.ViewModels.AfterSales;

namespace Selfcare.Droid.Activities.Base
{
    [Activity(Label = "BaseVASEntertainmentActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/theme.base.nobar")]
	public class BaseVASEntertainmentActivity<T> : Matrixx20BaseNavigationActivity<T> where T : VASEntertainmentViewModel
	{
		/// <summary>
		/// Not assigned anywhere in this class.
		/// </summary>
		protected ObservableRecyclerAdapter<Selfcare.PCL.VASServices, Selfcare.Droid.CymevikViewHolders.CachingViewHolder> ObservableRecycler;

		#region Global Fields
		private RecyclerView _vasEntertainmentRecyclerview;
		private TextView _vasEntertainmentLabel;


		#region Global Properties


		public RecyclerView VASEntertainmentRecyclerview
		{
			get
			{
				return _vasEntertainmentRecyclerview ?? (_vasEntertainmentRecyclerview = FindViewById<RecyclerView>(Resource.Id.vas_entertainment_recyclerview));
			}
		}
		public TextView VasEntertainmentLabel
		{
			get
			{
				if (_vasEntertainmentLabel == null)
				{
					_vasEntertainmentLabel = FindViewById<TextView>(Resource.Id.vas_entertainment_label);
				}
				return _vasEntertainmentLabel;
			}
		}

		#endregion

		#endregion

		#region Base Behaviour

		/// <summary>
		/// The layout must be set before InitRecycler, because the recycler view is resolved from
		/// it by id.
		/// </summary>
		protected override void BaseBindingSetContentViewAndLayout()
		{
			base.BaseBindingSetContentViewAndLayout();
			SetContentView(Selfcare.Droid.Resource.Layout.vas_entertainment_activity);
			InitRecycler();
		}

		#endregion

		#region UI

		protected override void SetBindings()
		{
			base.SetBindings();
			
			// One-way binding of the header text, held in _bindings with the base class's
			// bindings.
			_bindings.Add(this.SetBinding(() => ViewModel.VASServicesHeaderLabel, () => VasEntertainmentLabel.Text));
		}
		
		#endregion

		#region RecyclerView

		protected virtual void InitRecycler()
        {
			// Two-column grid; HasFixedSize false lets the list re-measure when its content
			// changes.
			VASEntertainmentRecyclerview.SetLayoutManager(new GridLayoutManager(this, 2));
			VASEntertainmentRecyclerview.HasFixedSize = false;
			
		}

 
        #endregion



    }
}
