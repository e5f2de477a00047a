/*
 * Drives the address step of a company registration flow. It fills a city picker from the login
 * manager's lookup data, collects a city, PO box and PC code, and validates them. It then saves
 * them into the shared company details before moving on to document upload. The constructor
 * registers the view model as the current AddressForm step and builds NextCommand. LoadDataAsync
 * loads the labels, the city list and the validation rules, and it does this only once until Clean
 * resets the dataLoaded flag. Picking a city also fills the PC code from that city's Other value,
 * so the two fields stay linked.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json.Serialization;
using Plugin.Media;
using Selfcare.B2B.BL.Manager;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Xamarin.Essentials;
using Selfcare.PCL.Resources;

namespace Selfcare.PCL
{
    public class CompanyAddressViewModel : B2BBaseNavigationViewModel, IB2BBaseSteps
    {
        #region Private Fields

        /// <summary>
        /// Login manager resolved from the IoC container. Its CompanyDetails, LookUpData and
        /// registration status are read here, and CompanyDetails and the status are also written
        /// here.
        /// </summary>
        IB2BLoginManager _loginManager;
        /// <summary>
        /// Set at the end of LoadDataAsync so later loads skip rebuilding the labels, cities and
        /// rules; Clean sets it back to false.
        /// </summary>
        private bool dataLoaded;

        #endregion
        #region Observable Objects

        private string _title;
        private string _companyRegistrationAddressNoteLabel;
        private string _requiredLabel;
        private string _cityLabel;
        private string _selectCityHolderText;
        private string _poboxLabel;
        private string _poboxHolderText;
        private string _pccodeLabel;
        private string _pccodeHolderText;
        private string _nextButtonText;
        private FastObservableCollection<CymevikWidgetsElements.Base.Matrixx20PickerItem> _cityList;
        private CymevikWidgetsElements.Base.Matrixx20PickerItem _selectedCity;
        protected bool _cityHasBeenSelected;
        protected bool _poBoxHasBeenSelected;
        private string _selectedPcCode;
        protected bool _pcCodeHasBeenSelected;
        protected string _enteredPOBox;

        #endregion

        #region Public Properties

        #region Observable Properties

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                Set(() => this.Title, ref _title, value);
            }
        }
        public string CompanyRegistrationAddressNoteLabel
        {
            get
            {
                return _companyRegistrationAddressNoteLabel;
            }
            set
            {
                Set(() => this.CompanyRegistrationAddressNoteLabel, ref _companyRegistrationAddressNoteLabel, value);
            }
        }
        public string RequiredLabel
        {
            get
            {
                return _requiredLabel;
            }
            set
            {
                Set(() => this.RequiredLabel, ref _requiredLabel, value);
            }
        }
        public string CityLabel
        {
            get
            {
                return _cityLabel;
            }
            set
            {
                Set(() => this.CityLabel, ref _cityLabel, value);
            }
        }
        public string SelectCityHolderText
        {
            get
            {
                return _selectCityHolderText;
            }
            set
            {
                Set(() => this.SelectCityHolderText, ref _selectCityHolderText, value);
            }
        }
        public string POBoxLabel
        {
            get
            {
                return _poboxLabel;
            }
            set
            {
                Set(() => this.POBoxLabel, ref _poboxLabel, value);
            }
        }
        public string POBoxHolderText
        {
            get
            {
                return _poboxHolderText;
            }
            set
            {
                Set(() => this.POBoxHolderText, ref _poboxHolderText, value);
            }
        }
        public string PCCodeLabel
        {
            get
            {
                return _pccodeLabel;
            }
            set
            {
                Set(() => this.PCCodeLabel, ref _pccodeLabel, value);
            }
        }
        public string PCCodeHolderText
        {
            get
            {
                return _pccodeHolderText;
            }
            set
            {
                Set(() => this.PCCodeHolderText, ref _pccodeHolderText, value);
            }
        }
        public string NextButtonText
        {
            get
            {
                return _nextButtonText;
            }
            set
            {
                Set(() => this.NextButtonText, ref _nextButtonText, value);
            }
        }
        public FastObservableCollection<CymevikWidgetsElements.Base.Matrixx20PickerItem> CityList
        {
            get
            {
                return _cityList;
            }
            set
            {
                Set(() => this.CityList, ref _cityList, value);
            }
        }
        public CymevikWidgetsElements.Base.Matrixx20PickerItem SelectedCity
        {
            get
            {
                return _selectedCity;
            }
            set
            {
                Set(() => this.SelectedCity, ref _selectedCity, value);
                // Choosing a city marks it as selected and shows its name in place of the
                // placeholder. It also copies its Other value into SelectedPcCode, whose setter in
                // turn marks the PC code as selected. ItemName and Other are read from value
                // directly, so the assigned item must not be null.
                CityHasBeenSelected = true;
                SelectCityHolderText = value.ItemName;
                SelectedPcCode = value.Other;
            }
        }
        public bool CityHasBeenSelected
        {
            get
            {
                return _cityHasBeenSelected;
            }
            set
            {
                Set(() => this.CityHasBeenSelected, ref _cityHasBeenSelected, value);
            }
        }
        public bool PoBoxHasBeenSelected
        {
            get
            {
                return _poBoxHasBeenSelected;
            }
            set
            {
                Set(() => this.PoBoxHasBeenSelected, ref _poBoxHasBeenSelected, value);
            }
        }
        public string SelectedPcCode
        {
            get
            {
                return _selectedPcCode;
            }
            set
            {
                Set(() => this.SelectedPcCode, ref _selectedPcCode, value);
                // Set on every assignment, including an empty string, so after Clean this flag
                // still reads true.
                PcCodeHasBeenSelected = true;
            }
        }
        public bool PcCodeHasBeenSelected
        {
            get
            {
                return _pcCodeHasBeenSelected;
            }
            set
            {
                Set(() => this.PcCodeHasBeenSelected, ref _pcCodeHasBeenSelected, value);
            }
        }
        public string EnteredPOBox
        {
            get
            {
                return _enteredPOBox;
            }
            set
            {
                Set(() => this.EnteredPOBox, ref _enteredPOBox, value);
            }
        }

        #endregion

        #endregion

        #region ctor

        public CompanyAddressViewModel()
        {
            _loginManager = SimpleIoc.Default.GetInstance<IB2BLoginManager>();

            // Back is hidden and close is shown; chat and cart are hidden and help is shown, each
            // second flag derived from the first so the pair stays opposite.
            IsToHideBackButton = true;
            IsToHideCloseButton = !IsToHideBackButton;
            IsToHideChatButton = true;
            IsToHideCartButton = true;
            IsToHideHelpButton = !IsToHideChatButton;
            NavigationBarColor = "#FFFFFF";
            TitleViewColor = "#000000";
            ShowExitConfirmDialog = true;
            // Built once here; the command reads the form fields only when it executes.
            NextCommand = GoToNextPage();
            // Records this instance as the current page at the AddressForm step in the shared
            // navigation-steps singleton, passing the step as an int.
            XamarinUtils.Patterns.Singleton<B2BNavigationSteps>.Instance.SetCurrentPage(this, (int)B2BNavigationSteps.CompanyRegistration.AddressForm);
        }

        #endregion

        #region Public Methods

        public override async Task LoadDataAsync()
        {
            // The base load runs every time, even when this step's own data is already loaded and
            // the method returns early.
            await base.LoadDataAsync();
            if (dataLoaded)
            {
                return;
            }
            IsLoading = true;
            // Labels are set first because the placeholder row below takes its text from
            // SelectCityHolderText.
            LoadLabels();

            try
            {
                CityList = new FastObservableCollection<CymevikWidgetsElements.Base.Matrixx20PickerItem>();
                // Index 0 holds a placeholder row with only ItemName set, so the picker shows the
                // prompt first; real cities follow from index 1.
                CityList.Insert(0, new CymevikWidgetsElements.Base.Matrixx20PickerItem() { ItemName = SelectCityHolderText });
                // With no lookup data the list keeps only the placeholder row.
                if (_loginManager.LookUpData != null)
                {
                    foreach (Data c in _loginManager.LookUpData.City)
                    {
                        // DisplayText is what the picker shows. The plain Text is kept as EngText,
                        // and Other is later copied into SelectedPcCode when the city is picked.
                        CityList.Add(new CymevikWidgetsElements.Base.Matrixx20PickerItem() { ItemName = c.DisplayText, Id = c.Id, Other = c.Other, EngText = c.Text });
                    }
                }
                // Raised explicitly after the items are added, since the CityList setter notified
                // while the list held only the placeholder.
                this.RaisePropertyChanged("CityList");
            }
            catch (Exception)
            {
                // A failure while building the list only shows a generic alert. Loading still
                // finishes below and the page is marked loaded, so it isn't retried until Clean.
                elvivia.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
            }
            IsLoading = false;
            // Runs only when this load wasn't skipped, so rules are added once per load cycle.
            AddValidationRules();
            dataLoaded = true;
        }

        /// <summary>
        /// Copies every display string from the current language into the bound properties. This
        /// includes SelectCityHolderText, which the SelectedCity setter later overwrites with the
        /// picked city's name.
        /// </summary>
        void LoadLabels()
        {
            Title = _languageManager.Language.Title.CompanyBillingAddressTitle;
            CompanyRegistrationAddressNoteLabel = _languageManager.Language.Label.CompanyRegistrationAddressNoteLabel;
            RequiredLabel = _languageManager.Language.Label.Required;
            CityLabel = _languageManager.Language.Label.City;
            POBoxLabel = _languageManager.Language.Label.POBox;
            PCCodeLabel = _languageManager.Language.Label.PCCode;
            SelectCityHolderText = _languageManager.Language.Placeholder.SelectCityPlaceHolder;
            POBoxHolderText = _languageManager.Language.Placeholder.EnterPOBoxPlaceHolder;
            PCCodeHolderText = _languageManager.Language.Placeholder.SelectPCCodePlaceHolder;
            NextButtonText = _languageManager.Language.BtnLabel.Next;
        }


        /// <summary>
        /// Adds three rules on top of the base ones: the picked city must have a non-empty
        /// ItemName, and the PO box and PC code must be non-empty. Each message is read from the
        /// language when the rule runs. Any exception while adding rules is caught and ignored.
        /// </summary>
        protected override void AddValidationRules()
        {
            base.AddValidationRules();
            try
            {
                // SelectedCity?.ItemName makes the rule fail instead of throw when no city has
                // been picked yet.
                Validator.AddRule(() => SelectedCity, () => MvvmValidation.RuleResult.Assert(!ValidateFields.IsEmpty(SelectedCity?.ItemName), _languageManager.Language.Error.ValidationInvalidCity));
                Validator.AddRule(() => EnteredPOBox, () => MvvmValidation.RuleResult.Assert(!ValidateFields.IsEmpty(EnteredPOBox), _languageManager.Language.Error.ValidationInvalidPOBox));
                Validator.AddRule(() => SelectedPcCode, () => MvvmValidation.RuleResult.Assert(!ValidateFields.IsEmpty(SelectedPcCode), _languageManager.Language.Error.ValidationInvalidPCCode));
            }
            catch (Exception ex)
            {
                var message = ex.Message;

            }
        }

        /// <summary>
        /// Writes the form values into the shared CompanyDetails and sends them to the server,
        /// returning true only when the response carries a non-empty UserId. It returns false
        /// without any call when CompanyDetails is null, and false after an alert when a call
        /// throws.
        /// </summary>
        async Task<bool> SaveCompanyDetails()
        {
            bool status = false;
            if (_loginManager.CompanyDetails != null)
            {
                try
                {
                    // The city is stored with both texts: Text from EngText and TextAr from the
                    // displayed ItemName. SelectedCity is read without a null check, so a missing
                    // city ends in the generic alert below.
                    _loginManager.CompanyDetails.City = new Data()
                    {
                        Id = SelectedCity.Id,
                        Text = SelectedCity.EngText,
                        TextAr = SelectedCity.ItemName,
                        Other = SelectedCity.Other
                    };
                    _loginManager.CompanyDetails.POBox = EnteredPOBox;
                    _loginManager.CompanyDetails.PCCode = SelectedPcCode;
                    IsLoading = true;
                    // A Rejected or Cancel registration is first reported through
                    // UpdateCompanyCancellation and set to NotStarted before the save runs. If
                    // that call throws, the save is skipped and the status stays unchanged.
                    if (_loginManager.CompanyRegistartionStatus == CompanyRegistartionStatus.Rejected ||
                        _loginManager.CompanyRegistartionStatus == CompanyRegistartionStatus.Cancel)
                    {
                        await B2BServiceManager.UpdateCompanyCancellation();
                        _loginManager.CompanyRegistartionStatus = CompanyRegistartionStatus.NotStarted;
                    }
                    var response = await B2BServiceManager.SaveCompanyDetails(_loginManager.CompanyDetails);
                    // Success depends only on the UserId. For example, a response whose UserId is
                    // an empty string yields false without any alert.
                    if (response != null && !String.IsNullOrEmpty(response.UserId))
                    {

                        status = true;
                    }
                    IsLoading = false;
                }
                catch (Selfcare.DAL.Base.RequestError e)
                {
                    IsLoading = false;
                    // Request errors show the server's own message; any other exception shows the
                    // generic text.
                    elvivia.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, e.Message);
                }
                catch (Exception)
                {
                    IsLoading = false;
                    elvivia.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Error.SomethingWentWrong);
                }
                finally
                {
                    // Clears the loading indicator on every path, including success and a caught
                    // error.
                    IsLoading = false;
                }
            }
            return status;
        }

        /// <summary>
        /// Resets the form by emptying the PO box, PC code and city list and clearing dataLoaded,
        /// so the next LoadDataAsync rebuilds labels, cities and rules. SelectedCity and
        /// CityHasBeenSelected keep their values.
        /// </summary>
        public void Clean()
        {
            EnteredPOBox = string.Empty;
            SelectedPcCode = string.Empty;
            CityList = new FastObservableCollection<CymevikWidgetsElements.Base.Matrixx20PickerItem>();
            dataLoaded = false;
        }

        #endregion

        #region NEXT_COMMAND
        public RelayCommand NextCommand { get; private set; }

        /// <summary>
        /// Builds the Next command. It ignores taps while IsBusy is set, validates the form with
        /// ValidateModel, then saves the details. It opens the document upload page only when
        /// saving succeeded; a failed validation or save leaves the user on this page.
        /// </summary>
        RelayCommand GoToNextPage()
        {
            return new RelayCommand(async () =>
            {
                if (IsBusy)
                {
                    return;
                }
                IsBusy = true;
                var isFormValid = await ValidateModel();
                if (isFormValid)
                {
                    var status = await SaveCompanyDetails();
                    if (status)
                    {
                        NavigateTo(ViewModelLocator.DocumentUploadView, NavigationStackMode.NORMAL);
                    }
                }
                // Cleared only after validation and saving finish, so a second tap during the
                // request is ignored.
                IsBusy = false;
            });
        }
        #endregion
    }
}
