/*
 * Lets the user confirm a map location for a fixed-line order and checks which technologies are
 * offered there. The proceed command sends the Latitude and Longitude strings to
 * Matrixx20OnBoardingManager.GetAvailableTechnologies and keeps one offer per technology through
 * GetFilteredTechList. It stores the result in the shared
 * FiberOnboardingManager.Instance.FixedRequestData. LoadSubmissionData runs only when at least one
 * offer remains: it copies the coordinates into that same shared object and marks the app as
 * onboarding, and the screen then moves to plan selection. Labels come from the language manager
 * and are set both in the constructor and on each data load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json.Linq;
using Selfcare.DAL.Base;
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
using Xamarin.Essentials;

namespace Selfcare.PCL
{
	public class FTTHMapSelectionViewModel : Matrixx20OBNavigationViewModel
	{
		#region Members
		protected string _proceedButtonText;
        protected string _mapDescLabelText;
        protected string _selectedLabelText;
        protected string _mapPinImage;
        /// <summary>
        /// Latitude and Longitude are strings passed unchanged into the technology request and the
        /// shared request data, with no parsing or range check here.
        /// </summary>
        protected string _latitude;
        protected string _longitude;
        #endregion

        #region Properties
        public string ProceedButtonText
        {
            get { return _proceedButtonText; }
            set { Set(() => ProceedButtonText, ref _proceedButtonText, value); }
        }

        public string MapDescLabelText
        {
            get { return _mapDescLabelText; }
            set { Set(() => MapDescLabelText, ref _mapDescLabelText, value); }
        }
        public string SelectedLabelText
        {
            get { return _selectedLabelText; }
            set { Set(() => SelectedLabelText, ref _selectedLabelText, value); }
        }

        public string MapPinImage
        {
            get { return _mapPinImage; }
            set { Set(() => MapPinImage, ref _mapPinImage, value); }
        }
        public string Latitude
        {
            get { return _latitude; }
            set { Set(() => Latitude, ref _latitude, value); }
        }
        public string Longitude
        {
            get { return _longitude; }
            set { Set(() => Longitude, ref _longitude, value); }
        }
        #endregion

        #region Commands
        public RelayCommand ProceedButtonCommand { get; private set; }
        #endregion

        #region Command Methods
        private RelayCommand CreateProceedCommand()
		{
			// The lambda is an async void delegate, so IsLoading is the only sign of progress; the
			// finally block clears it on every path, including success and both catch blocks.
			return new RelayCommand(async () =>
			{
				IsLoading = true;
				_clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.PROCEED_WITH_SELECTED_LOCATION_BTN);
				try
				{
					Matrixx20Response<List<Matrixx20FixedTabItem>> response = await Matrixx20OnBoardingManager.GetAvailableTechnologies(new Matrixx20FixedTechnologyRequest
																																	{
																																		LATITUDE = Latitude,
																																		LONGITUDE = Longitude
																																	});
					if (response.HasSuccess)
					{
						_clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.GET_AVAILABLE_TECHNOLOGIES_SUCCESS);
						// The filtered list replaces any earlier value in the shared singleton,
						// even when it is null, so technologies from a previous lookup do not
						// survive a new one.
						FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies = GetFilteredTechList(response.Result);
                        // A null list (from a null or empty response) and an empty list are both
                        // treated as no coverage and shown as an alert instead of navigating.
                        if (FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies != null && FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies.Count > 0)
                        {
                            // Coordinates are written to shared state before NavigateTo, so the
                            // shared request data holds both the technologies and the coordinates
                            // of this lookup when navigation happens.
                            LoadSubmissionData();
                            NavigateTo("PlanSelectionView", NavigationStackMode.NORMAL);
                        } else
                        {
                            DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, new RelayCommand(() => {
                            _clevertapService?.PushPopupClickEventWithProperties(CleverTapConstants.PopupActionName.POPUP_OK);
                            }), _languageManager.Language.Error.TechnologiesNotAvailable);
                        }
                        
					}
					else
					{
                        _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.GET_AVAILABLE_TECHNOLOGIES_FAILURE);
                        DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, new RelayCommand(() => {
                            _clevertapService?.PushPopupClickEventWithProperties(CleverTapConstants.PopupActionName.POPUP_OK);
                        }), response.ErrorMessage);
					}
				}
				catch (RequestError exception)
				{
					// A RequestError's Message is shown as is; any other exception falls to the
					// generic something-went-wrong text below.
					IsLoading = false;
					DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, exception.Message);
				}
				catch (Exception)
				{
					IsLoading = false;
					DialogService.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
				}
				finally
				{
					IsLoading = false;
				}
			});
		}
        #endregion

        #region Constructor
        public FTTHMapSelectionViewModel() : base()
		{
			try
			{
				CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
				CurrentOnboardingProgress = 15;
				FooterType = OnboardingFooterTypeEnum.LOCATIONPICK;
				LoadLabels();
				ProceedButtonCommand = CreateProceedCommand();
            }
			catch (Exception)
			{

			}
		}
		#endregion

		#region Methods
		public override async Task LoadDataAsync()
        {
            IsLoading = true;
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.APPLY_FOR_HOME_BROADBAND);
            // Labels are set again after the base load, so they reflect the language manager's
            // state at load time and not only at construction.
            await base.LoadDataAsync();
            LoadLabels();
            IsLoading = false;
        }
        #endregion

        #region Helper Methods
        protected void LoadLabels()
        {
            try
			{
                TitleView = _languageManager.Language.Title.OnBoarding.YourLocationTitle;
                TitleViewColor = "#211e20";

                ProceedButtonText = _languageManager.Language.BtnLabel.ProceedSelectedLocation;
                MapDescLabelText = _languageManager.Language.Label.MapDesc;
                SelectedLabelText = _languageManager.Language.Label.SelectedLocation;
                MapPinImage = PclImages.MapPin_Icon;
			}
			catch (Exception)
			{
                
			}
		}

		/// <summary>
		/// Keeps the first item seen for each AvailableService.Technology value and drops later
		/// duplicates. For example, items with technologies A, B, A give two items: the first A and
		/// the B. A null or empty input returns null. Any exception, such as from a null Technology
		/// key, is swallowed. The list is then returned as built so far, which is still empty,
		/// because items are copied out only after the dictionary loop ends.
		/// </summary>
		private List<Matrixx20FixedTabItem> GetFilteredTechList(List<Matrixx20FixedTabItem> matrixx20FixedTabItems)
		{
			List<Matrixx20FixedTabItem> matrixx20FixedTabItemList = null;
			Dictionary<string, Matrixx20FixedTabItem> matrixx20FixedTabItemDictionary = null;
            try
            {
				List<Matrixx20FixedTabItem> fixedTabItems = matrixx20FixedTabItems;
				if (fixedTabItems != null && fixedTabItems.Count() > 0)
				{
					matrixx20FixedTabItemDictionary = new Dictionary<string, Matrixx20FixedTabItem>();
					matrixx20FixedTabItemList = new List<Matrixx20FixedTabItem>();
					foreach (Matrixx20FixedTabItem fixedTabItem in fixedTabItems)
					{
						if (!matrixx20FixedTabItemDictionary.ContainsKey(fixedTabItem.AvailableService.Technology))
						{
							matrixx20FixedTabItemDictionary.Add(fixedTabItem.AvailableService.Technology, fixedTabItem);
						}
					}
					foreach(KeyValuePair<string, Matrixx20FixedTabItem> item in matrixx20FixedTabItemDictionary)
                    {
						matrixx20FixedTabItemList.Add(item.Value);
					}
				}
			}
			catch (Exception)
			{
				
			}
			return matrixx20FixedTabItemList;
		}
		
		/// <summary>
		/// Records the chosen coordinates in the shared fixed-line request and sets the global
		/// onboarding flag that NewLandingPagePostLoginViewModel.LoadDataAsync clears again.
		/// </summary>
		private void LoadSubmissionData()
		{
			try
			{
				FiberOnboardingManager.Instance.FixedRequestData.latitude = Latitude;
				FiberOnboardingManager.Instance.FixedRequestData.longitude = Longitude;
				Globals.IsInTheOnboarding = true;
			}
			catch (Exception)
			{
				
			}
		}
		#endregion
	}
}
