using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using GalaSoft.MvvmLight.Helpers;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Droid.CymevikViewHolders;
using Selfcare.Droid.CymevikViewHolders.AfterSales;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.Droid.Sections.DataPlan.MyBestDeals;
using Selfcare.Droid.Sections.HelpAndSupport.DataGifting;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.Extensions;
using Selfcare.Utils;

namespace Selfcare.Droid.Sections.Home
{
    /// <summary>
    /// The home page: the signed-in user and the number in use (a spinner of the user's numbers),
    /// the promotion banners with the national-day greetings carousel, and the splash offers shown
    /// over the page when there are any. Pulling down reloads; a banner subscribes after a
    /// confirmation when it asks for one.
    /// </summary>
    public partial class HomeFragment
    {
        /// <summary>
        /// The home page last created; the side menu hands it the offline-mode pop-up.
        /// </summary>
        public static HomeFragment CurrentInstance { get; private set; }

        View rootView;
        SwipeRefreshLayout swipeRefresh;
        TextView userNameLabel;
        Spinner numbersSpinner;
        RecyclerView bannersList;
        TextView PlanAndAddonPromotionsHeaderText;
        LinearLayout PlanAndAddonPromotionsHomeSection;
        CustomerfavoritesRecyclerView CustomerfavoritesRecyclerView;
        readonly FastObservableCollection<PromotionBanners> promotionBanners = new FastObservableCollection<PromotionBanners>();
        readonly FastObservableCollection<PromotionBanners> CustomerfavoritesPromotionBanners = new FastObservableCollection<PromotionBanners>();
        List<UserRegisteredNumber> numbers = new List<UserRegisteredNumber>();
        LoadingOverlay loadingOverlay;
        OverlayDealsDialogFragment splashOffersOverlay;
        bool splashOffersShown;

        public static HomeFragment NewInstance()
        {
            return new HomeFragment();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            CurrentInstance = this;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            rootView = inflater.Inflate(Resource.Layout.fragment_home, container, false);
            swipeRefresh = rootView.FindViewById<SwipeRefreshLayout>(Resource.Id.home_swipe_refresh);
            userNameLabel = rootView.FindViewById<TextView>(Resource.Id.home_user_name);
            numbersSpinner = rootView.FindViewById<Spinner>(Resource.Id.home_numbers_spinner);
            bannersList = rootView.FindViewById<RecyclerView>(Resource.Id.home_banners_list);
            PlanAndAddonPromotionsHeaderText = rootView.FindViewById<TextView>(Resource.Id.home_plan_and_addon_promotions_header);
            PlanAndAddonPromotionsHomeSection = rootView.FindViewById<LinearLayout>(Resource.Id.home_plan_and_addon_promotions_section);
            CustomerfavoritesRecyclerView = rootView.FindViewById<CustomerfavoritesRecyclerView>(Resource.Id.home_customer_favorites);
            loadingOverlay = LoadingOverlay.NewInstance();

            swipeRefresh.SetOnRefreshListener(this);
            swipeRefresh.Enabled = false;
            bannersList.SetLayoutManager(new LinearLayoutManager(Activity));
            bannersList.SetAdapter(promotionBanners.GetRecyclerAdapter<PromotionBanners, CachingViewHolder>(BindBannerViewHolder, CreateBannerViewHolder));
            CustomerfavoritesRecyclerView.SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Horizontal, false));
            CustomerfavoritesRecyclerView.SetAdapter(CustomerfavoritesPromotionBanners.GetRecyclerAdapter<PromotionBanners, CachingViewHolder>(BindBannerViewHolder, CreateBannerViewHolder));
            rootView.ViewTreeObserver.AddOnGlobalLayoutListener(this);

            ShowUser();
            LoadPromotions();
            return rootView;
        }

        void ShowUser()
        {
            var user = UserManager.Instance.ActiveUser;
            userNameLabel.Text = user.FullName;
            numbers = user.GetRegisteredPhoneNumbers() ?? new List<UserRegisteredNumber>();
            numbersSpinner.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerItem, numbers.Select(number => number.Msisdn).ToList());
            numbersSpinner.SetSelection(System.Math.Max(0, numbers.FindIndex(number => number.Msisdn == user.GetSelectedNumber()?.Msisdn)));
            numbersSpinner.OnItemSelectedListener = this;
        }

        void LoadPromotions()
        {
            if (!swipeRefresh.Refreshing)
                loadingOverlay.Show(ChildFragmentManager, false);
            UserManager.GetBannerPromotions(new RequestHandler<List<PromotionBanners>>(OnPromotionsLoaded, OnPromotionsFailure));
        }

        void OnPromotionsLoaded(List<PromotionBanners> banners)
        {
            loadingOverlay.Dismiss();
            swipeRefresh.Refreshing = false;
            banners = banners ?? new List<PromotionBanners>();
            BannerPromotionsSingleton.Instance().SetBannerPromotionsModel(banners);
            promotionBanners.Reset(banners.Where(banner => banner.promotionServiceType != PromotionServiceType.NationalDayGreeting).OrderBy(banner => banner.orderNumber));
            AddNationalDayGreetings(banners);
            if (!splashOffersShown)
                UserManager.GetSplashOffers(new RequestHandler<List<PromotionBanners>>(ShowSplashOffers, error => { }));
        }

        void OnPromotionsFailure(RequestError error)
        {
            loadingOverlay.Dismiss();
            swipeRefresh.Refreshing = false;
            if (Activity == null)
                return;
            ErrorDialogFragment.NewInstance(error.Message, false).Show(Activity.SupportFragmentManager);
        }

        void ShowSplashOffers(List<PromotionBanners> splashOffers)
        {
            if (splashOffers == null || splashOffers.Count == 0)
                return;
            splashOffersShown = true;
            splashOffersOverlay = OverlayDealsDialogFragment.NewInstance();
            splashOffersOverlay.SetSplashOffers(splashOffers);
            splashOffersOverlay.SetCloseButtonListener(this);
            splashOffersOverlay.SetSubscribeButtonListener(this);
            splashOffersOverlay.Show(ChildFragmentManager);
        }

        CachingViewHolder CreateBannerViewHolder(ViewGroup parent, int viewType)
        {
            return new BannerPromotionsViewHolder(LayoutInflater.Inflate(Resource.Layout.banner_promotion_row, parent, false));
        }

        void BindBannerViewHolder(CachingViewHolder holder, PromotionBanners banner, int position)
        {
            var row = (BannerPromotionsViewHolder)holder;
            row.SetHolder(holder, banner, position);
            row.SetClick(row.ItemView, (sender, e) => OnBannerClicked(banner));
        }

        /// <summary>
        /// A banner that asks for confirmation subscribes once it is confirmed; others at once.
        /// </summary>
        void OnBannerClicked(PromotionBanners banner)
        {
            if (!banner.confirmationRequired)
            {
                HandleSubscribeClick(banner, null, null);
                return;
            }
            ConfirmationDialogFragment.NewInstance(banner.offerName, banner.offerDesc, ConfirmationDialogFragment.ButtonConfiguration.YesNo)
                .SetPrimaryButtonAction((dialog, which) =>
                {
                    ((ConfirmationDialogFragment)dialog).Dismiss();
                    HandleSubscribeClick(banner, dialog, which);
                })
                .Show(ChildFragmentManager);
        }

        void ShowSubscribeSuccessPage(string title, string message, string note, string buttonText)
        {
            var successPage = SuccessPurchaseDialogFragment.NewInstance(title, message, note, buttonText);
            successPage.InitializeListener(this);
            successPage.Show(ChildFragmentManager);
        }

        public void OnRefresh()
        {
            LoadPromotions();
        }

        public void OnSuccessPurchaseButtonClick()
        {
            LoadPromotions();
        }

        public void OnOfflineModeRetryClick()
        {
            GeneralUtils.isOfflineDataLoaded = false;
            LoadPromotions();
        }

        /// <summary>
        /// Another number picked in the spinner becomes home's selected number (HomeViewModel stores it
        /// and reloads the balance and plans) and the banners reload.
        /// </summary>
        public void OnItemSelected(AdapterView parent, View view, int position, long id)
        {
            var user = UserManager.Instance.ActiveUser;
            if (position < 0 || position >= numbers.Count || numbers[position].Msisdn == user.GetSelectedNumber()?.Msisdn)
                return;
            ((HomeActivity)Activity).ViewModel.SelectedNumber = numbers[position];
            LoadPromotions();
        }

        public void OnNothingSelected(AdapterView parent)
        {
        }

        /// <summary>
        /// A splash offer subscribes its catalogue item.
        /// </summary>
        public void OnSubscribeClick(OnbPageElements element)
        {
            splashOffersOverlay?.DismissPopUp();
            loadingOverlay.Show(ChildFragmentManager, false);
            DataPlanManager.SubscribeSpecialOffer(element.OfferCalogID, new RequestHandler<SubscribeSpecialOfferResponse>(response =>
            {
                loadingOverlay.Dismiss();
                ShowSubscribeSuccessPage(element.Title, response.message, element.Description, GetString(Resource.String.ok));
            }, OnPromotionsFailure));
        }

        public void OnOverlayCloseClicked(List<PromotionBanners> element)
        {
            splashOffersOverlay = null;
        }

        /// <summary>
        /// The page can be pulled down to reload once it is laid out.
        /// </summary>
        public void OnGlobalLayout()
        {
            rootView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            swipeRefresh.Enabled = true;
        }

        public void OnPageScrollStateChanged(int state)
        {
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        public void OnPageSelected(int position)
        {
        }
    }
}
