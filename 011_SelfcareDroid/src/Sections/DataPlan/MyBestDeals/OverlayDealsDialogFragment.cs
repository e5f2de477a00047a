/*
 * Presents a full-screen, semi-transparent dialog that pages through promotion banners in a
 * ViewPager with a page indicator. Callers set it up before showing it: SetSplashOffers supplies
 * the banners, and SetSubscribeButtonListener and SetCloseButtonListener supply the callbacks that
 * OnCreateView hands to the pager adapter. The close icon is hidden when the first banner is a
 * best-deals or top-up promotion. Otherwise the icon dismisses the dialog and reports the banner
 * list to the close listener.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Selfcare.BL;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.Droid.Components;
using Selfcare.Droid.Listeners;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using Selfcare.Utils;

using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

namespace Selfcare.Droid.Sections.DataPlan.MyBestDeals
{
    public class OverlayDealsDialogFragment : DialogFragment
    {
        public new string Tag { get { return this.Class.Name; } }

        PageIndicatorView OverlayDealsPageIndicatorView;
        ViewPager OveraylayDealsViewPager;

        SubscribeMBDButtonClickListener buttonClickListener;
		CloseButtonClickListener closeButtonClickListener;

        List<OnbPageElements> overlayDealsList;

        bool showMyBestDeal = false;
        PromotionBanners FreeData = null;
        List<PromotionBanners> SplashOffers = null;
        public OverlayDealsDialogFragment() {
        }

        public static OverlayDealsDialogFragment NewInstance() {
            var fragment = new OverlayDealsDialogFragment();
            return fragment;
        }

        public void ShowMyBestDeal(bool showMyBestDeal)
        {
	        this.showMyBestDeal = showMyBestDeal;
        }

        public void SetFreeData(PromotionBanners freeData)
        {
	        this.FreeData = freeData;
        }

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            SetStyle(DialogFragment.StyleNoTitle, Resource.Style.FullScreenAlertDialogTheme);
            
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState) {
            Dialog dialog = base.OnCreateDialog(savedInstanceState);
            dialog.Window.SetWindowAnimations(Resource.Style.DialogAnimations);
			dialog.Window.SetBackgroundDrawableResource(Resource.Color.black_transparent);
			return dialog;
        }

	    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
		    View view = inflater.Inflate(Resource.Layout.layout_storymode_splash_overlay, container, false);

		    ImageView closeButton = view.FindViewById<ImageView>(Resource.Id.sim_closed_button);
			// Both checks look only at the first banner, read before SetSplashOffersLayout
			// reorders the list for Arabic. A null or empty list falls through to the
			// visible-button case.
			if (SplashOffers != null && SplashOffers.Count > 0 && SplashOffers[0].promotionServiceType == PromotionServiceType.MA_BEST_DEALS)
            {
    	      closeButton.Visibility = ViewStates.Gone;
            }
            else if (SplashOffers != null && SplashOffers.Count > 0 && SplashOffers[0].promotionServiceType == PromotionServiceType.MA_TOP_UP)
            {
	            closeButton.Visibility = ViewStates.Gone;
            }
            else {
       	      closeButton.Visibility = ViewStates.Visible;
              // Removing the handler before adding it keeps a single subscription on the button.
              closeButton.Click -= closeButtonClicked;
              closeButton.Click += closeButtonClicked;
            }

          #region ViewPager
			OveraylayDealsViewPager = view.FindViewById<ViewPager>(Resource.Id.overlay_deals_viewPager);
		    OverlayDealsPageIndicatorView = view.FindViewById<PageIndicatorView>(Resource.Id.overlay_deals_indicatorView);
		    // SplashOffers must already be set, because the layout step reads it without a null
		    // check.
		    SetSplashOffersLayout();
            #endregion ViewPager

	        return view;
        }

        public void SetSplashOffers(List<PromotionBanners> splashOffers)
        {
	        this.SplashOffers = splashOffers;
        }

		public void SetCloseButtonListener(CloseButtonClickListener closeButtonClickListener) {
			this.closeButtonClickListener = closeButtonClickListener;
		}

		public void SetSubscribeButtonListener(SubscribeMBDButtonClickListener buttonClickListener) {
			this.buttonClickListener = buttonClickListener;
		}

        /// <summary>
        /// For Arabic the banner list is reversed in place, which also changes the list the caller
        /// passed in. Paging then starts at the last index, so the original first banner is still
        /// shown first. Example: banners A, B, C become C, B, A, and the pager opens at position 2,
        /// which is A.
        /// </summary>
        void SetSplashOffersLayout() {
            int startingPosition = 0;
            if (Language.BestMatch == Selfcare.BL.Enum.Language.ARABIC) {
                SplashOffers.Reverse();
                startingPosition = SplashOffers.Count - 1;
            }

            // The adapter and page listener are created only while the pager has no adapter. On
            // later calls the existing adapter is only told that its data changed.
            if (OveraylayDealsViewPager.Adapter == null) {
				OveraylayDealsViewPager.Adapter = new OverlayDealsAdapter(ChildFragmentManager, SplashOffers, buttonClickListener, closeButtonClickListener);
                OveraylayDealsViewPager.AddOnPageChangeListener(new CustomViewPagerOnPageListener(OverlayDealsPageIndicatorView));
                OverlayDealsPageIndicatorView.NumberOfIndicators = OveraylayDealsViewPager.Adapter.Count;
                OverlayDealsPageIndicatorView.Invalidate();
                OverlayDealsPageIndicatorView.RequestLayout();
            } else {
                OveraylayDealsViewPager.Adapter.NotifyDataSetChanged();
            }

            OveraylayDealsViewPager.CurrentItem = startingPosition;
            OverlayDealsPageIndicatorView.SelectedIndicator = startingPosition;
            // Exactly one banner hides the indicator. Two or more show it, one dot per adapter
            // item.
            if (SplashOffers.Count == 1) {
                OverlayDealsPageIndicatorView.Visibility = ViewStates.Gone;
            }

            else {
                OverlayDealsPageIndicatorView.Visibility = ViewStates.Visible;
            }
        }

        void closeButtonClicked(object sender, EventArgs e) {
            // The dialog is dismissed before the listener runs. The listener receives the list in
            // its current order, which is reversed if the Arabic path ran.
            Dismiss();
	        closeButtonClickListener.OnOverlayCloseClicked(SplashOffers);
        }
        
        
        public void Show(FragmentManager fragmentManager) {
            Show(fragmentManager, Tag);
        }

        public void DismissPopUp()
        {
	        Dismiss();
        }

        public interface SubscribeMBDButtonClickListener
        {
            void OnSubscribeClick(OnbPageElements element);
        }

        public interface CloseButtonClickListener
        {
	        void OnOverlayCloseClicked(List<PromotionBanners> element);
        }
    }
}
