/*
 * Drives a store-appointment booking form that collects name, contact number, email, store,
 * service, date, time and optional notes, then submits them as one booking. The pickers cascade
 * through their setters: choosing a store clears the times and fetches that store's services,
 * choosing a service resets the date and time and fetches dates, and choosing a date fetches
 * times. Each fetched list gets a localized header entry in front of the server results.
 * LoadDataAsync fills the contact fields from the active user, reloads stores, applies any store
 * id received by messenger and clears the later selections. BookAppointmentCommand validates every
 * required field, submits the booking and shows a success dialog whose OK button runs
 * SaveAppointmentOnCalendarCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using MvvmValidation;
using Selfcare.Utils;

namespace Selfcare.PCL.ViewModels
{
    /// <summary>
    /// Relies on members inherited from Matrixx20BaseNavigationViewModel, such as _languageManager,
    /// Validator, Errors, IsLoading, BackCommand and the Set helper that raises property-changed
    /// notifications.
    /// </summary>
    public class ASBookStoreAppointmentViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Static Constants

        /// <summary>
        /// Each value equals the name of the property of this view model it refers to; for example,
        /// AppointmentDate is "SelectedAppointmentDate". The same names are what nameof produces in
        /// AddValidationRules.
        /// </summary>
        public static class ASBookStoreAppointmentViewModelFieldKey
        {
            public const string Name = "NameText";
            public const string ContactNumber = "ContactNumberText";
            public const string Email = "EmailText";
            public const string SelectedStore = "SelectedStore";
            public const string SelectedStoreService = "SelectedStoreService";
            public const string AppointmentDate = "SelectedAppointmentDate";
            public const string AppointmentTime = "SelectedAppointmentTime";
        }

        /// <summary>
        /// Messenger tokens. SelectStore carries an int store id, NextPageKey carries a string page
        /// key, and SaveOnCalendar is sent with the payload "save" by
        /// SaveAppointmentOnCalendarCommand.
        /// </summary>
        public static class BookStoreAppointmentMessengerKeys
        {
            public const string SelectStoreKey = "SelectStore";
            public const string SaveAppointmentOnCalendar = "SaveOnCalendar";
            public const string NextPageKeyAfterSuccessAppointment = "NextPageKey";
        }

        #endregion

        #region Fields

        private string _firstLabel;
        public string FirstLabel
        {
            get => _firstLabel;
            set => Set(() => FirstLabel, ref _firstLabel, value);
        }

        private string _secondLabel;
        public string SecondLabel
        {
            get => _secondLabel;
            set => Set(() => SecondLabel, ref _secondLabel, value);
        }

        private string _emailSignUpLabel;
        public string EmailSignUpLabel
        {
            get => _emailSignUpLabel;
            set => Set(() => EmailSignUpLabel, ref _emailSignUpLabel, value);
        }

        private string _nameLabel;
        public string NameLabel
        {
            get => _nameLabel;
            set => Set(() => NameLabel, ref _nameLabel, value);
        }

        private string _nameText;
        public string NameText
        {
            get => _nameText;
            set => Set(() => NameText, ref _nameText, value);
        }

        private string _contactNumberLabel;
        public string ContactNumberLabel
        {
            get => _contactNumberLabel;
            set => Set(() => ContactNumberLabel, ref _contactNumberLabel, value);
        }

        private string _contactNumberText;
        public string ContactNumberText
        {
            get => _contactNumberText;
            set => Set(() => ContactNumberText, ref _contactNumberText, value);
        }

        private string _emailLabel;
        public string EmailLabel
        {
            get => _emailLabel;
            set => Set(() => EmailLabel, ref _emailLabel, value);
        }

        private string _emailText;
        public string EmailText
        {
            get => _emailText;
            set => Set(() => EmailText, ref _emailText, value);
        }

        private string _storeLabel;
        public string StoreLabel
        {
            get => _storeLabel;
            set => Set(() => StoreLabel, ref _storeLabel, value);
        }

        private FastObservableCollection<Matrixx20Store> _collectionStores;
        public FastObservableCollection<Matrixx20Store> CollectionStores
        {
            get => _collectionStores;
            set => Set(() => CollectionStores, ref _collectionStores, value);
        }

        /// <summary>
        /// A pending store id delivered by messenger, with -1 meaning none. LoadDataAsync consumes
        /// it only when it is greater than zero and then puts it back to -1, so an id of 0 or below
        /// is never applied.
        /// </summary>
        private int _selectedStoreId = -1;

        protected Matrixx20Store _selectedStore;
        public Matrixx20Store SelectedStore
        {
            get => _selectedStore;
            // Null is ignored, so this setter can never clear a chosen store. Assigning the same
            // store again still runs every step below: Set raises no change, but the placeholder
            // is rewritten, times are cleared and services are fetched again. LoadDataAsync
            // depends on that re-run.
            set
            {
                if (value != null)
                {
                    Set(() => SelectedStore, ref _selectedStore, value);
                    StorePlaceholder = SelectedStore.ItemName;
                    StoreHasBeenSelected = true;
                    CollectionAvailableTime.Clear();
                    // The fetch is started without being awaited, so the setter returns before the
                    // services list is filled.
                    GetAvailableServices();
                }
            }
        }

        protected string _storePlaceholder;
        public string StorePlaceholder
        {
            get => _storePlaceholder;
            set => Set(() => StorePlaceholder, ref _storePlaceholder, value);
        }

        protected bool _storeHasBeenSelected;
        public bool StoreHasBeenSelected
        {
            get => _storeHasBeenSelected;
            set => Set(() => StoreHasBeenSelected, ref _storeHasBeenSelected, value);
        }

        private FastObservableCollection<Matrixx20StoreServiceInfo> _collectionStoresServices;
        public FastObservableCollection<Matrixx20StoreServiceInfo> CollectionStoresServices
        {
            get => _collectionStoresServices;
            set => Set(() => CollectionStoresServices, ref _collectionStoresServices, value);
        }

        protected Matrixx20StoreServiceInfo _selectedStoreService;
        public Matrixx20StoreServiceInfo SelectedStoreService
        {
            get => _selectedStoreService;
            // Null is ignored here as well. LoadDataAsync therefore clears this selection by
            // calling Set on the backing field directly, which skips the guard and every reset
            // below.
            set
            {
                if (value != null)
                {
                    Set(() => SelectedStoreService, ref _selectedStoreService, value);
                    StoreServicePlaceholder = SelectedStoreService.StoreService.Name;
                    StoreServiceHasBeenSelected = true;

                    CollectionAvailableTime.Clear();

                    // These null assignments do not trigger a time fetch, because the date and
                    // time setters only act on non-null values. The placeholders are put back to
                    // their localized defaults right after.
                    SelectedAppointmentTime = null;
                    SelectedAppointmentDate = null;

                    AppointmentTimeHasBeenSelected = false;
                    AppointmentDateHasBeenSelected = false;

                    AppointmentDatePlaceHolder = _languageManager.Language.Placeholder.DatePlaceholder;
                    AppointmentTimePlaceHolder = _languageManager.Language.Placeholder.AppointmentTimePlaceholder;

                    // Dates are requested with the current SelectedStore.Id, so a store must
                    // already be selected when a service is chosen.
                    GetAvailableAppointmentDates();
                }
            }
        }

        protected bool _storeServiceHasBeenSelected;
        public bool StoreServiceHasBeenSelected
        {
            get => _storeServiceHasBeenSelected;
            set => Set(() => StoreServiceHasBeenSelected, ref _storeServiceHasBeenSelected, value);
        }

        protected string _storeServicePlaceholder;
        public string StoreServicePlaceholder
        {
            get => _storeServicePlaceholder;
            set => Set(() => StoreServicePlaceholder, ref _storeServicePlaceholder, value);
        }

        protected string _storeServiceLabel;
        public string StoreServiceLabel
        {
            get => _storeServiceLabel;
            set => Set(() => StoreServiceLabel, ref _storeServiceLabel, value);
        }

        private FastObservableCollection<StoreAppointmentDateItem> _collectionAvailableDates;
        public FastObservableCollection<StoreAppointmentDateItem> CollectionAvailableDates
        {
            get => _collectionAvailableDates;
            set => Set(() => CollectionAvailableDates, ref _collectionAvailableDates, value);
        }

        protected string _appointmentDateLabel;
        public string AppointmentDateLabel
        {
            get => _appointmentDateLabel;
            set => Set(() => AppointmentDateLabel, ref _appointmentDateLabel, value);
        }

        protected StoreAppointmentDateItem _selectedAppointmentDate;
        public StoreAppointmentDateItem SelectedAppointmentDate
        {
            get => _selectedAppointmentDate;
            // Unlike the store and service setters, this setter stores null too. Only a non-null
            // date updates the placeholder and starts the time fetch, which is not awaited.
            set
            {
                Set(() => SelectedAppointmentDate, ref _selectedAppointmentDate, value);
                if (value != null)
                {
                    AppointmentDatePlaceHolder = value.DateName;
                    AppointmentDateHasBeenSelected = true;
                    GetAvailableAppointmentTime();
                }
            }
        }

        protected bool _appointmentDateHasBeenSelected;
        public bool AppointmentDateHasBeenSelected
        {
            get => _appointmentDateHasBeenSelected;
            set => Set(() => AppointmentDateHasBeenSelected, ref _appointmentDateHasBeenSelected, value);
        }

        protected string _appointmentDatePlaceHolder;
        public string AppointmentDatePlaceHolder
        {
            get => _appointmentDatePlaceHolder;
            set => Set(() => AppointmentDatePlaceHolder, ref _appointmentDatePlaceHolder, value);
        }

        private FastObservableCollection<StoreAppointmentTimeItem> _collectionAvailableTime;
        public FastObservableCollection<StoreAppointmentTimeItem> CollectionAvailableTime
        {
            get => _collectionAvailableTime;
            set => Set(() => CollectionAvailableTime, ref _collectionAvailableTime, value);
        }

        protected string _appointmentTimeLabel;
        public string AppointmentTimeLabel
        {
            get => _appointmentTimeLabel;
            set => Set(() => AppointmentTimeLabel, ref _appointmentTimeLabel, value);
        }

        protected StoreAppointmentTimeItem _selectedAppointmentTime;
        public StoreAppointmentTimeItem SelectedAppointmentTime
        {
            get => _selectedAppointmentTime;
            // Stores null as well. Only a non-null time updates the placeholder and the selected
            // flag, and no further data is fetched.
            set
            {
                Set(() => SelectedAppointmentTime, ref _selectedAppointmentTime, value);
                if (value != null)
                {
                    AppointmentTimePlaceHolder = value.HourName;
                    AppointmentTimeHasBeenSelected = true;
                }
            }
        }

        protected bool _appointmentTimeHasBeenSelected;
        public bool AppointmentTimeHasBeenSelected
        {
            get => _appointmentTimeHasBeenSelected;
            set => Set(() => AppointmentTimeHasBeenSelected, ref _appointmentTimeHasBeenSelected, value);
        }

        protected string _appointmentTimePlaceHolder;
        public string AppointmentTimePlaceHolder
        {
            get => _appointmentTimePlaceHolder;
            set => Set(() => AppointmentTimePlaceHolder, ref _appointmentTimePlaceHolder, value);
        }

        private string _notesLabel;
        public string NotesLabel
        {
            get => _notesLabel;
            set => Set(() => NotesLabel, ref _notesLabel, value);
        }

        private string _notesText;
        public string NotesText
        {
            get => _notesText;
            set => Set(() => NotesText, ref _notesText, value);
        }

        private string _buttonLabel;
        public string ButtonLabel
        {
            get => _buttonLabel;
            set => Set(() => ButtonLabel, ref _buttonLabel, value);
        }

        private double _latitude;
        public double Latitude
        {
            get => _latitude;
            set
            {
                // Setting Latitude loads nothing by itself.
                Set(() => Latitude, ref _latitude, value);
            }
        }

        private double _longitude;
        public double Longitude
        {
            get => _longitude;
            set
            {
                Set(() => Longitude, ref _longitude, value);
                // Only Longitude triggers the nearest-store lookup, and the lookup reads the
                // current Latitude. Latitude must be set first, or the query pairs the new
                // longitude with the old latitude. The call is not awaited.
                LoadNearestStores();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Each of the four lists starts with a single default-constructed item, so bound pickers
        /// have an entry before any data arrives. Labels load immediately.
        /// </summary>
        public ASBookStoreAppointmentViewModel()
        {
            this.CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            this.FooterType = OnboardingFooterTypeEnum.NONE;

            TopViewColor = "#F2F2F2";
            BackgroundColor = "#FAFAFA";

            CollectionAvailableDates = new FastObservableCollection<StoreAppointmentDateItem>();
            List<StoreAppointmentDateItem> firstItem = new List<StoreAppointmentDateItem>
            {
                new StoreAppointmentDateItem()
            };
            CollectionAvailableDates.Reset(firstItem);

            CollectionAvailableTime = new FastObservableCollection<StoreAppointmentTimeItem>();
            List<StoreAppointmentTimeItem> firstTimeItem = new List<StoreAppointmentTimeItem>
            {
                new StoreAppointmentTimeItem()
            };
            CollectionAvailableTime.Reset(firstTimeItem);

            CollectionStores = new FastObservableCollection<Matrixx20Store>();
            List<Matrixx20Store> firstStoreItem = new List<Matrixx20Store>
            {
                new Matrixx20Store()
            };
            CollectionStores.Reset(firstStoreItem);

            CollectionStoresServices = new FastObservableCollection<Matrixx20StoreServiceInfo>();
            List<Matrixx20StoreServiceInfo> firstServiceItem = new List<Matrixx20StoreServiceInfo>
            {
                new Matrixx20StoreServiceInfo()
            };
            CollectionStoresServices.Reset(firstServiceItem);

            LoadLabels();

            // Both handlers are registered for this instance. They only record the values they
            // receive; the effects come later, in LoadDataAsync and MultipleGoBackCommand.
            Messenger.Default.Register<int>(this, BookStoreAppointmentMessengerKeys.SelectStoreKey, SelectStore);
            Messenger.Default.Register<string>(this, BookStoreAppointmentMessengerKeys.NextPageKeyAfterSuccessAppointment, NextPageAfterSuccess);
        }

        private string _nextPageKeyAfterSuccess;

        /// <summary>
        /// Remembers the page key that MultipleGoBackCommand will later pass to the navigation
        /// service.
        /// </summary>
        private void NextPageAfterSuccess(string page)
        {
            _nextPageKeyAfterSuccess = page;
        }

        /// <summary>
        /// Only records the id. The store is actually selected on the next LoadDataAsync, after the
        /// store list has been reloaded.
        /// </summary>
        private void SelectStore(int storeId)
        {
            _selectedStoreId = storeId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Requests the full store list; LoadNearestStores below requests stores by coordinates.
        /// Both feed the same response handler.
        /// </summary>
        private async Task LoadStores()
        {
            Matrixx20Response<List<Matrixx20Store>> storesResponse = await Matrixx20UserManager.Instance.Matrixx20GetStores();
            HandleGetStoresResponse(storesResponse);
        }

        private async Task LoadNearestStores()
        {
            Matrixx20Response<List<Matrixx20Store>> storesResponse = await Matrixx20UserManager.Instance.Matrixx20GetNearestStores(Latitude.ToString(), Longitude.ToString());
            HandleGetStoresResponse(storesResponse);
        }

        /// <summary>
        /// On success, replaces CollectionStores with a header store followed by the results sorted
        /// by Id ascending. The header's name and both service names are the localized Store
        /// placeholder. For example, results with ids 7, 3, 5 become [header, 3, 5, 7]. On failure
        /// the list stays unchanged and no alert is shown, unlike the other fetch methods.
        /// </summary>
        private void HandleGetStoresResponse(Matrixx20Response<List<Matrixx20Store>> storesResponse)
        {
            var collection = new List<Matrixx20Store>();
            if (storesResponse.HasSuccess)
            {
                collection.Add(new Matrixx20Store()
                {
                    ItemName = _languageManager.Language.Placeholder.Store,
                    Service1 = new Matrixx20StoreService() { Name = _languageManager.Language.Placeholder.Store },
                    Service2 = new Matrixx20StoreService() { Name = _languageManager.Language.Placeholder.Store }
                });
                collection.AddRange(storesResponse.Result.OrderBy(s => s.Id).ToList());
                CollectionStores.Reset(collection);
            }
        }

        /// <summary>
        /// The order matters: stores must be loaded before the pending id is looked up in them, and
        /// the store must be re-selected before the service, date and time are cleared.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();
            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.BOOK_APPOINTMENT);
            LoadLabels();
            // Clearing here also removes the placeholder items seeded by the constructor. The
            // services list is refilled only when a store ends up selected below.
            CollectionAvailableTime.Clear();
            CollectionStoresServices.Clear();
            // Contact fields are prefilled only for an active user who is not logged out.
            // Otherwise they are blanked, so values from an earlier visit do not carry over.
            if (UserManager.Instance.ActiveUser != null && !UserManager.Instance.ActiveUser.IsLoggedOut)
            {
                NameText = UserManager.Instance.ActiveUser.FirstAndLastName;
                EmailText = UserManager.Instance.ActiveUser.Email;
                ContactNumberText = UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
            }
            else
            {
                NameText = string.Empty;
                EmailText = string.Empty;
                ContactNumberText = string.Empty;
            }
            await LoadStores();
            if (_selectedStoreId > 0)
            {
                // FirstOrDefault returns null when no loaded store has that id. The setter ignores
                // null, so in that case the earlier selection, if any, is kept.
                SelectedStore = CollectionStores.FirstOrDefault(store => store.Id == _selectedStoreId);
                _selectedStoreId = -1;
            }
            if (SelectedStore != null)
            {
                // The self-assignment re-runs the setter's side effects, which refetch services
                // for the kept store after the services list was cleared above.
                SelectedStore = SelectedStore;
                StoreHasBeenSelected = true;
            }
            else
            {
                StoreHasBeenSelected = false;
            }
            StoreServiceHasBeenSelected = false;
            // The backing field is set directly because the SelectedStoreService setter ignores
            // null.
            Set(() => SelectedStoreService, ref _selectedStoreService, null);
            SelectedAppointmentTime = null;
            SelectedAppointmentDate = null;
            AppointmentTimeHasBeenSelected = false;
            AppointmentDateHasBeenSelected = false;
            IsLoading = false;
        }

        /// <summary>
        /// Runs from the constructor and again on every LoadDataAsync, so labels and placeholders
        /// are re-read from the current language each time. Calling it also puts all four picker
        /// placeholders back to their defaults.
        /// </summary>
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.AfterSales.BookAppointment;
            FirstLabel = _languageManager.Language.Label.Appointment;
            SecondLabel = _languageManager.Language.Label.GetCymevikSupportAppointment;
            EmailSignUpLabel = _languageManager.Language.Label.EmailSignUp;
            NameLabel = _languageManager.Language.Placeholder.Name.ToUpper();
            ContactNumberLabel = _languageManager.Language.Placeholder.PhoneNumber.ToUpper();
            EmailLabel = _languageManager.Language.Placeholder.PlaceholderEmail.ToUpper();
            StoreLabel = _languageManager.Language.Placeholder.Store.ToUpper();
            AppointmentDateLabel = _languageManager.Language.Label.DateLabel.ToUpper();
            AppointmentTimeLabel = _languageManager.Language.Label.Time.ToUpper();
            ButtonLabel = _languageManager.Language.Title.AfterSales.BookAppointment.ToUpper();
            NotesLabel = _languageManager.Language.Label.NotesOptional.ToUpper();
            StoreServiceLabel = _languageManager.Language.Label.Service.ToUpper();

            StorePlaceholder = _languageManager.Language.Placeholder.ChooseStore;
            StoreServicePlaceholder = _languageManager.Language.Placeholder.ChooseService;
            AppointmentDatePlaceHolder = _languageManager.Language.Placeholder.DatePlaceholder;
            AppointmentTimePlaceHolder = _languageManager.Language.Placeholder.AppointmentTimePlaceholder;
        }

        #region Validators

        /// <summary>
        /// Errors are cleared and all rules removed before the base rules and these seven are
        /// added. Calling this more than once therefore never stacks duplicate rules.
        /// </summary>
        protected override void AddValidationRules()
        {
            if (Errors != null)
            {
                Errors.Clear();
            }

            Validator.RemoveAllRules();
            base.AddValidationRules();

            // IsNullOrEmpty accepts whitespace, so a name of " " passes. The contact number and
            // email rules check only for non-empty text, not for format.
            Validator.AddRule(nameof(NameText),
                () => RuleResult.Assert(!string.IsNullOrEmpty(NameText), _languageManager.Language.Error.ValidationInvalid));

            Validator.AddRule(nameof(ContactNumberText),
                () => RuleResult.Assert(!string.IsNullOrEmpty(ContactNumberText), _languageManager.Language.Error.ValidationInvalid));

            Validator.AddRule(nameof(EmailText),
                () => RuleResult.Assert(!string.IsNullOrEmpty(EmailText), _languageManager.Language.Error.ValidationInvalid));

            // The four picker rules check only for null. All seven rules report the same
            // ValidationInvalid message.
            Validator.AddRule(nameof(SelectedStore),
                () => RuleResult.Assert(SelectedStore != null, _languageManager.Language.Error.ValidationInvalid));

            Validator.AddRule(nameof(SelectedStoreService),
                () => RuleResult.Assert(SelectedStoreService != null, _languageManager.Language.Error.ValidationInvalid));

            Validator.AddRule(nameof(SelectedAppointmentDate),
                () => RuleResult.Assert(SelectedAppointmentDate != null, _languageManager.Language.Error.ValidationInvalid));

            Validator.AddRule(nameof(SelectedAppointmentTime),
                () => RuleResult.Assert(SelectedAppointmentTime != null, _languageManager.Language.Error.ValidationInvalid));
        }

        #endregion

        /// <summary>
        /// Called from the SelectedStoreService setter and needs both SelectedStore and
        /// SelectedStoreService to be set. On success the list becomes a header whose DateName is
        /// the localized date label, followed by the server's dates.
        /// </summary>
        private async Task GetAvailableAppointmentDates()
        {
            var collection = new List<StoreAppointmentDateItem>();
            
            IsLoading = true;
            
            Matrixx20Response<List<StoreAppointmentDateItem>> storesAppointmentDates = await Matrixx20UserManager.Instance.Matrixx20GetAvailableDaysToTakeAppointment(SelectedStore.Id, SelectedStoreService.Id);
            if(storesAppointmentDates.HasSuccess)
            {
                var firstItem = new StoreAppointmentDateItem() { DateName = _languageManager.Language.Label.DateLabel };
                collection.Add(firstItem);
                collection.AddRange(storesAppointmentDates.Result);
                CollectionAvailableDates.Reset(collection);
            }
            else
            {
                // On failure the list keeps its previous contents. The alert's OK button is wired
                // to BackCommand.
                djv.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, BackCommand, storesAppointmentDates.ErrorMessage);
            }
            
            IsLoading = false;
        }

        /// <summary>
        /// The selected date's DateName string is sent as the date value. The same string is later
        /// used when booking and in the success message.
        /// </summary>
        private async Task GetAvailableAppointmentTime()
        {
            var collection = new List<StoreAppointmentTimeItem>();
            
            IsLoading = true;
            
            Matrixx20Response<List<StoreAppointmentTimeItem>> storeAppointmentTime = await Matrixx20UserManager.Instance.Matrixx20GetAvailableTimesToTakeAppointment(SelectedStore.Id, SelectedStoreService.Id, SelectedAppointmentDate.DateName);
            if(storeAppointmentTime.HasSuccess)
            {
                // The header's HourName is the localized Time label, placed before the returned
                // slots. On failure an alert bound to BackCommand is shown and the list is left as
                // it was.
                var firstItem = new StoreAppointmentTimeItem() { HourName = _languageManager.Language.Label.Time };
                collection.Add(firstItem);
                collection.AddRange(storeAppointmentTime.Result);
                CollectionAvailableTime.Reset(collection);
            }
            else
            {
                djv.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, BackCommand, storeAppointmentTime.ErrorMessage);
            }
            
            IsLoading = false;
        }

        /// <summary>
        /// Called from the SelectedStore setter with the chosen store's id. The header entry fills
        /// only Name1, and its Language is "EN" when SettingsManager.IsLTR is true and "AR"
        /// otherwise.
        /// </summary>
        private async Task GetAvailableServices()
        {
            var collection = new List<Matrixx20StoreServiceInfo>();

            IsLoading = true;

            Matrixx20Response<List<Matrixx20StoreServiceInfo>> storeServiceResponse = await Matrixx20UserManager.Instance.Matrixx20GetAvailableStoreServices(SelectedStore.Id);
            if(storeServiceResponse.HasSuccess)
            {
                var firstItem = new Matrixx20StoreServiceInfo()
                {
                    Name1 = new Matrixx20StoreServiceInfo.Matrixx20StoreServiceName()
                    {
                        Language = SettingsManager.IsLTR ? "EN" : "AR",
                        Name = _languageManager.Language.Label.Service
                    }
                };

                collection.Add(firstItem);
                collection.AddRange(storeServiceResponse.Result);
                CollectionStoresServices.Reset(collection);
            }
            else
            {
                djv.ShowAlert(_languageManager.Language.Title.WarningMessage, _languageManager.Language.BtnLabel.Ok, BackCommand, storeServiceResponse.ErrorMessage);
            }

            IsLoading = false;
        }

        #region Commands

        private RelayCommand _bookAppointmentCommand;
        /// <summary>
        /// Created once and cached. The click event is logged before validation, so it is recorded
        /// even when validation fails. A failed validation returns without touching IsLoading.
        /// </summary>
        public RelayCommand BookAppointmentCommand => _bookAppointmentCommand ?? (_bookAppointmentCommand = new RelayCommand(async () =>
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.BOOK_APPOINTMENT_BTN);
            if (await ValidateModel())
            {
                IsLoading = true;
                // A user id of 0 is sent when there is no active user. The entered contact fields
                // are sent either way.
                int userId = UserManager.Instance.HasActiveUser ? UserManager.Instance.ActiveUser.Id : 0;

                // Date and time are sent as their display strings (DateName and HourName), not as
                // parsed values.
                Matrixx20Response<Matrixx20TakeAppointmentResponse> response = await Matrixx20UserManager.Instance.Matrixx20TakeAppointment(SelectedStore.Id, SelectedStoreService.Id, SelectedAppointmentDate.DateName, SelectedAppointmentTime.HourName, userId, ContactNumberText, NameText, EmailText, NotesText);
                if (response.HasSuccess)
                {
                    _clevertapService?.PushViewEventWithAppointmentProperties(CleverTapConstants.ActionEventName.BOOK_APPOINTMENT, SelectedAppointmentDate.DateName, SelectedStoreService.StoreService.Name, SelectedStore.ItemName, CleverTapConstants.SuccessName.SUCCESS, "");
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.BOOK_APPOINTMENT_SUCCESS);
                    List<InfoDialogElement> appointmentRrivacyPolicyElements = new List<InfoDialogElement>
                    { 
                        new InfoDialogElement
                        {
                            // The localized message receives, in order, the store's Identity, the
                            // service Id, the date, the time and the ticket number from the
                            // response.
                            Type = InfoDialogElementTypeEnum.Text,
                            Info = string.Format(_languageManager.Language.Msg.AppointmentSuccessfull, SelectedStore.Identity, SelectedStoreService.Id,
                            SelectedAppointmentDate.DateName, SelectedAppointmentTime.HourName, response.Result.AppointmentTicketInfo.TicketNumber),
                            Font = FontStyleEnum.NotoSans,
                            TextSize = 15,
                            MarginBottom = 50,
                            MarginTop = 20,
                            SideMargin = 20
                        }
                    };
                    // The dialog's OK runs SaveAppointmentOnCalendarCommand, which also navigates
                    // back.
                    djv.ShowInfoDialog(_languageManager.Language.Title.Success, _languageManager.Language.BtnLabel.Ok, SaveAppointmentOnCalendarCommand, appointmentRrivacyPolicyElements, null);
                }
                else
                {
                    ShowErrorMessage(response.ErrorMessage, null);
                    _clevertapService?.PushViewEventWithAppointmentProperties(CleverTapConstants.ActionEventName.BOOK_APPOINTMENT, SelectedAppointmentDate.DateName, SelectedStoreService.StoreService.Name, SelectedStore.ItemName, CleverTapConstants.FailureName.FAILURE, response.ErrorMessage);
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.BOOK_APPOINTMENT_FAILURE);
                }
                // Reached after both the success and the failure branch, so the loading state is
                // always cleared once validation has passed.
                IsLoading = false;
            }
        }));

        private RelayCommand _saveAppointmentOnCalendarCommand;
        /// <summary>
        /// Sends "save" under the SaveOnCalendar token to any registered recipients, then navigates
        /// back.
        /// </summary>
        public RelayCommand SaveAppointmentOnCalendarCommand => _saveAppointmentOnCalendarCommand ?? (_saveAppointmentOnCalendarCommand = new RelayCommand(() =>
        {
            Messenger.Default.Send<string>("save", BookStoreAppointmentMessengerKeys.SaveAppointmentOnCalendar);
            GoBackCommand();
        }));

        private RelayCommand _multipleGoBackCommand;
        /// <summary>
        /// Uses the page key received through the NextPageKey message, then clears it. If no key
        /// was received, null is passed.
        /// </summary>
        public RelayCommand MultipleGoBackCommand => _multipleGoBackCommand ?? (_multipleGoBackCommand = new RelayCommand(() =>
        {
            _navigationService.MultipleGoBack(_nextPageKeyAfterSuccess);
            _nextPageKeyAfterSuccess = null;
        }));

        #endregion

        #endregion

        /// <summary>
        /// Set to "#F2F2F2" in the constructor.
        /// </summary>
        private string _topViewColor;
        public string TopViewColor
        {
            get => _topViewColor;
            set => Set(() => TopViewColor, ref _topViewColor, value);
        }
    }
}
