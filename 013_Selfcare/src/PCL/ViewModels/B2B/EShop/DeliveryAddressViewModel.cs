/*
 * Drives a delivery-address form whose city, governorate and wilayat pickers are filled from
 * service calls and whose text fields are validated before the address is stored. LoadDataAsync
 * must run first: it rebuilds the three picker lists, each with a placeholder entry at index 0,
 * awaits LoadCities to fill them, and then either restores the DeliveryAddressModel kept on the
 * shared IB2BEShopManager or resets every field. The selection setters keep the "has been
 * selected" flags and the holder texts in step with the chosen items. NextButtonCommand validates
 * the form, replaces the manager's DeliveryAddressModel with the current values and navigates
 * back, so the next LoadDataAsync on this screen restores what was entered.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using MvvmValidation;
using Selfcare.B2B.BL.Manager;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    /// <summary>
    /// Members not declared here, such as _languageManager, _navigationService, Validator,
    /// ValidateModel, IsLoading, IsB2BOnboardingUser and the IsToHide flags, come from the base
    /// class chain.
    /// </summary>
    public class DeliveryAddressViewModel : B2BBaseSideMenuViewModel
    {
        /// <summary>
        /// Resolved from the SimpleIoc container; its DeliveryAddressModel property is the only
        /// place this view model reads a saved address from or writes one to.
        /// </summary>
        private IB2BEShopManager _eshopManager;


        private string _deliveryAddressTextLabel;
        private string _villaApartmemtNumberTextLabel;
        private string _wayNumberTextLabel;
        private string _cityTextLabel;
        private string _cityHolderText;
        private string _wilayatHolderText;
        private string _governorateHolderText;
        private string _wilayatTextLabel;
        private string _governorateTextLabel;
        private string _landmarkAndDeliveryInstructionsTextLabel;
        private string _nextButtonText;
        private string _backButtonText;
        private string _villaApartmentNumber;
        private string _wayNumber;
        private FastObservableCollection<Matrixx20PickerItem> _cities;
        private Matrixx20PickerItem _selectedCity;
        protected bool _cityHasBeenSelected;
        private FastObservableCollection<Matrixx20PickerItem> _willaList;
        private Matrixx20PickerItem _wilayatSelected;
        protected bool _wilayatHasBeenSelected;
        private FastObservableCollection<Matrixx20PickerItem> _governorate;
        private Matrixx20PickerItem _governorateSelected;
        protected bool _governorateHasBeenSelected;
        private string _landmarkDeliveryInstrctions;

        /// <summary>
        /// Both commands are built once here, so they stay the same instances across repeated
        /// LoadDataAsync calls.
        /// </summary>
        public DeliveryAddressViewModel()
        {
            NextButtonCommand = CreateNextButtonCommand();
            BackButtonCommand = CreateBackButtonCommand();

            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
        }

        /// <summary>
        /// Onboarding users get the menu button and no back button; everyone else gets back but no
        /// menu. The cart button is always shown, and the close, chat and help buttons are always
        /// hidden.
        /// </summary>
        void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideChatButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
        }

        public bool AutoPopulate { get; set; }

        /// <summary>
        /// Order matters: labels and holder texts are set before the lists are built, and the lists
        /// must be filled before the saved address is matched against them.
        /// </summary>
        public async override Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            HandleNavButtons();

            LoadLabels();
            

            // Fresh collections replace any from an earlier load, so a second visit does not
            // append duplicate entries to the old lists.
            Cities = new FastObservableCollection<Matrixx20PickerItem>();
            WillaList = new FastObservableCollection<Matrixx20PickerItem>();
            Governorate = new FastObservableCollection<Matrixx20PickerItem>();

            // The placeholder item is what the validation rules treat as "nothing chosen", so it
            // must keep the exact placeholder text.
            Cities.Insert(0, new Matrixx20PickerItem { ItemName = _languageManager.Language.Placeholder.SelectCityPlaceHolder});
            WillaList.Insert(0, new Matrixx20PickerItem {ItemName = _languageManager.Language.Placeholder.WilayatPlaceHolder});
            Governorate.Insert(0, new Matrixx20PickerItem { ItemName = _languageManager.Language.Placeholder.GovernoratePlaceHolder});

            // Awaited so the saved address's names can be matched against the loaded items below.
            await LoadCities();

            if (_eshopManager.DeliveryAddressModel != null)
            {
                var address = _eshopManager.DeliveryAddressModel;

                // City and governorate are matched by substring: the first item, in list order
                // including the placeholder, whose upper-cased name appears inside the saved
                // upper-cased text wins. For example, saved text "NORTH AREA" matches an item
                // named "North". When nothing matches, the result is null.
                if (address.SelectedCity == null)
                    address.SelectedCity = Cities.Where(item => address.City.ToUpper().Contains(item.ItemName.ToUpper())).FirstOrDefault();

                if (address.SelectedGovernorate == null)
                    address.SelectedGovernorate = Governorate.Where(item => address.Governorate.ToUpper().Contains(item.ItemName.ToUpper())).FirstOrDefault();

                // Wilayat uses exact case-insensitive equality instead of a substring test, so
                // "North" would not match a saved "North Area".
                if (address.SelectedWilayat == null)
                    address.SelectedWilayat = WillaList.Where(item => item.ItemName.ToUpper() == address.Wilayat.ToUpper()).FirstOrDefault();

                VillaApartmentNumber = address.ApartmnetNumber;
                WayNumber = address.WayNumber;
                SelectedCity = address.SelectedCity;
                SelectedGovernorate = address.SelectedGovernorate;
                SelectedWilayat = address.SelectedWilayat;
                LandmarkDeliveryInstrctions = address.Landmark;

                // The flags are forced to true even when a match above came back null.
                CityHasBeenSelected = true;
                GovernorateHasBeenSelected = true;
                WilayatHasBeenSelected = true;

                // GalaSoft's Set raises PropertyChanged only when the value changes, so these
                // explicit raises make the view refresh even when a restored value equals the
                // current one.
                RaisePropertyChanged("VillaApartmentNumber");
                RaisePropertyChanged("WayNumber");
                RaisePropertyChanged("SelectedCity");
                RaisePropertyChanged("SelectedGovernorate");
                RaisePropertyChanged("SelectedWilayat");
                RaisePropertyChanged("LandmarkDeliveryInstrctions");
            }
            else
            {
                // The reset branch uses empty picker items whose ItemName is null, which the
                // validation rules reject just like the placeholder.
                VillaApartmentNumber = string.Empty;
                WayNumber = string.Empty;
                LandmarkDeliveryInstrctions = string.Empty;
                SelectedCity = new Matrixx20PickerItem { };
                SelectedGovernorate = new Matrixx20PickerItem { };
                SelectedWilayat = new Matrixx20PickerItem { };

                // The three selection setters just above set these flags to true, so the flags can
                // only be cleared after those setters run.
                CityHasBeenSelected = false;
                GovernorateHasBeenSelected = false;
                WilayatHasBeenSelected = false;
            }
        }

        /// <summary>
        /// The holder texts start as the placeholder strings; the selection setters later overwrite
        /// them with the chosen item's name.
        /// </summary>
        private void LoadLabels()
        {
            DeliveryAddressTextLabel = _languageManager.Language.Title.DeliveryAddressTitle;
            VillaApartmemtNumberTextLabel = _languageManager.Language.Label.VilaApartmentNumberLabel;
            WayNumberTextLabel = _languageManager.Language.Label.WayNumberLabel;
            CityTextLabel = _languageManager.Language.Label.City;
            WilayatTextLabel = _languageManager.Language.Label.WilayatLabel;
            GovernorateTextLabel = _languageManager.Language.Label.GovernorateLabel;
            LandmarkAndDeliveryInstructionsTextLabel = _languageManager.Language.Label.LandmarkDeliveryInstructionsLabel;

            CityHolderText = _languageManager.Language.Placeholder.SelectCityPlaceHolder;
            WilayatHolderText = _languageManager.Language.Placeholder.WilayatPlaceHolder;
            GovernorateHolderText = _languageManager.Language.Placeholder.GovernoratePlaceHolder;

            NextButtonText = _languageManager.Language.BtnLabel.Next;
            BackButtonText = _languageManager.Language.BtnLabel.Back;
        }

        /// <summary>
        /// Fills the three lists that LoadDataAsync just created. A RequestError shows its own
        /// message, and any other exception shows the generic Oops text. Either way, the remaining
        /// calls after the failing one are skipped. The finally block still raises change
        /// notifications for all three lists and clears IsLoading.
        /// </summary>
        private async Task LoadCities()
        {
            try
            {
                IsLoading = true;

                var cities = await EShopServiceManager.Matrixx20GetCities();
                // A null or empty city result leaves only the placeholder in Cities, but the
                // lookups below are still fetched.
                if (cities != null && cities.Any())
                {
                    foreach (var c in cities)
                        Cities.Add(new Matrixx20PickerItem { ItemName = c.Description, Id = (int)c.Id, Other = c.PostalCode, EngText=c.Description});
                }

                // Governorates and wilayat come from a single lookups call. ItemName takes the
                // display text, which is what the saved address stores and matches against, while
                // EngText keeps the plain Text value.
                var lookup = await B2BServiceManager.GetLookups();

                foreach (var item in lookup.Governorates)
                    Governorate.Add(new Matrixx20PickerItem { ItemName = item.DisplayText, Id = item.Id, Other = item.Other, EngText = item.Text });

                foreach (var item in lookup.WilayaAtList)
                    WillaList.Add(new Matrixx20PickerItem { ItemName = item.DisplayText, Id = item.Id, Other=item.Other, EngText =item.Text });
            }
            catch (RequestError rex)
            {
                ErrorShowWarningMessage(rex.Message);
            }
            catch (Exception)
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.Oops);
            }
            finally
            {
                RaisePropertyChanged(() => Cities);
                RaisePropertyChanged(() => WillaList);
                RaisePropertyChanged(() => Governorate);

                IsLoading = false;
            }
        }

        /// <summary>
        /// These label properties go through Set, which only raises PropertyChanged when the new
        /// string differs from the stored one.
        /// </summary>
        public string DeliveryAddressTextLabel
        {
            get { return _deliveryAddressTextLabel; }
            set { Set(() => DeliveryAddressTextLabel, ref _deliveryAddressTextLabel, value); }
        }

        public string VillaApartmemtNumberTextLabel
        {
            get { return _villaApartmemtNumberTextLabel; }
            set { Set(() => VillaApartmemtNumberTextLabel, ref _villaApartmemtNumberTextLabel, value); }
        }

        public string WayNumberTextLabel
        {
            get { return _wayNumberTextLabel; }
            set { Set(() => WayNumberTextLabel, ref _wayNumberTextLabel, value); }
        }

        public string CityTextLabel
        {
            get { return _cityTextLabel; }
            set { Set(() => CityTextLabel, ref _cityTextLabel, value); }
        }

        public string CityHolderText
        {
            get { return _cityHolderText; }
            set { Set(() => CityHolderText, ref _cityHolderText, value); }
        }

        public string WilayatHolderText
        {
            get { return _wilayatHolderText; }
            set { Set(() => WilayatHolderText, ref _wilayatHolderText, value); }
        }

        public string GovernorateHolderText
        {
            get { return _governorateHolderText; }
            set { Set(() => GovernorateHolderText, ref _governorateHolderText, value); }
        }

        public string WilayatTextLabel
        {
            get { return _wilayatTextLabel; }
            set { Set(() => WilayatTextLabel, ref _wilayatTextLabel, value); }
        }

        public string GovernorateTextLabel
        {
            get { return _governorateTextLabel; }
            set { Set(() => GovernorateTextLabel, ref _governorateTextLabel, value); }
        }

        public string LandmarkAndDeliveryInstructionsTextLabel
        {
            get { return _landmarkAndDeliveryInstructionsTextLabel; }
            set { Set(() => LandmarkAndDeliveryInstructionsTextLabel, ref _landmarkAndDeliveryInstructionsTextLabel, value); }
        }

        public string NextButtonText
        {
            get { return _nextButtonText; }
            set { Set(() => NextButtonText, ref _nextButtonText, value); }
        }

        public string BackButtonText
        {
            get { return _backButtonText; }
            set { Set(() => BackButtonText, ref _backButtonText, value); }
        }

        public string VillaApartmentNumber
        {
            get { return _villaApartmentNumber; }
            set { Set(() => VillaApartmentNumber, ref _villaApartmentNumber, value); }
        }

        public string WayNumber
        {
            get { return _wayNumber; }
            set { Set(() => WayNumber, ref _wayNumber, value); }
        }

        public FastObservableCollection<Matrixx20PickerItem> Cities
        {
            get { return _cities; }
            set { Set(() => Cities, ref _cities, value); }
        }

        /// <summary>
        /// Any assignment marks the city as chosen, including picking the placeholder, and copies
        /// the item's name into CityHolderText. Assigning null sets the holder text to null.
        /// </summary>
        public Matrixx20PickerItem SelectedCity
        {
            get { return _selectedCity; }
            set
            {
                Set(() => SelectedCity, ref _selectedCity, value);
                CityHasBeenSelected = true;
                CityHolderText = value?.ItemName;
            }
        }

        public bool CityHasBeenSelected
        {
            get { return _cityHasBeenSelected; }
            set { Set(() => CityHasBeenSelected, ref _cityHasBeenSelected, value); }
        }

        public FastObservableCollection<Matrixx20PickerItem> WillaList
        {
            get { return _willaList; }
            set { Set(() => WillaList, ref _willaList, value); }
        }

        /// <summary>
        /// Works like SelectedCity: assigning sets WilayatHasBeenSelected and mirrors the item's
        /// name into WilayatHolderText.
        /// </summary>
        public Matrixx20PickerItem SelectedWilayat
        {
            get { return _wilayatSelected; }
            set
            {
                Set(() => SelectedWilayat, ref _wilayatSelected, value);
                WilayatHasBeenSelected = true;
                WilayatHolderText = SelectedWilayat?.ItemName;
            }
        }

        public bool WilayatHasBeenSelected
        {
            get { return _wilayatHasBeenSelected; }
            set { Set(() => WilayatHasBeenSelected, ref _wilayatHasBeenSelected, value); }
        }

        public FastObservableCollection<Matrixx20PickerItem> Governorate
        {
            get { return _governorate; }
            set { Set(() => Governorate, ref _governorate, value); }
        }

        /// <summary>
        /// Works like SelectedCity: assigning sets GovernorateHasBeenSelected and mirrors the
        /// item's name into GovernorateHolderText.
        /// </summary>
        public Matrixx20PickerItem SelectedGovernorate
        {
            get { return _governorateSelected; }
            set
            {
                Set(() => SelectedGovernorate, ref _governorateSelected, value);
                GovernorateHasBeenSelected = true;
                GovernorateHolderText = SelectedGovernorate?.ItemName;
            }
        }

        public bool GovernorateHasBeenSelected
        {
            get { return _governorateHasBeenSelected; }
            set { Set(() => GovernorateHasBeenSelected, ref _governorateHasBeenSelected, value); }
        }

        public string LandmarkDeliveryInstrctions
        {
            get { return _landmarkDeliveryInstrctions; }
            set { Set(() => LandmarkDeliveryInstrctions, ref _landmarkDeliveryInstrctions, value); }
        }

        /// <summary>
        /// The two text fields fail when ValidateFields.IsEmpty reports them empty. Each picker
        /// fails when its item is null, has a null ItemName, or still carries the placeholder text,
        /// which covers both the reset branch and an untouched picker. Every failure uses the same
        /// ValidationEmpty message.
        /// </summary>
        protected override void AddValidationRules()
        {
            Validator.AddRule(() => VillaApartmentNumber, () =>
            {
                return RuleResult.Assert(!ValidateFields.IsEmpty(VillaApartmentNumber), _languageManager.Language.Error.ValidationEmpty);
            });

            Validator.AddRule(() => WayNumber, () =>
            {
                return RuleResult.Assert(!ValidateFields.IsEmpty(WayNumber), _languageManager.Language.Error.ValidationEmpty);
            });

            Validator.AddRule(() => SelectedCity, () =>
            {
                return RuleResult.Assert(!(SelectedCity?.ItemName == _languageManager.Language.Placeholder.SelectCityPlaceHolder || SelectedCity?.ItemName == null), _languageManager.Language.Error.ValidationEmpty);
            });

            Validator.AddRule(() => SelectedWilayat, () =>
            {
                return RuleResult.Assert(!(SelectedWilayat?.ItemName == _languageManager.Language.Placeholder.WilayatPlaceHolder || SelectedWilayat?.ItemName == null), _languageManager.Language.Error.ValidationEmpty);
            });

            Validator.AddRule(() => SelectedGovernorate, () =>
            {
                return RuleResult.Assert(!(SelectedGovernorate?.ItemName == _languageManager.Language.Placeholder.GovernoratePlaceHolder || SelectedGovernorate?.ItemName == null), _languageManager.Language.Error.ValidationEmpty);
            });
        }

        public RelayCommand NextButtonCommand { get; private set; }

        /// <summary>
        /// Runs ValidateModel first and returns without saving or navigating when any rule fails.
        /// Any exception while building or storing the model is shown as a warning, and the screen
        /// stays open.
        /// </summary>
        private RelayCommand CreateNextButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if (!await ValidateModel())
                        return;

                    // A new model replaces the old one each time. BuildingNumber repeats the
                    // villa/apartment number, and PCCode takes the selected city's postal code
                    // from Other. The selected items are stored as well, so the next LoadDataAsync
                    // finds them set and skips the name matching.
                    _eshopManager.DeliveryAddressModel = new DeliveryAddressModel
                    {
                        ApartmnetNumber = VillaApartmentNumber,
                        WayNumber = WayNumber,
                        City = SelectedCity.ItemName,
                        CityId = SelectedCity.Id,
                        Wilayat = SelectedWilayat.ItemName,
                        WilayatId = SelectedWilayat.Id,
                        Governorate = SelectedGovernorate?.ItemName,
                        GovernorateId = SelectedGovernorate.Id,
                        Landmark = LandmarkDeliveryInstrctions,
                        BuildingNumber = VillaApartmentNumber,
                        PCCode = SelectedCity.Other,
                        SelectedCity = SelectedCity,
                        SelectedGovernorate = SelectedGovernorate,
                        SelectedWilayat = SelectedWilayat
                    };

                    // Navigates back only after the model is stored, so the previous screen can
                    // read the new address from the manager.
                    _navigationService.GoBack();
                }
                catch (Exception ex)
                {
                    ErrorShowWarningMessage(ex.Message);
                }
            });
        }

        public RelayCommand BackButtonCommand { get; private set; }

        /// <summary>
        /// Goes back without touching the manager, so any address saved earlier stays as it was.
        /// </summary>
        private RelayCommand CreateBackButtonCommand()
        {
            return new RelayCommand(() =>
            {
                _navigationService.GoBack();
            });
        }
    }
}
