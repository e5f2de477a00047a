/*
 * Drives the onboarding delivery step, where the user chooses between a checkout-only option,
 * picking up at a store, or delivery to an address, and fills in the contact fields for that
 * choice. The store and city lists start with one placeholder entry each and are replaced by data
 * from the onboarding manager when data loads. Changing SelectedCheckoutType is the main switch:
 * it relabels the button, rebuilds the MvvmValidation rules for the chosen method and recomputes
 * IsFooterEnabled, which the setters of the input fields also refresh. CheckoutButtonCommand
 * validates, copies the entered values into OnBoardingDataManager.Instance, and navigates to the
 * next onboarding block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using MvvmValidation;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels.OnBoarding
{
    /// <summary>
    /// View model for onboarding step 4, with a single-button footer, built on the shared
    /// onboarding navigation base that supplies validation, loading state and navigation.
    /// </summary>
    public class OBDeliveryViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Stores shown for pickup. The first entry is always a placeholder store whose name and
        /// both services use the store placeholder text.
        /// </summary>
        FastObservableCollection<Matrixx20Store> _collectionStores;
        public FastObservableCollection<Matrixx20Store> CollectionStores
        {
            get
            {
                return _collectionStores;
            }
            set
            {
                Set(() => CollectionStores, ref _collectionStores, value);
            }
        }

        /// <summary>
        /// Cities offered for delivery. The first entry is always a placeholder city with Id 0.
        /// </summary>
        FastObservableCollection<City> _collectionCities;
        public FastObservableCollection<City> CollectionCities
        {
            get
            {
                return _collectionCities;
            }
            set
            {
                Set(() => CollectionCities, ref _collectionCities, value);
            }
        }

        /// <summary>
        /// Starts as Checkout in the constructor and goes back to Checkout in Clean, so neither the
        /// store form nor the address form is active.
        /// </summary>
        protected DeliveryMethodEnum _selectedCheckoutType;

        public DeliveryMethodEnum SelectedCheckoutType
        {
            get
            {
                return _selectedCheckoutType;
            }

            set
            {
                // The stored value is updated before the switch below, because AddStoreRules and
                // AddAddressRules capture SelectedCheckoutType as the method their rules belong
                // to.
                Set(() => SelectedCheckoutType, ref _selectedCheckoutType, value);

                // Checkout adds no rules. Rules left over from an earlier method stay registered
                // but return Valid, because GetValidationRule compares their captured method with
                // the current one.
                switch (value)
                {
                    case DeliveryMethodEnum.Checkout:
                        CheckoutButtonLabel = _languageManager.Language.BtnLabel.SaveCheckout;
                        break;
                    case DeliveryMethodEnum.Pickup:
                    case DeliveryMethodEnum.Store:
                        CheckoutButtonLabel = _languageManager.Language.BtnLabel.BookCheckout;
                        // Pickup and Store share one rule set, and Home and Delivery share the
                        // other, matching the branches in CheckIfFooterIsEnabled and
                        // CheckoutButtonCommand.
                        AddStoreRules();
                        break;
                    case DeliveryMethodEnum.Home:
                    case DeliveryMethodEnum.Delivery:
                        CheckoutButtonLabel = _languageManager.Language.BtnLabel.SaveCheckout;
                        AddAddressRules();
                        break;
                }
                // Each field the footer check reads has a setter that recomputes IsFooterEnabled,
                // so the footer follows the user's input without polling.
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _foregroundImage;

        public string ForegroundImage
        {
            get
            {
                return _foregroundImage;
            }

            set
            {
                Set(() => ForegroundImage, ref _foregroundImage, value);
            }
        }

        protected string _titleLabel;

        public string TitleLabel
        {
            get
            {
                return _titleLabel;
            }

            set
            {
                Set(() => TitleLabel, ref _titleLabel, value);
            }
        }

        protected string _subtitleLabel;

        public string SubtitleLabel
        {
            get
            {
                return _subtitleLabel;
            }

            set
            {
                Set(() => SubtitleLabel, ref _subtitleLabel, value);
            }
        }

        protected string _bottomInfoLabel;

        public string BottomInfoLabel
        {
            get
            {
                return _bottomInfoLabel;
            }

            set
            {
                Set(() => BottomInfoLabel, ref _bottomInfoLabel, value);
            }
        }

        protected string _expandbleTitleViewAddress;

        public string ExpandbleTitleViewAddress
        {
            get
            {
                return _expandbleTitleViewAddress;
            }

            set
            {
                Set(() => ExpandbleTitleViewAddress, ref _expandbleTitleViewAddress, value);
            }
        }

        protected string _upArrowImage;

        public string UpArrowImage
        {
            get
            {
                return _upArrowImage;
            }

            set
            {
                Set(() => UpArrowImage, ref _upArrowImage, value);
            }
        }

        protected string _downArrowImage;

        public string DownArrowImage
        {
            get
            {
                return _downArrowImage;
            }

            set
            {
                Set(() => DownArrowImage, ref _downArrowImage, value);
            }
        }

        protected string _streetPlaceholder;

        public string StreetPlaceholder
        {
            get
            {
                return _streetPlaceholder;
            }

            set
            {
                Set(() => StreetPlaceholder, ref _streetPlaceholder, value);
            }
        }

        protected string _houseNumberPlaceholder;

        public string HouseNumberPlaceholder
        {
            get
            {
                return _houseNumberPlaceholder;
            }

            set
            {
                Set(() => HouseNumberPlaceholder, ref _houseNumberPlaceholder, value);
            }
        }

        protected string _cityPlaceholder;

        public string CityPlaceholder
        {
            get
            {
                return _cityPlaceholder;
            }

            set
            {
                Set(() => CityPlaceholder, ref _cityPlaceholder, value);
            }
        }

        protected string _fullNameAdrPlaceholder;

        public string FullNameAdrPlaceholder
        {
            get
            {
                return _fullNameAdrPlaceholder;
            }

            set
            {
                Set(() => FullNameAdrPlaceholder, ref _fullNameAdrPlaceholder, value);
            }
        }

        protected string _phoneNumberPlaceholder;

        public string PhoneNumberPlaceholder
        {
            get
            {
                return _phoneNumberPlaceholder;
            }

            set
            {
                Set(() => PhoneNumberPlaceholder, ref _phoneNumberPlaceholder, value);
            }
        }

        protected string _streetLabel;

        public string StreetLabel
        {
            get
            {
                return _streetLabel;
            }

            set
            {
                // Street, house number, both full names and both contact fields all recompute the
                // footer after they are set, because CheckIfFooterIsEnabled reads each of them.
                Set(() => StreetLabel, ref _streetLabel, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _houseNumberLabel;

        public string HouseNumberLabel
        {
            get
            {
                return _houseNumberLabel;
            }

            set
            {
                Set(() => HouseNumberLabel, ref _houseNumberLabel, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _selectedCityText;

        public string SelectedCityText
        {
            get
            {
                return _selectedCityText;
            }

            set
            {
                Set(() => SelectedCityText, ref _selectedCityText, value);
            }
        }

        protected string _fullNameAdrLabel;

        public string FullNameAdrLabel
        {
            get
            {
                return _fullNameAdrLabel;
            }

            set
            {
                Set(() => FullNameAdrLabel, ref _fullNameAdrLabel, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _phoneNumberLabel;

        public string PhoneNumberLabel
        {
            get
            {
                return _phoneNumberLabel;
            }

            set
            {
                Set(() => PhoneNumberLabel, ref _phoneNumberLabel, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _expandbleTitleViewBook;

        public string ExpandbleTitleViewBook
        {
            get
            {
                return _expandbleTitleViewBook;
            }

            set
            {
                Set(() => ExpandbleTitleViewBook, ref _expandbleTitleViewBook, value);
            }
        }

        protected string _fullNameBookPlaceholder;

        public string FullNameBookPlaceholder
        {
            get
            {
                return _fullNameBookPlaceholder;
            }

            set
            {
                Set(() => FullNameBookPlaceholder, ref _fullNameBookPlaceholder, value);
            }
        }

        protected string _phoneEmailPlaceholder;

        public string PhoneEmailPlaceholder
        {
            get
            {
                return _phoneEmailPlaceholder;
            }

            set
            {
                Set(() => PhoneEmailPlaceholder, ref _phoneEmailPlaceholder, value);
            }
        }

        protected string _additionalInfoPlaceholder;

        public string AdditionalInfoPlaceholder
        {
            get
            {
                return _additionalInfoPlaceholder;
            }

            set
            {
                Set(() => AdditionalInfoPlaceholder, ref _additionalInfoPlaceholder, value);
            }
        }

        protected string _storePlaceholder;

        public string StorePlaceholder
        {
            get
            {
                return _storePlaceholder;
            }

            set
            {
                Set(() => StorePlaceholder, ref _storePlaceholder, value);
            }
        }

        protected string _fullNameBookLabel;

        public string FullNameBookLabel
        {
            get
            {
                return _fullNameBookLabel;
            }

            set
            {
                Set(() => FullNameBookLabel, ref _fullNameBookLabel, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _phoneEmailLabel;

        public string PhoneEmailLabel
        {
            get
            {
                return _phoneEmailLabel;
            }

            set
            {
                Set(() => PhoneEmailLabel, ref _phoneEmailLabel, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _additionalInfoText;

        public string AdditionalInfoText
        {
            get
            {
                return _additionalInfoText;
            }

            set
            {
                Set(() => AdditionalInfoText, ref _additionalInfoText, value);
            }
        }

        protected Matrixx20Store _selectedStore;

        public Matrixx20Store SelectedStore
        {
            get
            {
                return _selectedStore;
            }

            set
            {
                // A null value is ignored, so the selected store, its flag and the placeholder
                // text keep their current values.
                if (value != null)
                {
                    Set(() => SelectedStore, ref _selectedStore, value);
                    StoreHasBeenSelected = true;
                    // The chosen store's name replaces the store placeholder text, so the picker
                    // shows the selection.
                    StorePlaceholder = SelectedStore.ItemName;
                }
            }
        }

        /// <summary>
        /// Read by CheckIfFooterIsEnabled for the pickup and store methods, so its setter also
        /// refreshes the footer.
        /// </summary>
        protected bool _storeHasBeenSelected;

        public bool StoreHasBeenSelected
        {
            get
            {
                return _storeHasBeenSelected;
            }

            set
            {
                Set(() => StoreHasBeenSelected, ref _storeHasBeenSelected, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
            }
        }

        protected string _checkoutButtonLabel;

        public string CheckoutButtonLabel
        {
            get
            {
                return _checkoutButtonLabel;
            }

            set
            {
                Set(() => CheckoutButtonLabel, ref _checkoutButtonLabel, value);
            }
        }

        protected City _selectedCity;

        public City SelectedCity
        {
            get
            {
                return _selectedCity;
            }
            set
            {
                // Unlike SelectedStore, null is stored here, but only a non-null city sets the
                // flag and copies its name into the placeholder text.
                Set(() => SelectedCity, ref _selectedCity, value);
                if (value != null)
                {
                    CityHasBeenSelected = true;
                    CityPlaceholder = SelectedCity.ItemName;
                }
            }
        }

        /// <summary>
        /// Read by CheckIfFooterIsEnabled for the home and delivery methods. It is set true by
        /// SelectedCity and reset to false in CleanFields.
        /// </summary>
        protected bool _cityHasBeenSelected;

        public bool CityHasBeenSelected
        {
            get
            {
                return _cityHasBeenSelected;
            }

            set
            {
                Set(() => CityHasBeenSelected, ref _cityHasBeenSelected, value);
            }
        }

        /// <summary>
        /// The steps run in a fixed order: collections and images come first, then the commands,
        /// then the initial method. LoadLabels runs last, so its CheckoutButtonLabel replaces the
        /// label that the SelectedCheckoutType setter has just chosen.
        /// </summary>
        public OBDeliveryViewModel()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.STEP_4;
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            CollectionStores = new FastObservableCollection<Matrixx20Store>();
            // Seed list entry, used until DataAccessAsync loads the real stores. The same
            // placeholder is built again there.
            CollectionStores.Add(new Matrixx20Store { ItemName = _languageManager.Language.Placeholder.Store, Service1 = new Matrixx20StoreService { Name = _languageManager.Language.Placeholder.Store }, Service2 = new Matrixx20StoreService { Name = _languageManager.Language.Placeholder.Store } });
            CollectionCities = new FastObservableCollection<City>();
            // Seed city with Id 0. Its PostalCode uses PclConstants.ZERO_VALUE, while
            // DataAccessAsync uses the literal "0".
            CollectionCities.Add(new City { Id = 0, Description = _languageManager.Language.Placeholder.City, PostalCode = PclConstants.ZERO_VALUE });
            ForegroundImage = PclImages.Delivery_Image;
            UpArrowImage = PclImages.Up_Arrow_Image;
            DownArrowImage = PclImages.Down_Arrow_Image;
            TitleLabelColor = "#ED1C24";
            SubtitleLabelColor = "#000000";
            ExpandbleTitleViewAddressColor = "#000000";
            ExpandbleTitleViewBookColor = "#000000";
            SeparatorAccordionLineColor = "#707070";
            BottomInfoLabelColor = "#000000";
            BottomLayoutColor = "#F2F2F2";
            // The SelectedStore setter ignores null, so this line has no effect. SelectedCity does
            // store the null.
            SelectedStore = null;
            SelectedCity = null;
            // The commands are created before SelectedCheckoutType is assigned. Setting it to
            // Checkout runs CheckIfFooterIsEnabled, which returns false for that method.
            CheckoutButtonCommand = CreateCheckoutButtonCommand();
            ChangeCheckOutTypeCommand = CreateChangeCheckOutTypeCommand();
            SelectedCheckoutType = DeliveryMethodEnum.Checkout;
            LoadLabels();
        }

        /// <summary>
        /// Loads data through the base class, reapplies the texts, and preselects a city while
        /// IsLoading is true.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            // The base load finishes before the labels and city are set, so the city lookup below
            // searches whatever collection is loaded by then.
            await base.LoadDataAsync();
            LoadLabels();
            // Picks the first city whose Id is 3. FirstOrDefault yields null when no such city
            // exists, and in that case CityHasBeenSelected is left unchanged.
            SelectedCity = CollectionCities.FirstOrDefault(c => c.Id == 3);
            IsLoading = false;
        }

        /// <summary>
        /// Fetches cities and then stores. Each list is replaced only when its call reports
        /// success, so a failed call keeps the previous entries.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            base.DataAccessAsync();
            try
            {
                var cities = await Matrixx20OnBoardingManager.Matrixx20GetCities();
                FastObservableCollection<City> newCities = new FastObservableCollection<City>();
                // When HasSuccess is false, CollectionCities keeps its current entries, for
                // example only the constructor's placeholder.
                if (cities.HasSuccess)
                {
                    // The placeholder is rebuilt at index 0 because Reset replaces the whole
                    // collection.
                    newCities.Add(new City { Id = 0, Description = _languageManager.Language.Placeholder.City, PostalCode = "0" });
                    // Cities are sorted by ItemName, so the picker lists them alphabetically after
                    // the placeholder.
                    newCities.AddRange(cities.Result.Cities.OrderBy(i => i.ItemName).ToList());
                    CollectionCities.Reset(newCities);
                }
                var stores = await Matrixx20OnBoardingManager.Matrixx20GetStores();
                List<Matrixx20Store> newStores = new List<Matrixx20Store>();
                if (stores.HasSuccess)
                {
                    newStores.Add(new Matrixx20Store { ItemName = _languageManager.Language.Placeholder.Store, Service1 = new Matrixx20StoreService { Name = _languageManager.Language.Placeholder.Store }, Service2 = new Matrixx20StoreService { Name = _languageManager.Language.Placeholder.Store } });
                    // Stores are sorted by Id rather than by name, after the placeholder store.
                    newStores.AddRange(stores.Result.OrderBy(s => s.Id).ToList());
                    CollectionStores.Reset(newStores);
                }
                IsLoading = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills every visible text from the current language and prefills the contact fields from
        /// the onboarding data. It is called from both the constructor and LoadDataAsync.
        /// </summary>
        void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.OnBoarding.DeliveryTitle;
            TitleLabel = _languageManager.Language.Label.DeliveryViewTitleLabel;
            SubtitleLabel = _languageManager.Language.Label.DeliveryViewSubtitleLabel;
            ExpandbleTitleViewAddress = _languageManager.Language.Label.ExpandbleTitleViewAddress;
            StreetPlaceholder = _languageManager.Language.Placeholder.Street;
            HouseNumberPlaceholder = _languageManager.Language.Placeholder.HouseNumber;
            CityPlaceholder = _languageManager.Language.Placeholder.City;
            FullNameAdrPlaceholder = _languageManager.Language.Placeholder.FullNameAdr;
            PhoneNumberPlaceholder = _languageManager.Language.Placeholder.PhoneNumber;
            // When the user's name object exists, the four name parts are joined with
            // PclConstants.WHITE_SPACE. For example, parts "A", "B", "C", "D" give A, B, C and D
            // in that order with that separator between each pair. Otherwise the name falls back
            // to a stored delivery address's FullName, and then to an empty string.
            FullNameAdrLabel = OnBoardingDataManager.Instance.UserInformation._Name != null ? OnBoardingDataManager.Instance.UserInformation._Name.FirstName + PclConstants.WHITE_SPACE + OnBoardingDataManager.Instance.UserInformation._Name.SecondName + PclConstants.WHITE_SPACE + OnBoardingDataManager.Instance.UserInformation._Name.ThirdName + PclConstants.WHITE_SPACE + OnBoardingDataManager.Instance.UserInformation._Name.LastName : OnBoardingDataManager.Instance.DeliveryAddress != null ? OnBoardingDataManager.Instance.DeliveryAddress.FullName : string.Empty;
            // The ?? operator keeps a number the user has already entered across reloads. Only a
            // null field gets the registered mobile number; an empty string is kept as it is.
            PhoneNumberLabel = PhoneNumberLabel ?? OnBoardingDataManager.Instance.UserInformation.MobileNumber;
            PhoneEmailLabel = PhoneEmailLabel ?? OnBoardingDataManager.Instance.UserInformation.MobileNumber;
            // The pickup name copies the address name and is overwritten on every call, unlike the
            // two contact fields above.
            FullNameBookLabel = FullNameAdrLabel;
            ExpandbleTitleViewBook = _languageManager.Language.Label.ExpandbleTitleViewBook;
            FullNameBookPlaceholder = _languageManager.Language.Placeholder.FullNameAdr;
            PhoneEmailPlaceholder = _languageManager.Language.Placeholder.PhoneEmail;
            StorePlaceholder = _languageManager.Language.Placeholder.Store;
            AdditionalInfoPlaceholder = _languageManager.Language.Placeholder.AdditionalInfo;
            BottomInfoLabel = _languageManager.Language.Label.DeliveriInfoLabel;
            // This generic label replaces the method-specific one set by SelectedCheckoutType
            // until the method changes again.
            CheckoutButtonLabel = _languageManager.Language.BtnLabel.Checkout;
        }

        /// <summary>
        /// Clears validation errors and the store and city selections. The flags are reset
        /// explicitly because the selection setters only ever set them to true.
        /// </summary>
        public void CleanFields()
        {
            Errors?.Clear();
            SelectedStore = null;
            SelectedCity = null;
            StoreHasBeenSelected = false;
            CityHasBeenSelected = false;
        }

        /// <summary>
        /// Resets the step to a blank state: the base cleanup runs first, then the selections and
        /// the typed texts.
        /// </summary>
        public override void Clean(string key)
        {
            base.Clean(key);
            CleanFields();
            SelectedCityText = string.Empty;
            AdditionalInfoText = string.Empty;
            StreetLabel = string.Empty;
            HouseNumberLabel = string.Empty;
            // This runs last, so the footer is recomputed after all the fields have been cleared,
            // and it ends as false because Checkout is the default branch of
            // CheckIfFooterIsEnabled.
            SelectedCheckoutType = DeliveryMethodEnum.Checkout;
        }
        /// <summary>
        /// Field keys whose values are property names of this view model.
        /// </summary>
        public static class OBDeliveryViewModelFieldKey
        {
            public const string FullNameAdr = "FullNameAdrLabel";
            public const string FullNameBook = "FullNameBookLabel";
            public const string PhoneEmail = "PhoneEmailLabel";
            public const string WayStreet = "StreetLabel";
            public const string HouseNr = "HouseNumberLabel";
            public const string City = "SelectedCityText";
            public const string ContactPhone = "PhoneNumberLabel";
            public const string Store = "SelectedStoreIndex";
        }

        /// <summary>
        /// Applies a rule only while the method it was built for is still selected. For example, a
        /// rule built under Delivery passes as Valid once the user switches to Store or Checkout.
        /// </summary>
        RuleResult GetValidationRule(DeliveryMethodEnum type, bool validation, string error)
        {
            if (SelectedCheckoutType == type)
                return RuleResult.Assert(validation, error);
            return RuleResult.Valid();
        }

        /// <summary>
        /// The rules are built for the address method now selected. Each message comes from the current language when the
        /// rule runs, not when it is added.
        /// </summary>
        void AddAddressRules()
        {
            Errors?.Clear();
            Validator.RemoveAllRules();
            // Copying the method into a local freezes it inside each lambda. Reading
            // SelectedCheckoutType inside the lambda instead would make every rule match the
            // current method.
            var deliveryType = SelectedCheckoutType;
            Validator.AddRule(() => StreetLabel,
                () => GetValidationRule(deliveryType, !ValidateFields.IsEmpty(StreetLabel), _languageManager.Language.Error.ValidationInvalid));
            Validator.AddRule(() => HouseNumberLabel,
                () => GetValidationRule(deliveryType, !ValidateFields.IsEmpty(HouseNumberLabel), _languageManager.Language.Error.ValidationInvalid));
            Validator.AddRule(() => SelectedCity,
                () => GetValidationRule(deliveryType, SelectedCity != null, _languageManager.Language.Error.ValidationInvalid));
            Validator.AddRule(() => FullNameAdrLabel,
                () => GetValidationRule(deliveryType, !ValidateFields.IsEmpty(FullNameAdrLabel), _languageManager.Language.Error.ValidationInvalid));
            // The phone rule uses its own numeric-validation message. The other address fields use
            // the generic invalid message.
            Validator.AddRule(() => PhoneNumberLabel,
                () => GetValidationRule(deliveryType, ValidateFields.MandatoryAlternatePhoneWithMinimumValueIsValid(PhoneNumberLabel), _languageManager.Language.Error.GeneralNumberValidationMessage));
        }

        /// <summary>
        /// The rules are built for the store method now selected. The contact field accepts either a valid phone number or
        /// a valid email address.
        /// </summary>
        void AddStoreRules()
        {
            Errors?.Clear();
            Validator.RemoveAllRules();
            // Captured for the same reason as in AddAddressRules, so these rules go quiet once
            // another method is chosen.
            var deliveryType = SelectedCheckoutType;
            Validator.AddRule(() => FullNameBookLabel,
                () => GetValidationRule(deliveryType, !ValidateFields.IsEmpty(FullNameBookLabel), _languageManager.Language.Error.ValidationInvalid));
            // The contact passes if either check accepts it, so an input that is a valid phone
            // number or a valid email both satisfy the rule.
            Validator.AddRule(() => PhoneEmailLabel,
                () => GetValidationRule(deliveryType, ValidateFields.MandatoryAlternatePhoneWithMinimumValueIsValid(PhoneEmailLabel) ||
                ValidateFields.MandatoryEmailIsValid(PhoneEmailLabel), _languageManager.Language.Error.ValidationInvalid));
            Validator.AddRule(() => SelectedStore,
                () => GetValidationRule(deliveryType, SelectedStore != null, _languageManager.Language.Error.ValidationInvalid));
        }

        /// <summary>
        /// Bound to the method selectors and takes the method that was tapped.
        /// </summary>
        public RelayCommand<DeliveryMethodEnum> ChangeCheckOutTypeCommand { get; private set; }

        private RelayCommand<DeliveryMethodEnum> CreateChangeCheckOutTypeCommand()
        {
            return new RelayCommand<DeliveryMethodEnum>((choosenType) =>
            {
                // Tapping the method already selected toggles it off. For example, with Store
                // selected, tapping Store returns to Checkout, while tapping Home switches to
                // Home.
                if (choosenType == SelectedCheckoutType)
                {
                    SelectedCheckoutType = DeliveryMethodEnum.Checkout;
                    return;
                }
                SelectedCheckoutType = choosenType;
            });
        }

        /// <summary>
        /// Bound to the footer button. It saves the chosen method's data and moves to the next
        /// onboarding block.
        /// </summary>
        public RelayCommand CheckoutButtonCommand { get; private set; }

        private RelayCommand CreateCheckoutButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                // ValidateModel is awaited first and runs on every tap, because && checks
                // IsFooterEnabled only when validation succeeds.
                if (await ValidateModel() && IsFooterEnabled)
                {
                    IsLoading = true;
                    // The chosen method is stored before the branch-specific data, so it is saved
                    // for every method, including Checkout.
                    OnBoardingDataManager.Instance.DeliveryMethod = SelectedCheckoutType;
                    switch (SelectedCheckoutType)
                    {
                        case DeliveryMethodEnum.Pickup:
                        case DeliveryMethodEnum.Store:
                            // The pickup address holds only the name, the phone or email entered,
                            // and the additional info. The store itself is saved on its own below.
                            OnBoardingDataManager.Instance.DeliveryAddress = new Address
                            {
                                FullName = FullNameBookLabel,
                                ContactNumber = PhoneEmailLabel,
                                AditionalInformation = AdditionalInfoText
                            };
                            OnBoardingDataManager.Instance.DeliveryStore = SelectedStore;
                            break;
                        case DeliveryMethodEnum.Home:
                        case DeliveryMethodEnum.Delivery:
                            // The address rules require SelectedCity to be non-null for these
                            // methods, so Id and ItemName can be read here. DeliveryStore is not
                            // touched in this branch.
                            OnBoardingDataManager.Instance.DeliveryAddress = new Address
                            {
                                FullName = FullNameAdrLabel,
                                ContactNumber = PhoneNumberLabel,
                                HouseNr = HouseNumberLabel,
                                CityId = SelectedCity.Id.ToString(),
                                CityName = SelectedCity.ItemName,
                                Street = StreetLabel
                            };
                            break;
                        // For Checkout, any store or address saved earlier is cleared.
                        default:
                            OnBoardingDataManager.Instance.DeliveryStore = null;
                            OnBoardingDataManager.Instance.DeliveryAddress = null;
                            break;
                    }
                    IsLoading = false;
                    // IsLoading is turned off before navigation, so the next block starts without
                    // this step's loading state.
                    await NavigateToNextOnBoardingBlock(NavigationStackMode.NORMAL);
                }
            });
        }

        /// <summary>
        /// Decides whether the footer button is enabled from the current method and its required
        /// fields. Whitespace-only text counts as empty here.
        /// </summary>
        bool CheckIfFooterIsEnabled()
        {
            switch (SelectedCheckoutType)
            {
                case DeliveryMethodEnum.Home:
                case DeliveryMethodEnum.Delivery:
                    // Delivery needs street, house number, phone and name to be non-blank, and a
                    // city to have been chosen.
                    return !string.IsNullOrWhiteSpace(StreetLabel) &&
                        !string.IsNullOrWhiteSpace(HouseNumberLabel) &&
                        !string.IsNullOrWhiteSpace(PhoneNumberLabel) &&
                        !string.IsNullOrWhiteSpace(FullNameAdrLabel) &&
                        CityHasBeenSelected;
                case DeliveryMethodEnum.Pickup:
                case DeliveryMethodEnum.Store:
                    // Pickup needs a chosen store plus a non-blank contact and name. Additional
                    // info is optional.
                    return StoreHasBeenSelected &&
                       !string.IsNullOrWhiteSpace(PhoneEmailLabel) &&
                       !string.IsNullOrWhiteSpace(FullNameBookLabel);
                // Checkout and any other value leave the footer disabled.
                default:
                    return false;
            }
        }

        /// <summary>
        /// The color properties below hold color strings for the view's labels, accordion titles,
        /// separator and bottom layout. The constructor sets their initial values.
        /// </summary>
        protected string _titleLabelColor;

        public string TitleLabelColor
        {
            get
            {
                return _titleLabelColor;
            }

            set
            {
                Set(() => TitleLabelColor, ref _titleLabelColor, value);
            }
        }

        protected string _expandbleTitleViewAddressColor;

        public string ExpandbleTitleViewAddressColor
        {
            get
            {
                return _expandbleTitleViewAddressColor;
            }

            set
            {
                Set(() => ExpandbleTitleViewAddressColor, ref _expandbleTitleViewAddressColor, value);
            }
        }

        protected string _expandbleTitleViewBookColor;

        public string ExpandbleTitleViewBookColor
        {
            get
            {
                return _expandbleTitleViewBookColor;
            }

            set
            {
                Set(() => ExpandbleTitleViewBookColor, ref _expandbleTitleViewBookColor, value);
            }
        }

        protected string _subtitleLabelColor;

        public string SubtitleLabelColor
        {
            get
            {
                return _subtitleLabelColor;
            }

            set
            {
                Set(() => SubtitleLabelColor, ref _subtitleLabelColor, value);
            }
        }

        protected string _bottomInfoLabelColor;

        public string BottomInfoLabelColor
        {
            get
            {
                return _bottomInfoLabelColor;
            }

            set
            {
                Set(() => BottomInfoLabelColor, ref _bottomInfoLabelColor, value);
            }
        }

        protected string _separatorAccordionLineColor;

        public string SeparatorAccordionLineColor
        {
            get
            {
                return _separatorAccordionLineColor;
            }

            set
            {
                Set(() => SeparatorAccordionLineColor, ref _separatorAccordionLineColor, value);
            }
        }

        protected string _bottomLayoutColor;

        public string BottomLayoutColor
        {
            get
            {
                return _bottomLayoutColor;
            }

            set
            {
                Set(() => BottomLayoutColor, ref _bottomLayoutColor, value);
            }
        }
    }
}
