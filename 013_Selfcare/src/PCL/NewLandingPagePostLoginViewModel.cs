/*
 * Drives the post-login shop landing screen: loading shop categories, starting onboarding flows
 * and subscribing to promotions. LoadDataAsync restores the session token header if it is empty
 * and clears the global onboarding flags. It then calls GetAllInOneShopScreenDetailsAsync, which
 * fills CategorysList or switches to an error view. The onboarding entry points reset
 * OnBoardingDataManager, create a new request id and clear the session headers before navigating;
 * NavigateToOnboarding first fetches products and picks the destination by redirection key.
 * Subscribing takes two steps: ShowAlertForSubscribePromotion stores the promotion that
 * SubscribeCommand later reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using static Selfcare.Utils.CleverTapConstants;
using Selfcare.PCL.CymevikData;
namespace Selfcare.PCL
{
    public class NewLandingPagePostLoginViewModel : BaseSideAndStickyMenuViewModel
	{
        public string isPrepaidFlow { get; set; }
        public string isPostpaidFlow { get; set; }
        public bool isManualScanEnabled { get; set; }
        /// <summary>
        /// Set by ShowAlertForSubscribePromotion and read by SubscribeCommand and
        /// subscribeToOfferAsync; it stays null until a promotion has been chosen.
        /// </summary>
        public PromotionBanners _selectedpromotion;
        protected FastObservableCollection<AllInOneCategory> _categorysList;
        public FastObservableCollection<AllInOneCategory> CategorysList
        {
            get { return _categorysList; }
            set { Set(() => CategorysList, ref _categorysList, value); }
        }
        protected List<Banner> _bannersList;
        public List<Banner> BannersList
        {
            get { return _bannersList; }
            set { Set(() => BannersList, ref _bannersList, value); }
        }

        protected FastObservableCollection<Banner> _landingPageBannerCollection;
        public FastObservableCollection<Banner> LandingPageBannerCollection
        {
            get { return _landingPageBannerCollection; }
            set { Set(() => LandingPageBannerCollection, ref _landingPageBannerCollection, value); }
        }

        public override async Task LoadDataAsync()
        {
            // The token is restored from the active user only when the header is empty, so an
            // existing value is kept; GoToOnboarding and NavigateToOnboarding are the places here
            // that empty it.
            if (UserManager.Instance.HasActiveUser && Globals.NetworkHeader.SC_SSO_TOKEN == string.Empty)
            {
                Globals.NetworkHeader.SC_SSO_TOKEN = UserManager.Instance.ActiveUser.SecurityToken;
            }
            // Both onboarding flags are cleared whenever this screen loads. This undoes the true
            // values set when onboarding starts here or in
            // FTTHMapSelectionViewModel.LoadSubmissionData.
            Globals.IsInTheOnboarding = false;
            Globals.IsInMNPOnboarding = false;

            await base.LoadDataAsync();
            await GetAllInOneShopScreenDetailsAsync();

            LogScreenViewedEvent();
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.SHOP_POST_LOGIN);
        }
        #region Members

        private string _vasServicesHeaderLabel = string.Empty;
        private string _enterAmountLabel = string.Empty;
        private string _amountLimitationLabel = string.Empty;
        private string _frequencyLabel = string.Empty;
        private string _vasServicesHeaderImage = string.Empty;
        #endregion

        #region Properties
        public string VASServicesHeaderLabel
        {
            get { return _vasServicesHeaderLabel; }
            set { Set(() => VASServicesHeaderLabel, ref _vasServicesHeaderLabel, value); }

        }

        public string EnterAmountLabel
        {
            get { return _enterAmountLabel; }
            set { Set(() => EnterAmountLabel, ref _enterAmountLabel, value); }

        }

        public string AmountLimitationLabel
        {
            get { return _amountLimitationLabel; }
            set { Set(() => AmountLimitationLabel, ref _amountLimitationLabel, value); }

        }

        public string FrequencyLabel
        {
            get { return _frequencyLabel; }
            set { Set(() => FrequencyLabel, ref _frequencyLabel, value); }

        }

        public string VASServicesHeaderImage
        {
            get { return _vasServicesHeaderImage; }
            set { Set(() => VASServicesHeaderImage, ref _vasServicesHeaderImage, value); }

        }

        /// <summary>
        /// Used only on non-iOS platforms; on iOS, GetAllInOneShopScreenDetailsAsync uses the
        /// inherited IsToShowErrorMessageView instead.
        /// </summary>
        private bool _isToShowNewLandingMainLayout;
        public bool IsToShowNewLandingMainLayout
        {
            get
            {
                return _isToShowNewLandingMainLayout;
            }
            set
            {
                Set(() => IsToShowNewLandingMainLayout, ref _isToShowNewLandingMainLayout, value);
            }
        }

        private bool _isToShowNewLandingErrorMessageView;
        public bool IsToShowNewLandingErrorMessageView
        {
            get
            {
                return _isToShowNewLandingErrorMessageView;
            }
            set
            {
                Set(() => IsToShowNewLandingErrorMessageView, ref _isToShowNewLandingErrorMessageView, value);
            }
        }

        protected string _newLandingErrorMessageViewTitleText;
        public string NewLandingErrorMessageViewTitleText
        {
            get
            {
                return _newLandingErrorMessageViewTitleText;
            }
            set
            {
                Set(() => NewLandingErrorMessageViewTitleText, ref _newLandingErrorMessageViewTitleText, value);
            }
        }
        #endregion

        #region Constructors
        public NewLandingPagePostLoginViewModel()
		{
			// The collection is created once here and later refilled through Reset rather than
			// reassigned, so bindings keep the same instance across loads.
			CategorysList = new FastObservableCollection<AllInOneCategory>();
			SubscribeCommand = CreateSubscribeCommand();

		}
		#endregion

		/// <summary>
		/// Starts onboarding at the product chooser without fetching products. The shared
		/// onboarding data is cleaned and given a new request id, and the session token and
		/// cessprono headers are emptied; LoadDataAsync restores the token when this screen loads
		/// again.
		/// </summary>
		public void GoToOnboarding()
		{
            IsLoading = true;
            LogButtonTapEvent("Buy a SIM/Plan");
            OnBoardingDataManager.Clean();
            // Format "N" gives 32 hex digits without hyphens, and Substring keeps the first 30, so
            // every id is exactly 30 characters long.
            OnBoardingDataManager.Instance.OnBoardingApisUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
            OnBoardingDataManager.Instance.IsManualScanEnabled = false;

            Globals.IsInTheOnboarding = true;
            Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
            Globals.NetworkHeader.cessprono = string.Empty;

            NavigateTo("OBChooseProduct", NavigationStackMode.NORMAL);
            IsLoading = false;
		}

        /// <summary>
        /// Does the same reset as GoToOnboarding, but the destination depends on the product whose
        /// redirectionKey equals key. It is declared async void, so callers cannot await it;
        /// IsLoading is cleared after GetOBProducts returns.
        /// </summary>
        public async void NavigateToOnboarding(string key)
		{
            IsLoading = true;
            LogButtonTapEvent("Buy a SIM/Plan");
            OnBoardingDataManager.Clean();
            OnBoardingDataManager.Instance.OnBoardingApisUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
            OnBoardingDataManager.Instance.IsManualScanEnabled = false;

            Globals.IsInTheOnboarding = true;
            Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
            Globals.NetworkHeader.cessprono = string.Empty;

            await GetOBProducts(key);
            IsLoading = false;
        }

        /// <summary>
        /// Goes on only when the call succeeds and returns at least one product; otherwise nothing
        /// else happens here. The onboarding token is stored before a product is picked. Only
        /// RequestError is caught at this level, and it is shown in a generic popup.
        /// </summary>
        protected async Task GetOBProducts(string key)
        {
            try
            {
                Matrixx20Response<OBChooseProductResponse> apiResponse = await QuickOnBoardingManager.Instance.GetOBProducts();
                if (apiResponse.HasSuccess && apiResponse.Result.products.Count > 0)
                {
                    OnBoardingDataManager.Instance.OnboardingToken = apiResponse.Result.onboardingToken;
                    try
                    {
                        // Takes the first product whose redirectionKey matches key. If no product
                        // matches, prod is null and the exception from reading it is swallowed by
                        // the inner catch, so neither navigation nor the analytics event happens.
                        var prod = apiResponse.Result.products.Where(item => item.redirectionKey == key).FirstOrDefault();
                        // FIXED_LINE goes to the FTTH map selection screen and then clears the
                        // saved FTTH form data. Any other key goes to SIM selection, with the
                        // product passed as the navigation parameter.
                        if (prod.redirectionKey == "FIXED_LINE")
						{
                            OnBoardingDataManager.Instance.OBSelectedProductType = prod;
                            NavigateTo("FTTHMapSelectionView", NavigationStackMode.NORMAL);
                            HelperMethods.ClearFTTHFormData();
                        }
						else
						{
                            OnBoardingDataManager.Instance.OBSelectedProductType = prod;
                            NavigateTo("OBChooseSIM", prod, NavigationStackMode.NORMAL);
                        }

                        _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_PRODUCT, prod.redirectionKey));




                    }
                    catch (Exception)
                    {
                    }

                }
            }
            catch (RequestError exception)
            {
                ShowGenericErrorPopup(exception.Message);
            }
        }
		
		/// <summary>
		/// Builds onboarding analytics properties for step Welcome, number 1, with flowName as
		/// cta_name; the service may be null and any exception is swallowed.
		/// </summary>
		public void LogButtonTapEvent(string flowName)
        {
            try
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>()
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Welcome" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "1"  },
                { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress" },
                { "cta_name", flowName }
            };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, dictionary);
            }
            catch (Exception)
            {
                
            }

        }

        /// <summary>
        /// Maps a line type string to the enum by equality with Globals.DCRM and Globals.MATRIX;
        /// any other value, null included, gives EC.
        /// </summary>
        public OnBoardLineTypeEnum GetOnboardingLineType(string lineType)
        {
            if (lineType == Globals.DCRM)
            {
                return OnBoardLineTypeEnum.DCRM;
            }
            else if (lineType == Globals.MATRIX)
            {
                return OnBoardLineTypeEnum.MATRIX;
            }
            else
            {
                return OnBoardLineTypeEnum.EC;

            }
        }
		/// <summary>
		/// Requests shop details with argument 0. On success, iOS only hides the inherited error
		/// view, while other platforms show the main layout and hide their own error view.
		/// CategorysList is then reset to the categories that have at least one promotion banner;
		/// for example, categories with 3, 0 and 2 banners leave two entries.
		/// </summary>
		protected async Task GetAllInOneShopScreenDetailsAsync()
		{
			try
			{
				IsLoading = true;
				Matrixx20Response<AllInOneResponse> apiResponse = await Matrixx20OnBoardingManager.AllInOneShopDetails(0);
                if (apiResponse.HasSuccess)
                {
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        IsToShowErrorMessageView = false;
                    }
                    else
                    {
                        IsToShowNewLandingMainLayout = true;
                        IsToShowNewLandingErrorMessageView = false;
                    }
                    CategorysList.Reset(apiResponse.Result.Category.Where(arg => arg.promotionBanners.Count > 0));
                   
                    IsLoading = false;
                }
                
                else
                {
                    // A 302 result presents ForceUpdateView with the error message as its
                    // parameter. Any other failure shows the message in the platform's error view.
                    if (apiResponse.RequestErrorType == RequestErrorTypeEnum.HTTP_CODE_302)
                    {
                        IsLoading = false;
                        NavigateTo("ForceUpdateView", apiResponse.ErrorMessage, NavigationStackMode.PRESENT);
                    }
                    else
                    {
                        IsLoading = false;
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                            IsToShowErrorMessageView = true;
                            ErrorMessageViewTitleText = apiResponse.ErrorMessage;
                        }
                        else
                        {
                            IsToShowNewLandingMainLayout = false;
                            IsToShowNewLandingErrorMessageView = true;
                            NewLandingErrorMessageViewTitleText = apiResponse.ErrorMessage;
                        }
                       
                    }
                }
			}
			catch (RequestError exception)
			{
				IsLoading = false;
				ShowGenericErrorPopup(exception.Message);
            }
		}
        /// <summary>
        /// Must run before SubscribeCommand. It stores the promotion in _selectedpromotion and
        /// BannerPromotion, then opens a confirmation dialog whose yes button runs SubscribeCommand
        /// and whose no button runs CancelCommand.
        /// </summary>
        public void ShowAlertForSubscribePromotion(PromotionBanners promotion)
        {
            _selectedpromotion = promotion;
            BannerPromotion = promotion;
            DialogService.ShowGenericConfirmationDialog("generic_confirm_icon", promotion.offerName, promotion.offerDesc, _languageManager.Language.BtnLabel.Yes.ToUpper(), SubscribeCommand, true, _languageManager.Language.BtnLabel.No, CancelCommand);
        }
        /// <summary>
        /// Subscribes through the selected promotion's url while IsLoading is set; both the
        /// postpaid and prepaid branches of SubscribeCommand use it.
        /// </summary>
        public async Task subscribeToOfferAsync()
        {
            IsLoading = true;
            await SubscribeToBestSellerOffer(_selectedpromotion.url);
            IsLoading = false;
        }
		public RelayCommand SubscribeCommand { get; private set; }
		private RelayCommand CreateSubscribeCommand()
        {
            // Dismisses the confirmation dialog, then picks the payment route. A promotion with
            // isPaymentTypeEnabled goes to the saved-card flow with its price. Otherwise POSTPAID
            // and POSTPAID_DIGITAL lines subscribe directly, and prepaid lines go to card payment
            // only when the price exceeds the prepaid outstanding amount.
            return new RelayCommand(async () =>
            {
                DialogService.DismissOGGenericDialog();
                IsLoading = true;
                if (_selectedpromotion.isPaymentTypeEnabled)
                {
                    double amount = 0;
                    // TryParse leaves amount at 0 when psnValue is null or not a number, so the
                    // card flow then receives 0.
                    double.TryParse(_selectedpromotion.psnValue, out amount);
                    await GetGenericSavedCardDetails(amount, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                }
                else
                {
                    User user = UserManager.Instance.ActiveUser;
                    if (user.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID || user.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    {
                        await subscribeToOfferAsync();
                    }
                    else
                    {
                        double amount = 0;
                        double.TryParse(_selectedpromotion.psnValue, out amount);
                        if (_selectedpromotion.psnValue != null && _selectedpromotion.psnValue != "")
                        {
                            // A zero or unparsable price subscribes directly. For example,
                            // psnValue "10" with an outstanding amount of "4" gives 4 < 10, so the
                            // card flow opens; with "12" the offer is subscribed directly.
                            if (amount != 0 && double.Parse(Globals.TotalOutStandingAmountForPrePaid) < amount)
                            {
                                await GetGenericSavedCardDetails(amount, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                                IsLoading = false;
                            }
                            else
                            {
                                await subscribeToOfferAsync();
                            }

                        }
                        else
                        {
                            await subscribeToOfferAsync();
                        }

                    }
                }
            });
        }

        /// <summary>
        /// Sends the same Welcome step 1 properties as LogButtonTapEvent, but with a screen-viewed
        /// action and no cta_name; exceptions are swallowed so logging does not interrupt
        /// LoadDataAsync.
        /// </summary>
        public void LogScreenViewedEvent()
        {
            try
            {
                var dictionary = new Dictionary<string, object>()
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Welcome" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "1"  },
                { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" }
            };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, dictionary);
            }
            catch (Exception)
            {

            }
        }
    }
}
