/*
 * Drives the landing screen from which a user starts buying a SIM or plan. On each load it fetches
 * landing-page settings, banners and categories, and either fills the bound collections or
 * switches to an error view or a forced-update screen. Which error properties it sets depends on
 * the platform: iOS uses the base error view, other platforms use this class's own layout and
 * error flags. The two onboarding entry points share one reset sequence that clears onboarding
 * state, makes a fresh 30-character request id and blanks the network-header tokens. One entry
 * point navigates straight to product choice, and the other first fetches products and routes by a
 * redirection key.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

using Matrixx20OnBoardingManager = Selfcare.PCL.CymevikData.Matrixx20.Managers.Matrixx20OnBoardingManager;

namespace Selfcare.PCL
{
    public class NewLandingPageViewModel : Selfcare.PCL.ViewModels.Base.Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Backing fields for the bound collections; the constructor creates all three, so they are
        /// non-null until a caller assigns null.
        /// </summary>
        protected Selfcare.PCL.Extensions.FastObservableCollection<Category> _categorysList;
        protected List<Banner> _bannersList;
        protected Selfcare.PCL.Extensions.FastObservableCollection<Banner> _landingPageBannerCollection;
        private bool _isToShowNewLandingMainLayout, _isToShowNewLandingErrorMessageView;
        protected string _newLandingErrorMessageViewTitleText;
        /// <summary>
        /// Raw prepaid and postpaid flow settings, copied as strings from the landing response on
        /// each successful load.
        /// </summary>
        public string isPrepaidFlow { get; set; }

        public string isPostpaidFlow { get; set; }
        public bool isManualScanEnabled { get; set; }


        /// <summary>
        /// Sets or Gets the CategorysList.
        /// </summary>
        public Selfcare.PCL.Extensions.FastObservableCollection<Category> CategorysList
        {
            get => _categorysList; set
            {
                Set(() => CategorysList, ref _categorysList, value);
            }
        }

        /// <summary>
        /// Sets or Gets the BannersList.
        /// </summary>
        public List<Banner> BannersList
        {
            get => _bannersList; set
            {
                Set(() => BannersList, ref _bannersList, value);
            }
        }

        /// <summary>
        /// Sets or Gets the LandingPageBannerCollection.
        /// </summary>
        public Selfcare.PCL.Extensions.FastObservableCollection<Banner> LandingPageBannerCollection
        {
            get => _landingPageBannerCollection; set
            {
                Set(() => LandingPageBannerCollection, ref _landingPageBannerCollection, value);
            }
        }

        /// <summary>
        /// The base load runs first, then the landing details are fetched; only after that are the
        /// onboarding flags reset, the fiber technology list cleared if it exists, and the screen
        /// view logged.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            await GetNewLandingScreenDetailsAsync();
            Globals.IsInTheOnboarding = false;
            Globals.IsInMNPOnboarding = false;
            Selfcare.PCL.CymevikCore.Managers.FiberOnboardingManager.Instance.FixedRequestData?.availableTechnologies?.Clear();
            LogScreenViewedEvent();
        }

        private string _vasServicesHeaderLabel = string.Empty;
        private string _enterAmountLabel = string.Empty;
        private string _amountLimitationLabel = string.Empty;
        private string _frequencyLabel = string.Empty;
        private string _vasServicesHeaderImage = string.Empty;

        /// <summary>
        /// LoadLabels is virtual and runs inside the constructor, so an override executes before
        /// any derived constructor body has run.
        /// </summary>
        public NewLandingPageViewModel()
        {
            CategorysList = new Selfcare.PCL.Extensions.FastObservableCollection<Selfcare.DAL.Models.Category>();
            LandingPageBannerCollection = new Selfcare.PCL.Extensions.FastObservableCollection<Selfcare.DAL.Models.Banner>();
            BannersList = new List<Selfcare.DAL.Models.Banner>();
            LoadLabels();
        }

        /// <summary>
        /// Empty here, so derived view models can fill the label properties.
        /// </summary>
        public virtual void LoadLabels()
        {

        }

        /// <summary>
        /// Clean runs before the new values are set, so the reset does not wipe the request id or
        /// the manual-scan flag. The id is the 32-character "N" form of a new GUID cut to its first
        /// 30 characters. Loading is switched off again straight after the synchronous navigation
        /// call.
        /// </summary>
        public void GoToOnboarding()
        {
            IsLoading = true;
            LogButtonTapEvent("Buy a SIM/Plan");
            OnBoardingDataManager.Clean();
            OnBoardingDataManager.Instance.OnBoardingApisUuid = Guid.NewGuid().ToString("N").Substring(0, 30);
            OnBoardingDataManager.Instance.IsManualScanEnabled = false;
            Globals.IsInTheOnboarding = true;
            Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
            Globals.NetworkHeader.cessprono = string.Empty;
            NavigateTo("OBChooseProduct", NavigationStackMode.NORMAL);
            IsLoading = false;
        }
        /// <summary>
        /// Passes the tapped banner to the story view as its navigation parameter.
        /// </summary>
        public void NavigateToStories(Banner banner)
        {
            IsLoading = true;
            NavigateTo("StoryView", banner, NavigationStackMode.NORMAL);
            IsLoading = false;
        }
        /// <summary>
        /// Runs the same reset as GoToOnboarding, but the next screen comes from the fetched
        /// products, not a fixed route. As an async void method, callers cannot await it or observe
        /// its exceptions.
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
        /// Does nothing when the call fails or returns no products. Otherwise it stores the
        /// onboarding token and picks the first product whose redirection key equals the key. A
        /// RequestError shows a generic popup. Other exceptions from the product call itself are
        /// not caught here.
        /// </summary>
        protected async Task GetOBProducts(string key)
        {
            try
            {
                Matrixx20Response<OBChooseProductResponse> response = await QuickOnBoardingManager.Instance.GetOBProducts();
                if (response.HasSuccess && response.Result.products.Count > 0)
                {
                    OnBoardingDataManager.Instance.OnboardingToken = response.Result.onboardingToken;
                    // Any exception while choosing, navigating to or logging the product ends the
                    // method without a message.
                    try
                    {
                        var product = response.Result.products.Where(item => item.redirectionKey == key).FirstOrDefault();
                        // A fixed-line product opens the FTTH map selection, and the stored FTTH
                        // form data is cleared after that navigation. Any other key opens SIM
                        // choice with the product as its parameter.
                        if (product.redirectionKey == "FIXED_LINE")
                        {
                            OnBoardingDataManager.Instance.OBSelectedProductType = product;
                            NavigateTo("FTTHMapSelectionView", NavigationStackMode.NORMAL);
                            HelperMethods.ClearFTTHFormData();
                        }
                        else
                        {
                            OnBoardingDataManager.Instance.OBSelectedProductType = product;
                            NavigateTo("OBChooseSIM", product, NavigationStackMode.NORMAL);
                        }
                        _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_PRODUCT, product.redirectionKey));
                    }
                    catch (Exception e)
                    {
                        return;
                    }
                }
            }
            catch (RequestError requestError)
            {
                ShowGenericErrorPopup(requestError.Message);
            }
        }

        /// <summary>
        /// Sends an onboarding analytics event as step 1, "Welcome", with the tapped button's name
        /// as cta_name. Failures are swallowed so analytics never interrupts navigation.
        /// </summary>
        public void LogButtonTapEvent(string flowName)
        {
            try
            {
                Dictionary<string, object> additionalAttributes = new Dictionary<string, object>
                {
                    [Globals.GoogleAnalyticsConstants.StepName] = "Welcome",
                    [Globals.GoogleAnalyticsConstants.StepNumber] = "1",
                    [Globals.GoogleAnalyticsConstants.Action] = "Button Tapped to Progress",
                    ["cta_name"] = flowName
                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, additionalAttributes);
            }
            catch (Exception e)
            {
                //ignored
            }
        }

        /// <summary>
        /// Any value that is neither DCRM nor MATRIX, including null, maps to EC.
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
        /// Every path through this method turns loading off, including the RequestError catch.
        /// </summary>
        protected async Task GetNewLandingScreenDetailsAsync()
        {
            try
            {
                IsLoading = true;
                Matrixx20Response<NewLandingPageResponse> response = await Matrixx20OnBoardingManager.NewLandingPageDetails();
                if (response.HasSuccess)
                {
                        isPrepaidFlow = response.Result.settings.prepaidFlow;
                        isPostpaidFlow = response.Result.settings.postpaidFlow;
                        isManualScanEnabled = response.Result.settings.isManualScanEnabled;
                        // The manager's manual-scan flag is forced off even though the response
                        // value is kept on isManualScanEnabled.
                        OnBoardingDataManager.Instance.IsManualScanEnabled = false;
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        IsToShowErrorMessageView = false;
                    }
                    else
                    {
                        IsToShowNewLandingMainLayout = true;
                        IsToShowNewLandingErrorMessageView = false;
                    }
                    // Setting null first means the following assignment is always a change from
                    // null, even if the same list instance comes back.
                    BannersList = null;
                    BannersList = response.Result.Banners;
                    // Only categories with at least one item are shown. For example, three
                    // categories with 2, 0 and 5 items give two rows.
                    CategorysList.Reset(response.Result.Categories.Where(arg => arg.Items.Count > 0));
                    LandingPageBannerCollection.Reset(response.Result.Banners);
                   
                    IsLoading = false;
                }
                else
                {
                    // An HTTP 302 result is treated as a forced update: the update view is
                    // presented with the response's error message.
                    if (response.RequestErrorType == RequestErrorTypeEnum.HTTP_CODE_302)
                    {
                        IsLoading = false;
                        NavigateTo("ForceUpdateView", response.ErrorMessage, NavigationStackMode.PRESENT);
                    }
                    else
                    {
                        IsLoading = false;
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                        {
                            IsToShowErrorMessageView = true;
                            ErrorMessageViewTitleText = response.ErrorMessage;
                        }
                        else
                        {
                            IsToShowNewLandingMainLayout = false;
                            IsToShowNewLandingErrorMessageView = true;
                            NewLandingErrorMessageViewTitleText = response.ErrorMessage;
                        }
                    }
                }
            }
            catch (RequestError requestError)
            {
                IsLoading = false;
                ShowGenericErrorPopup(requestError.Message);
            }
        }

        /// <summary>
        /// Same event shape as LogButtonTapEvent, with action "Screen Viewed" and no cta_name. It
        /// is called at the end of every LoadDataAsync.
        /// </summary>
        public void LogScreenViewedEvent()
        {
            try
            {
                Dictionary<string, object> additionalAttributes = new Dictionary<string, object>
                {
                    [Globals.GoogleAnalyticsConstants.StepName] = "Welcome",
                    [Globals.GoogleAnalyticsConstants.StepNumber] = "1",
                    [Globals.GoogleAnalyticsConstants.Action] = "Screen Viewed"
                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, additionalAttributes);
            }
            catch (Exception e)
            {
                //ignored
            }
        }

        /// <summary>
        /// VAS service inquiry header
        /// </summary>
        public string VASServicesHeaderLabel
        {
            get => _vasServicesHeaderLabel;
            set => Set(() => VASServicesHeaderLabel, ref _vasServicesHeaderLabel, value);
        }

        /// <summary>
        /// VAS Enter amount to give(0.031-63)
        /// </summary>
        public string EnterAmountLabel
        {
            get => _enterAmountLabel;
            set => Set(() => EnterAmountLabel, ref _enterAmountLabel, value);
        }
        /// <summary>
        /// VAS Amount limitaion
        /// </summary>
        public string AmountLimitationLabel
        {
            get => _amountLimitationLabel;
            set => Set(() => AmountLimitationLabel, ref _amountLimitationLabel, value);
        }
        /// <summary>
        /// VAS Service frequenc content
        /// </summary>
        public string FrequencyLabel
        {
            get => _frequencyLabel;
            set => Set(() => FrequencyLabel, ref _frequencyLabel, value);
        }

        /// <summary>
        /// VAS Service Header Image
        /// </summary>
        public string VASServicesHeaderImage
        {
            get => _vasServicesHeaderImage;
            set => Set(() => VASServicesHeaderImage, ref _vasServicesHeaderImage, value);
        }
        /// <summary>
        /// On non-iOS platforms, this flag and the error-view flag are always set as an opposite
        /// pair by the landing load.
        /// </summary>
        public bool IsToShowNewLandingMainLayout
        {
            get => _isToShowNewLandingMainLayout;
            set
            {
                Set(() => IsToShowNewLandingMainLayout, ref _isToShowNewLandingMainLayout, value);
            }
        }
        public bool IsToShowNewLandingErrorMessageView
        {
            get => _isToShowNewLandingErrorMessageView;
            set
            {
                Set(() => IsToShowNewLandingErrorMessageView, ref _isToShowNewLandingErrorMessageView, value);
            }
        }
        public string NewLandingErrorMessageViewTitleText
        {
            get => _newLandingErrorMessageViewTitleText;
            set
            {
                Set(() => NewLandingErrorMessageViewTitleText, ref _newLandingErrorMessageViewTitleText, value);
            }
        }
    }
}
