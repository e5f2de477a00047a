/*
 * Base screen for donation value-added services, typed to a VASDonationViewModel. After the base
 * setup, it sets the donation layout, runs the empty SetLayout hook and makes the recycler a
 * two-column grid. SetBindings mirrors the view model's header label into the label view. Views
 * are looked up lazily by id and cached, so they resolve only after SetContentView.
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

namespace Selfcare.Droid.Activities.Base
{
    [Activity(Label = "BaseVASDonationActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/theme.base.nobar")]
	public class BaseVASDonationActivity<T> : Matrixx20BaseNavigationActivity<T> where T : Selfcare.PCL.VASDonationViewModel
	{
		/// <summary>
		/// Not assigned anywhere in this class.
		/// </summary>
		protected ObservableRecyclerAdapter<Selfcare.PCL.VASServices, Selfcare.Droid.CymevikViewHolders.CachingViewHolder> ObservableRecycler;

		#region Global Fields

		private Selfcare.Droid.CymevikWidgets.OoImageView _headerImage;
		private RecyclerView _vasDonationRecyclerview;
		private TextView _vasDonationLabel;
		#region Global Properties

		public Selfcare.Droid.CymevikWidgets.OoImageView HeaderImage
		{
			get
			{
				if (_headerImage == null)
				{
					_headerImage = FindViewById<Selfcare.Droid.CymevikWidgets.OoImageView>(Resource.Id.vas_service_page_header_image);
				}
				return _headerImage;
			}
		}
		public RecyclerView VASDonationRecyclerview
		{
			get
			{
				return _vasDonationRecyclerview ?? (_vasDonationRecyclerview = FindViewById<RecyclerView>(Resource.Id.vas_donation_recyclerview));
			}
		}
		public TextView VasDonationLabel
		{
			get
			{
				if (_vasDonationLabel == null)
				{
					_vasDonationLabel = FindViewById<TextView>(Resource.Id.vas_donation_label);
				}
				return _vasDonationLabel;
			}
		}

		#endregion

		#endregion

		#region Base Behaviour

		/// <summary>
		/// SetContentView must come before InitRecycler, because the recycler property resolves its
		/// view by id in this layout.
		/// </summary>
		protected override void BaseBindingSetContentViewAndLayout()
		{
			base.BaseBindingSetContentViewAndLayout();
			SetContentView(Resource.Layout.vas_donation_activity);
			SetLayout();
			InitRecycler();
		}

		#endregion

		#region UI

		protected override void SetBindings()
		{
			base.SetBindings();
			// One-way binding from the view model's header text to the label. It is kept in
			// _bindings alongside the base bindings.
			_bindings.Add(this.SetBinding(() => ViewModel.VASServicesHeaderLabel, () => VasDonationLabel.Text));
		}

		private void SetLayout()
		{
        }
		#endregion

		#region Commands Delegation

		protected override void SetCommands()
		{
			base.SetCommands();
		}

		#endregion

		#region RecyclerView

		protected virtual void InitRecycler()
        {
			// Two items per row. HasFixedSize false makes the list re-measure itself when its
			// content changes.
			VASDonationRecyclerview.SetLayoutManager(new GridLayoutManager(this, 2));
			VASDonationRecyclerview.HasFixedSize = false;
		}

        #endregion



    }
}
