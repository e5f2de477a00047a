/*
 * View model for choosing which ID document the onboarding user will scan: a passport by default,
 * or a national ID of the selected country. LoadDataAsync resets the choice to passport and loads
 * the country list and option titles through QuickOnBoardingManager. The country list always
 * begins with a placeholder item. Picking a country maps its code to a DocumentType, and the scan
 * button passes that type to GetTokenFromVeltezo, whose result comes back through
 * VeltezoCallBackCommand.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.ViewModels.Base;
using Plugin.Media;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Models;
using Xamarin.Essentials;
using Selfcare.PCL.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MvvmValidation;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikCore.Managers;

namespace Selfcare.PCL
{
    /// <summary>
    /// Builds on BasePlanSelectionListViewModel, which supplies the loading, footer, error view and
    /// language members used here.
    /// </summary>
    public class OBSelectIDViewModel : BasePlanSelectionListViewModel
    {
        #region setters and getters

        /// <summary>
        /// Button title
        /// </summary>
        protected string _btnTitle;

        /// <summary>
        /// Button title
        /// </summary>
        public string ButtonTitle
        {
            get
            {
                return _btnTitle;
            }

            set
            {
                Set(() => ButtonTitle, ref _btnTitle, value);
            }
        }


        /// <summary>
        /// Its first item is always the placeholder entry; each successful load replaces the whole
        /// contents.
        /// </summary>
        private FastObservableCollection<CountryPickerItem> _collectionCountry;

        /// <summary>
        /// Countries list
        /// </summary>
        public FastObservableCollection<CountryPickerItem> CollectionCountry
        {
            get { return _collectionCountry; }
            set
            {
                Set(() => CollectionCountry, ref _collectionCountry, value);
            }
        }

        /// <summary>
		/// country Placeholder
		/// </summary>
		protected string _countryPlaceholder;

        /// <summary>
		/// country Placeholder
		/// </summary>
		public string CountryPlaceholder
        {
            get
            {
                return _countryPlaceholder;
            }

            set
            {
                Set(() => CountryPlaceholder, ref _countryPlaceholder, value);
            }
        }

        /// <summary>
		/// country
		/// </summary>
		protected CountryPickerItem _selectedCountry;

        /// <summary>
        /// selected country of the drop down
        /// </summary>
        public CountryPickerItem SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }
            set
            {
                // The backing field is updated before the checks below, so _selectedCountry
                // already holds the new value when the switch reads it.
                Set(() => SelectedCountry, ref _selectedCountry, value);
                try
                {
                    // The placeholder item has Code "SELECT", which is not null, so selecting it
                    // also takes this branch. It matches no case, so _documentType keeps its
                    // previous value.
                    if (value != null && value.Code != null)
                    {
                        CountryHasBeenSelected = true;
                        CountryPlaceholder = _selectedCountry.ItemName;
                        IsFooterEnabled = true;
                        // For example, Code "KWT" sets KuwaitID. Any code not listed leaves
                        // _documentType unchanged, which is Passport right after a load.
                        switch (_selectedCountry.Code)
                        {
                            case "BHR":
                                _documentType = DocumentType.BahrainID;
                                break;
                            case "KWT":
                                _documentType = DocumentType.KuwaitID;
                                break;
                            case "QAT":
                                _documentType = DocumentType.QatarID;
                                break;
                            case "KSA":
                                _documentType = DocumentType.SaudiID;
                                break;
                            case "UAE":
                                _documentType = DocumentType.UaeID;
                                break;
                        }
                    }
                    else
                    {
                        // A null selection restores the placeholder text from the first item and
                        // marks no country as selected. It does not reset _documentType.
                        if(CollectionCountry?.Count >= 1)
                        {
                            CountryPlaceholder = CollectionCountry[0].ItemName;
                            CountryHasBeenSelected = false;
                        }
                    }
                }
                catch (Exception e)
                {
                }
			}
		}

        /// <summary>
        /// countries been selected
        /// </summary>
        protected bool _ccountryBeenSelected;

        /// <summary>
        /// whether a country has been selected
        /// </summary>
        public bool CountryHasBeenSelected
        {
            get
            {
                return _ccountryBeenSelected;
            }

            set
            {
                Set(() => CountryHasBeenSelected, ref _ccountryBeenSelected, value);
            }
        }

        private FastObservableCollection<OptionsDetails> _collectionOption;

        /// <summary>
        /// ID options list
        /// </summary>
        public FastObservableCollection<OptionsDetails> CollectionOption
        {
            get { return _collectionOption; }
            set
            {
                Set(() => CollectionOption, ref _collectionOption, value);
            }
        }

        protected string _passortTitle;
        public string PassortTitle
        {
            get { return _passortTitle; }
            set { Set(() => PassortTitle, ref _passortTitle, value); }
        }
        protected string _gCCIDTitle;
        public string GCCIDTitle
        {
            get { return _gCCIDTitle; }
            set { Set(() => GCCIDTitle, ref _gCCIDTitle, value); }
        }
        /// <summary>
        /// This is the document type GoToProceed sends to the scanner. It defaults to Passport and
        /// is reset to Passport on each load.
        /// </summary>
        public DocumentType _documentType = DocumentType.Passport;
        #endregion

        #region public methods

        /// <summary>
        /// Contructor
        /// </summary>
        public OBSelectIDViewModel()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            IsToHideBackButton = true;
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            IsToShowErrorMessageView = false;
            // The collection starts with the placeholder item, so the picker has an entry before
            // the server list arrives.
            CountryPlaceholder = _languageManager.Language.Placeholder.Country;
            CollectionCountry = new FastObservableCollection<CountryPickerItem>()
            {
                new CountryPickerItem()
                {
                    Code ="SELECT",
                    ItemName = _languageManager.Language.Placeholder.Country,
                    EngText = _languageManager.Language.Placeholder.Country
                }
            };

            CollectionOption = new FastObservableCollection<OptionsDetails>();

            // The scan button is wired to the continue command, which runs GoToProceed.
            ScanButtonCommand = CreateContinueButtonCommand();
        }


        /// <summary>
        /// Load Binding Data
        /// </summary>
        /// <returns></returns>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            try
            {
                CountryPlaceholder = _languageManager.Language.Placeholder.Country;
                ButtonTitle = _languageManager.Language.BtnLabel.ScanYourPassportButtonText.ToUpper();
                IsLoading = true;
                // The footer is enabled before any country is picked, so the user can start a
                // passport scan straight away.
                IsFooterEnabled = true;
                CountryHasBeenSelected = false;

                // Resetting to Passport keeps a country chosen earlier from carrying its document
                // type into a new visit; SelectedCountry itself is not cleared.
                _documentType = DocumentType.Passport;
                await GetOBSelectID();
            }
            catch (Exception e1)
            {
                IsLoading = false;
            }
            // Clears the loading indicator on both the success path and the failure path.
            IsLoading = false;
        }

        /// <summary>
        /// Loads the ID countries and options
        /// </summary>
        public async Task<OBSelectIDResponse> GetOBSelectID()
        {
            // The response stays null if the call throws, so the method then returns null.
            Matrixx20Response<OBSelectIDResponse> response = null;
            List<CountryPickerItem> auxCountries = new List<CountryPickerItem>();
            // The list given to Reset holds the placeholder first, followed by the server
            // countries in response order.
            auxCountries = new List<CountryPickerItem>()
            {
                 new CountryPickerItem() { Code = "SELECT", ItemName = _languageManager.Language.Placeholder.Country, EngText = _languageManager.Language.Placeholder.Country }
            };

            try
            {
                response = await QuickOnBoardingManager.Instance.GetOBIdPassportCountryDetails();
                if (response.HasSuccess)
                {
                    // An empty country list leaves the current collection as it is.
                    if (response.Result.countries.Count > 0)
                    {
                        IsToShowErrorMessageView = false;
                        foreach (var item in response.Result.countries)
                        {
                            auxCountries.Add(new CountryPickerItem() { Code = item.countryCode, ItemName = item.countryName, EngText = item.countryName });
                        }
                        CollectionCountry.Reset(auxCountries);
                    }
                    
                    // The first option names the passport title and the second the GCC ID title;
                    // an empty name keeps the existing title.
                    if(response.Result.options.Count > 0)
                    {
                        IsToShowErrorMessageView = false;
                        if (!string.IsNullOrEmpty(response.Result.options[0].optionName)) 
                        { 
                            PassortTitle = response.Result.options[0].optionName; 
                        }
                        if(!string.IsNullOrEmpty(response.Result.options[1].optionName))
                        {
                            GCCIDTitle = response.Result.options[1].optionName;
                        }
                    }
                }
                else
                {
                    // A failed response shows the error view with the response's ErrorMessage.
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = response.ErrorMessage;
                }

            }
            catch (RequestError error)
            {
                // Only RequestError becomes a popup; other exceptions propagate to the catch in
                // LoadDataAsync.
                ShowGenericErrorPopup(error.Message);
            }

            return response?.Result;
        }

        #endregion

        #region Commands
        public RelayCommand ScanButtonCommand { get; set; }

        //Method to create scan command
        private RelayCommand CreateContinueButtonCommand()
        {
            // The loading indicator covers the whole of GoToProceed, including the scan start.
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                await GoToProceed();
                IsLoading = false;
            },false);
        }

        /// <summary>
        /// Any exception raised while starting the scan is caught here, so the command still clears
        /// IsLoading.
        /// </summary>
        public async Task GoToProceed()
        {
            try
            {
                // Starts the document scan with the current document type; the result comes back
                // through VeltezoCallBackCommand.
                await GetTokenFromVeltezo(false, VeltezoCallBackCommand,"",false, new VeltezoConfigurations 
                { 
                    documentType = _documentType
                });
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Callback command for the Veltezo result
        /// </summary>
        public RelayCommand<(Matrixx20GetJWTResultFromVeltezoResponse, string)> VeltezoCallBackCommand { get; set; }

        /// <summary>
        /// Command that is fired to start loader
        /// </summary>
        public RelayCommand StartLoaderCommand { get; set; }

        #endregion

    }


}
