/*
 * Shows the home screen's national day greeting banners and subscribes the user to a promotion
 * banner, as part of the partial HomeFragment class. AddNationalDayGreetings filters the supplied
 * banners and either hides or shows and configures the three views of the promotions section.
 * HandleSubscribeClick shows a loading overlay and sends the subscription request through
 * DataPlanManager. Its success and error callbacks both dismiss the overlay, stop if the fragment
 * has no Activity, and report the result to the user and to the CleverTap service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using AndroidX.ViewPager.Widget;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL;
using Selfcare.Droid.Sections.Common.OfflineMode;
using Selfcare.Droid.Sections.DataPlan.MyBestDeals;
using Selfcare.Droid.Sections.HelpAndSupport.DataGifting;
using Selfcare.PCL;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData;
using Selfcare.Utils;

namespace  Selfcare.Droid.Sections.Home
{
    public partial class HomeFragment : AndroidX.Fragment.App.Fragment, ViewPager.IOnPageChangeListener,
        AdapterView.IOnItemSelectedListener,
        AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout.IOnRefreshListener, ViewTreeObserver.IOnGlobalLayoutListener, OverlayDealsDialogFragment.SubscribeMBDButtonClickListener, OverlayDealsDialogFragment.CloseButtonClickListener
        , SuccessPurchaseDialogFragment.ButtonClickListener, OfflineModeFragment.ButtonClickListener
    {

        /// <summary>
        /// Fills the section from the given list, keeping only NationalDayGreeting entries; the
        /// section ends up hidden whenever no such entry survives or an exception occurs.
        /// </summary>
        private async void AddNationalDayGreetings(List<PromotionBanners> popularServices)
        {
            try
            {
                // A null or empty list hides the header, the container and the list.
                if (popularServices==null || popularServices.Count <= 0)
                {
                    CustomerfavoritesRecyclerView.Visibility = ViewStates.Gone;
                    PlanAndAddonPromotionsHeaderText.Visibility = ViewStates.Gone;
                    PlanAndAddonPromotionsHomeSection.Visibility = ViewStates.Gone;
                }
                else {
                    // Keeps greetings only, highest orderNumber first; for example, orderNumbers
                    // 1, 5 and 3 are shown as 5, 3, 1.
                    popularServices = popularServices.Where(x => x.promotionServiceType == PromotionServiceType.NationalDayGreeting).OrderByDescending(y => y.orderNumber).ToList();
                    if (popularServices.Count > 0)
                    {
                        CustomerfavoritesRecyclerView.Visibility = ViewStates.Visible;
                        PlanAndAddonPromotionsHeaderText.Visibility = ViewStates.Visible;
                        PlanAndAddonPromotionsHomeSection.Visibility = ViewStates.Visible;
                        // The adapter gets the filtered list and the view scrolls back to the
                        // first banner.
                        CustomerfavoritesPromotionBanners.Reset(popularServices);
                        CustomerfavoritesRecyclerView.SmoothScrollToPosition(0);

                        // With four or more banners the row fills its width, so padding is removed
                        // and scrolling follows the reading direction; with one to three the row
                        // gets 30 pixels of horizontal padding instead.
                        if (popularServices.Count > 3)
                        {
                            // Arabic is laid out right to left, so the list is reversed to match.
                            if (Language.BestMatch == Selfcare.BL.Enum.Language.ARABIC)
                            {
                                CustomerfavoritesRecyclerView.SetReverse(true);
                            }
                            else
                            {
                                CustomerfavoritesRecyclerView.SetReverse(false);
                            }
                            
                            CustomerfavoritesRecyclerView.SetCanTouch(true);
                            CustomerfavoritesRecyclerView.SetPadding(0, 0, 0, 0);
                            CustomerfavoritesRecyclerView.SetLoopEnabled(false);
                            // Looping is off and auto-scroll is stopped, so the user moves through
                            // the banners by touch.
                            CustomerfavoritesRecyclerView.StopAutoScrollAsync();
                            
                        }
                        else
                        {
                            CustomerfavoritesRecyclerView.SetLoopEnabled(false);
                            CustomerfavoritesRecyclerView.SetCanTouch(true);
                            CustomerfavoritesRecyclerView.SetPadding(30, 0, 30, 0);
                        }

                    }
                    else
                    {
                        // Banners were supplied, but none of them are greetings.
                        CustomerfavoritesRecyclerView.Visibility = ViewStates.Gone;
                        PlanAndAddonPromotionsHeaderText.Visibility = ViewStates.Gone;
                        PlanAndAddonPromotionsHomeSection.Visibility = ViewStates.Gone;
                    }
                }
            }
            catch(Exception)
            {
                // Any failure while filtering or configuring views hides the whole section instead
                // of leaving it partly set up.
                CustomerfavoritesRecyclerView.Visibility = ViewStates.Gone;
                PlanAndAddonPromotionsHeaderText.Visibility = ViewStates.Gone;
                PlanAndAddonPromotionsHomeSection.Visibility = ViewStates.Gone;
            }
                       
        }
  /// <summary>
  /// Two offer kinds, DOD and NationalDay.
  /// </summary>
  private enum SpecialOfferName
        {
            DOD,
            NationalDay
        }

        /// <summary>
        /// Subscribes to the banner's offer through the URL and Id embedded in the banner's url;
        /// the dialog and which arguments are not read here.
        /// </summary>
        private void HandleSubscribeClick(PromotionBanners PromotionBanner, object dialog, Button which)
        {

            // The overlay is shown only if it is not already loading, so repeated taps do not
            // stack overlays.
            if (!loadingOverlay.IsAlreadyLoading)
            {
                loadingOverlay.Show(ChildFragmentManager, false);
            }
            // Item1 is the endpoint passed to the manager, and Item2 becomes the request Id.
            var urlAndId = HelperMethods.ExtractUrlAndIdFromSubscriptionUrl(PromotionBanner.url);
            var reqBannerSubscription =
                new BannerSubscriptionRequestModel() { Id = urlAndId.Item2 };
            DataPlanManager.SubscribeToPromotionBanners(urlAndId.Item1, reqBannerSubscription,
                new RequestHandler<SubscribeSpecialOfferResponse>(response =>
                {
                    // Only a non-null response dismisses the overlay and shows the success page.
                    if (response != null)
                    {
                        loadingOverlay.Dismiss();
                        // The callback can arrive after the fragment has left its Activity, so the
                        // method returns before it touches Activity.
                        if (Activity == null)
                        {
                            return;
                        }
                        LanguageManager _languageManager = null;
                        // Localized labels for the success page come from the LanguageManager
                        // registered in SimpleIoc.
                        if (SimpleIoc.Default.IsRegistered<LanguageManager>())
                        {
                            _languageManager = SimpleIoc.Default.GetInstance<LanguageManager>();
                        }
                        // The success page shows the server's message between the localized
                        // labels, then the subscription is reported as a success with the banner's
                        // offer and psn fields.
                        ShowSubscribeSuccessPage(_languageManager.Language.Label.Congratulations, response.message, _languageManager.Language.Label.WatchOutForDailyOffers, _languageManager.Language.BtnLabel.BackToHome);

                        ((HomeActivity)Activity).myClevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, PromotionBanner?.offerName, Convert.ToDouble(PromotionBanner.psnValue), PromotionBanner.psnName, PromotionBanner?.promotionServiceType.ToString(), CleverTapConstants.SuccessName.SUCCESS, response.message);
                    }
                }, error =>
                {
                    loadingOverlay.Dismiss();
                    if (Activity == null)
                    {
                        return;
                    }
                    // The error message is shown in a dialog on the Activity's fragment manager,
                    // and the same banner fields are reported with a failure status.
                    ErrorDialogFragment.NewInstance(error.Message, false).Show(Activity.SupportFragmentManager);
                    ((HomeActivity)Activity).myClevertapService?.PushBannerPromotionSubscription(CleverTapConstants.ActionEventName.BANNERSUBSCRIPTION, PromotionBanner?.offerName, Convert.ToDouble(PromotionBanner.psnValue), PromotionBanner.psnName, PromotionBanner?.promotionServiceType.ToString(), 
                        CleverTapConstants.FailureName.FAILURE, error.Message);
                })
            );

            
        }
    }
}
