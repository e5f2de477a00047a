/*
 * Runs the onboarding screen where the user picks a product. On load it fetches the product list
 * from QuickOnBoardingManager, saves the returned onboarding token in the OnBoardingDataManager
 * singleton and fills the bound collection. If the call fails or returns no products, it shows the
 * error view instead. A tap stores the chosen product in that same singleton and opens either the
 * fixed-line map flow or SIM selection. Cleanup clears the stored choice again, and nearly every
 * step catches its own exceptions so a failure leaves the screen in place.
 */
using System;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using System.Threading.Tasks;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using static Selfcare.Utils.Globals;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.ViewModels.AfterSales
{
	public class OBChooseProductViewModel : Matrixx20BaseNavigationViewModel
	{
		/// <summary>
		/// Bound product list; it is emptied at the start of every load and replaced as a whole by
		/// GetOBProducts.
		/// </summary>
		public Selfcare.PCL.Extensions.FastObservableCollection<OBChooseProduct> OBChooseProductItemList { get; set; }

		public OBChooseProductViewModel()
		{
			try
			{
				this.NavigationBarColor = "#FFFFFF";
				this.BackgroundColor = "#FFFFFF";
				this.TitleViewColor = "#000000";
				this.IsToShowOBProgressBar = true;
				this.OBProgressBarProgress = 20;
				this.OBChooseProductItemList = new Selfcare.PCL.Extensions.FastObservableCollection<OBChooseProduct>();
				this.IsToShowErrorMessageView = false;
                base._clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.OB_PRODUCT);
            }
            catch (Exception)
			{
			}
		}

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            try
            { 
                TitleView = base._languageManager.Language.Title.OnBoarding.CHOOSEPRODUCT;
                // Clearing first means a failed or empty fetch leaves no items from an earlier
                // load on screen.
                this.OBChooseProductItemList.ClearAll();
                IsLoading = true;
                LogScreenViewedEvent();
                await GetOBProducts();
                this.IsLoading = false;
            }
            catch (Exception)
            {
                // IsLoading is also reset here so the spinner does not stay on when any step above
                // throws.
                this.IsLoading = false;
            }
        }

        public void ChooseProductClicked(OBChooseProduct oBChooseProduct)
        {
            // The analytics call sits outside the try, so the argument must not be null: its title
            // is read before any exception is caught.
            LogActionTapEvent(oBChooseProduct.title);
            try
            {
                // Only the exact key "FIXED_LINE" leads to the map flow; any other key, null
                // included, goes to SIM choice with the product passed as the navigation
                // parameter.
                if(oBChooseProduct.redirectionKey == "FIXED_LINE")
                {
                    OnBoardingDataManager.Instance.OBSelectedProductType = oBChooseProduct;
                    NavigateTo("FTTHMapSelectionView");
                    // The saved fixed-line form data is cleared each time this path is chosen,
                    // after the navigation request.
                    HelperMethods.ClearFTTHFormData();
                }
                else
                {
                    OnBoardingDataManager.Instance.OBSelectedProductType = oBChooseProduct;
                    NavigateTo<OBChooseProduct>("OBChooseSIM", oBChooseProduct);
                }
                
                // The event name is built by formatting the redirection key into the constant; it
                // is only sent if nothing above threw.
                base._clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_PRODUCT, oBChooseProduct.redirectionKey));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A successful call with at least one product stores the token and replaces the list. A
        /// successful call with zero products, or a failed call, shows the error view with
        /// result.ErrorMessage. Only RequestError is caught here; other exceptions reach the catch
        /// in LoadDataAsync.
        /// </summary>
        protected async Task GetOBProducts()
        {
            try
            {
                var result = await QuickOnBoardingManager.Instance.GetOBProducts();
                if (result.HasSuccess)
                {
                    if (result.Result.products.Count > 0)
                    {
                        this.IsToShowErrorMessageView = false;
                        // Kept in the shared OnBoardingDataManager singleton, so it outlives this
                        // view model.
                        OnBoardingDataManager.Instance.OnboardingToken = result.Result.onboardingToken;
                        this.OBChooseProductItemList.Reset(result.Result.products);
                    }
                    else
                    {
                        this.IsToShowErrorMessageView = true;
                        this.ErrorMessageViewTitleText = result.ErrorMessage;
                    }
                }
                else
                {
                    this.IsToShowErrorMessageView = true;
                    this.ErrorMessageViewTitleText = result.ErrorMessage;
                }
            }
            catch (RequestError error)
            {
                ShowGenericErrorPopup(error.Message);
            }
        }

		public override void Cleanup()
		{
			// The shared selection is cleared before base cleanup, so a later screen never sees a
			// stale product from this one.
			OnBoardingDataManager.Instance.OBSelectedProductType = null;
			base.Cleanup();
		}

		#region GoogleAnalytics
		public void LogScreenViewedEvent()
		{
			try
			{
				// Step name and number are fixed for this screen; LogActionTapEvent sends the same
				// pair plus the product title.
				Dictionary<string, object> keyValues = new Dictionary<string, object>(){
					{GoogleAnalyticsConstants.StepName, "Choose a Product"},
					{GoogleAnalyticsConstants.StepNumber, "2"},
					{GoogleAnalyticsConstants.Action, "Screen Viewed"},
				};
                base._googleAnalyticsService?.PushGA4EventWithProperties(GoogleAnalyticsConstants.Onboarding, keyValues);
            }
			catch (Exception)
			{

			}
		}

		public void LogActionTapEvent(string flowName)
		{
			try
			{
				Dictionary<string, object> keyValues = new Dictionary<string, object>(){
					{GoogleAnalyticsConstants.StepName, "Choose a Product"},
					{GoogleAnalyticsConstants.StepNumber, "2"},
					{GoogleAnalyticsConstants.Action, "Button Tapped to Progress"},
					{GoogleAnalyticsConstants.ProductName, flowName},
				};
                base._googleAnalyticsService?.PushGA4EventWithProperties(GoogleAnalyticsConstants.Onboarding, keyValues);
            }
			catch (Exception)
			{

			}
		}
		#endregion
        /// <summary>
        /// Returns EC only when the string equals Globals.EC exactly; any other value, null
        /// included, maps to MATRIX.
        /// </summary>
        public OnBoardLineTypeEnum GetOnboardingLineType(string lineType)
        {
            if (lineType == Selfcare.Utils.Globals.EC)
            {
                return OnBoardLineTypeEnum.EC;
            }
            else
            {
                return OnBoardLineTypeEnum.MATRIX;
            }
        }
    }
}
