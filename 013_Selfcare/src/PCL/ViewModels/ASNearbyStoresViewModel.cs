/*
 * Backs a store-locator screen that shows stores on a map or in a list, a driving route to one
 * store, or a set of stores handed in from elsewhere. Two flags, IsToShowDirection and
 * IsToShowReceivedStores, are set by the messenger handlers and decide which branch
 * DataAccessAsync runs and which controls LoadDataAsync shows. In the default mode, store types
 * and stores come from Matrixx20StoreManager, distances are worked out from the current
 * coordinates, and the store type picked in the picker filters the cached list into StoreItems.
 * Tapping a marker opens a dialog whose commands send the chosen store over the messenger and then
 * navigate to the detail or booking view.
 */
#region USING_DIRECTIVES

using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Runtime.CompilerServices;

// XF
using Xamarin.Forms;

//MVVM Light
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;

using Newtonsoft.Json;

//Framework

//Selfcare PCL

//Selfcare Utils
using Selfcare.Utils;

//Extensions
using Selfcare.PCL.Extensions;

// Core
using Selfcare.PCL.XamarinUtils;

//Base ViewModel
using Selfcare.PCL.ViewModels.Base;

// PCL CymeVik Data
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;

//Matrixx Specific
using Selfcare.Matrixx.BL;

//Widget Elements
using Selfcare.PCL.CymevikWidgetsElements;

// Resources
using Selfcare.PCL.Resources;

// DAL
using Selfcare.PCL.Matrix.DAL.Brokerage;

// Managers
using Selfcare.PCL.Matrix.BL.Managers;

// BL
using Selfcare.BL.App;
using Selfcare.BL.Models;

#endregion USING_DIRECTIVES

namespace Selfcare.PCL.ViewModels
{
    public class ASNearbyStoresViewModel : BaseSideMenuViewModel
    {
        #region BINDING_PROPERTIES

        /// <summary>
        /// Full cached store list with distances applied; FilterStores always filters this list, so
        /// StoreItems can shrink and grow back without a reload.
        /// </summary>
        private List<IStoreLocatorItem> storesList;

        private FastObservableCollection<IStoreLocatorItem> _storeItems;
        public FastObservableCollection<IStoreLocatorItem> StoreItems
        {
            get { return _storeItems; }
            set { Set(() => StoreItems, ref _storeItems, value); }
        }

        /// <summary>
        /// Built again on each read from StoreItems, so it follows the current filter and leaves
        /// out items that report they cannot be placed on the map.
        /// </summary>
        public List<IStoreLocatorItem> MarkerPoints => StoreItems.Where(si => si.CanBeShownOnMap).ToList();

        protected IStoreLocatorItem _selectedStoreItem;
        public IStoreLocatorItem SelectedStoreItem
        {
            get { return _selectedStoreItem; }
            set { Set(() => SelectedStoreItem, ref _selectedStoreItem, value); }
        }

        private List<Matrixx20StoreType> storeTypesList;

        private FastObservableCollection<Matrixx20StoreType> _storeTypes;
        public FastObservableCollection<Matrixx20StoreType> StoreTypes
        {
            get { return _storeTypes; }
            set { Set(() => StoreTypes, ref _storeTypes, value); }
        }

        public RelayCommand MapListToggleButtonClickCommand { get; private set; }
        RelayCommand CreateMapListToggleButtonClickCommand()
        {
            // The button shows the icon of the view it switches to: while the list is visible it
            // shows the map image, and while the map is visible it shows the list image.
            return new RelayCommand(() =>
            {
                IsStoreListVisible = !IsStoreListVisible;
                NavigationToogleButtonImage = IsStoreListVisible ? storeMapNavigationImage : storeListNavigationImage;
            });
        }

        public RelayCommand StoreDetailsButtonClickCommand { get; private set; }
        RelayCommand CreateStoreDetailsButtonClickCommand()
        {
            return new RelayCommand(() =>
            {
                ListItemClick(SelectedStoreItem);
            });
        }

        public RelayCommand BookAppointmentButtonClickCommand { get; private set; }
        RelayCommand CreateBookAppointmentButtonClickCommand()
        {
            return new RelayCommand(() =>
            {
                BookAppointmentClick(SelectedStoreItem);
            });
        }

        protected Matrixx20StoreType _selectedStoreType;
        public Matrixx20StoreType SelectedStoreType
        {
            get { return _selectedStoreType; }
            set
            {
                // A null value still raises the change notification but does not filter or touch
                // the placeholder, so the constructor can clear the selection without needing
                // storesList.
                Set(() => SelectedStoreType, ref _selectedStoreType, value);
                if (value != null)
                {
                    StoreTypeFieldHasBeenSelected = true;
                    FilterStores(value);
                    StoreTypePlaceholder = value.ItemName;
                }
            }
        }

        protected bool _storeTypeFieldHasBeenSelected;
        public bool StoreTypeFieldHasBeenSelected
        {
            get { return _storeTypeFieldHasBeenSelected; }
            set { Set(() => StoreTypeFieldHasBeenSelected, ref _storeTypeFieldHasBeenSelected, value); }
        }

        protected string _storeTypePlaceholder;
        public string StoreTypePlaceholder
        {
            get { return _storeTypePlaceholder; }
            set { Set(() => StoreTypePlaceholder, ref _storeTypePlaceholder, value); }
        }

        protected bool _isStoreListVisible;
        public bool IsStoreListVisible
        {
            get { return _isStoreListVisible; }
            set { Set(() => IsStoreListVisible, ref _isStoreListVisible, value); }
        }

        /// <summary>
        /// Starts at construction time, so ReloadDistancesAsync skips every call made in the first
        /// minute, including the ones the constructor's Latitude and Longitude setters make.
        /// </summary>
        private DateTime lastDistanceRefreshTime = DateTime.Now;

        protected bool _isToShowStoreTypePicker;
        public bool IsToShowStoreTypePicker
        {
            get { return _isToShowStoreTypePicker; }
            set { Set(() => IsToShowStoreTypePicker, ref _isToShowStoreTypePicker, value); }
        }

        protected bool _isToShowNavigationToogleButtonImage;
        public bool IsToShowNavigationToogleButtonImage
        {
            get { return _isToShowNavigationToogleButtonImage; }
            set { Set(() => IsToShowNavigationToogleButtonImage, ref _isToShowNavigationToogleButtonImage, value); }
        }

        protected string _navigationToogleButtonImage;
        public string NavigationToogleButtonImage
        {
            get { return _navigationToogleButtonImage; }
            set { Set(() => NavigationToogleButtonImage, ref _navigationToogleButtonImage, value); }
        }

        private readonly string storeListNavigationImage = PclImages.NearbyStoresList;
        private readonly string storeMapNavigationImage = PclImages.NearbyStoresMap;

        protected double _latitude;
        public double Latitude
        {
            get { return _latitude; }
            set
            {
                Set(() => Latitude, ref _latitude, value);
                // The returned task is not awaited, so any distance refresh runs on after the
                // setter has already returned.
                ReloadDistancesAsync();
            }
        }

        protected double _longitude;
        public double Longitude
        {
            get { return _longitude; }
            set
            {
                Set(() => Longitude, ref _longitude, value);
                ReloadDistancesAsync();
            }
        }

        protected bool _isToShowDirection;
        public bool IsToShowDirection
        {
            get { return _isToShowDirection; }
            set { Set(() => IsToShowDirection, ref _isToShowDirection, value); }
        }

        private List<MapPoint> _routePoints;
        public List<MapPoint> RoutePoints
        {
            get { return _routePoints; }
            set { Set(() => RoutePoints, ref _routePoints, value); }
        }

        private MapPoint _storeMapPoint;
        public MapPoint StoreMapPoint
        {
            get { return _storeMapPoint; }
            set { Set(() => StoreMapPoint, ref _storeMapPoint, value); }
        }

        private MapPoint _userMapPoint;
        public MapPoint UserMapPoint
        {
            get { return _userMapPoint; }
            set { Set(() => UserMapPoint, ref _userMapPoint, value); }
        }

        /// <summary>
        /// Tokens shared with the views and with other view models that send to or listen for this
        /// screen.
        /// </summary>
        public static class NearbyStoresMessengerKeys
        {
            public const string TargetStore = "TargetStore";
            public const string TargetStoreMapRoute = "TargetStoreMapRoute";
            public const string ShowReceivedStores = "ShowReceivedStores";
            public const string StoresMarkerPoints = "StoresMarkerPoints";
        }

        protected bool _isToShowReceivedStores;
        public bool IsToShowReceivedStores
        {
            get { return _isToShowReceivedStores; }
            set { Set(() => IsToShowReceivedStores, ref _isToShowReceivedStores, value); }
        }

        #endregion BINDING_PROPERTIES

        #region CONSTRUCTORS

        public ASNearbyStoresViewModel()
        {
            // StoreTypes starts with one Select entry with Id 0 so the picker has something to
            // show before LoadStoreTypesAsync replaces its contents.
            CurrentOnboardingStep = CymevikWidgetsElements.Enums.Matrixx20OnboardingStepEnum.NONE;

            StoreItems = new FastObservableCollection<IStoreLocatorItem>();
            StoreTypes = new FastObservableCollection<Matrixx20StoreType>();
            StoreTypes.Add(new Matrixx20StoreType { Id = 0, ItemName = _languageManager.Language.Placeholder.Select });
            RoutePoints = new List<MapPoint>();
            // These setters run ReloadDistancesAsync, but the one-minute throttle makes it do
            // nothing here, and storesList is still null at this point.
            Latitude = Globals.MUSCAT_LATITUDE;
            Longitude = Globals.MUSCAT_LONGITUDE;
            MapListToggleButtonClickCommand = CreateMapListToggleButtonClickCommand();
            StoreDetailsButtonClickCommand = CreateStoreDetailsButtonClickCommand();
            BookAppointmentButtonClickCommand = CreateBookAppointmentButtonClickCommand();
            // Hits the null branch of the setter, so only the change notification fires.
            SelectedStoreType = null;
            StoreTypePlaceholder = _languageManager.Language.Placeholder.Select;
            NavigationToogleButtonImage = storeListNavigationImage;
            IsStoreListVisible = false;
            IsToShowDirection = false;
            IsToShowReceivedStores = false;
        }

        #endregion CONSTRUCTORS

        #region GETTERS_AND_SETTERS

        #endregion GETTERS_AND_SETTERS

        #region METHODS

        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            LoadLabels();
            // Route mode hides the map/list toggle, and the type picker is shown only in the
            // default mode, where filtering makes sense.
            IsToShowNavigationToogleButtonImage = !IsToShowDirection;
            IsToShowStoreTypePicker = !IsToShowDirection && !IsToShowReceivedStores;

            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.STORES_NEARBY);
            await base.LoadDataAsync();
            IsLoading = false;
        }

        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.AfterSales.StoreLocatorTitle;
        }

        /// <summary>
        /// Runs one of three mutually exclusive paths. Direction mode wins over received-stores
        /// mode when both flags are set.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            IsLoading = true;
            await base.DataAccessAsync();

            if (!IsToShowDirection && !IsToShowReceivedStores)
            {
                // Types are loaded before stores, and the selection is made last, because
                // selecting a type calls FilterStores, which reads storesList.
                await LoadStoreTypesAsync();
                await LoadStoresAsync();
                if (storeTypesList != null)
                {
                    // Index 1 is the All places entry inserted by LoadStoreTypesAsync (Id -1), so
                    // the screen opens showing every store. If loading the stores failed,
                    // storesList is null and FilterStores leaves StoreItems unchanged.
                    SelectedStoreType = storeTypesList[1];
                }
            }
            else if (IsToShowDirection)
            {
                // Uses the coordinates that TargetStore stored and the current device coordinates,
                // then tells listeners which store the route is for.
                RoutePoints = await GetRoutePoints(SelectedStoreItem);

                Messenger.Default.Send(SelectedStoreItem, NearbyStoresMessengerKeys.TargetStoreMapRoute);
            }
            else if (IsToShowReceivedStores)
            {
                // Waits one second before sending the notification so that listeners on the view
                // side have time to be ready. The payload is a fixed string; receivers get a
                // signal, not the list itself.
                await Task.Delay(1000);
                Messenger.Default.Send("storesList", NearbyStoresMessengerKeys.StoresMarkerPoints);
            }

            IsLoading = false;
        }

        private async Task LoadStoresAsync()
        {
            var response = await Matrixx20StoreManager.Instance.GetStores();
            if (response.HasSuccess)
            {
                // Every store is cast to IStoreLocatorItem so the cache can also hold received
                // items that are not Store.
                storesList = response.Result.ToList<IStoreLocatorItem>();

                // Distances are applied before StoreItems is filled, but the one-minute throttle
                // can skip this step, and then the list is shown without fresh distances.
                await ReloadDistancesAsync();

                StoreItems.Reset(storesList);

                Messenger.Default.Send("storesList", NearbyStoresMessengerKeys.StoresMarkerPoints);
            }
            else
            {
                // On failure the picker is hidden, because there would be nothing to filter, and
                // the server's error message is shown in an alert.
                IsToShowStoreTypePicker = false;
                base.djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, response.ErrorMessage);
            }
        }

        private async Task LoadStoreTypesAsync()
        {
            var response = await Matrixx20StoreManager.Instance.GetStoreTypes();
            if (response.HasSuccess)
            {
                // Adds an entry at index 0 whose Id is left at its default of 0, so picking it
                // shows all stores because FilterStores only filters when Id is above 0.
                response.Result.Insert(0, new Matrixx20StoreType
                {
                    Name = _languageManager.Language.Placeholder.Select,
                    NameAr = _languageManager.Language.Placeholder.Select
                });
                // Id -1 marks All places; it also fails the Id > 0 test in FilterStores, so
                // picking it brings back the full cached list.
                response.Result.Insert(1, new Matrixx20StoreType
                {
                    Id = -1,
                    Name = _languageManager.Language.Placeholder.AllPlaces,
                    NameAr = _languageManager.Language.Placeholder.AllPlaces
                });

                storeTypesList = response.Result;
                StoreTypes.Reset(storeTypesList);
            }
        }

        private void FilterStores(Matrixx20StoreType value)
        {
            var list = storesList;
            // Only positive ids select a real type; 0 (Select) and -1 (All places) keep the whole
            // list. Example: Id 3 keeps the stores whose StoreType equals 3.
            if (value.Id > 0)
            {
                list = storesList.Cast<Store>().Where(sl => sl.StoreType == value.Id).ToList<IStoreLocatorItem>();
            }

            // Skips the reset while the cache is still null, for example before stores have loaded
            // or after loading failed.
            if (list != null)
            {
                StoreItems.Reset(list);
            }
        }

        private async Task ReloadDistancesAsync()
        {
            // All three tests must pass: at least a minute since the last refresh, and both the
            // latitude and the longitude changed since the last distance request. A move that
            // changes only one of the two coordinates never triggers a refresh.
            if ((DateTime.Now - lastDistanceRefreshTime).TotalMinutes >= 1 &&
                latitudeUsedToGetDistance != Latitude &&
                longitudeUsedToGetDistance != Longitude)
            {
                await SetDistances();

                // After new distances, the current filter is applied again to refresh StoreItems.
                // In received-stores mode this is skipped so the received set is not replaced by
                // the cached list.
                if (SelectedStoreType != null && !IsToShowReceivedStores)
                {
                    FilterStores(SelectedStoreType);
                }
            }
        }

        private double latitudeUsedToGetDistance;
        private double longitudeUsedToGetDistance;
        /// <summary>
        /// The coordinates and timestamp are saved before the await, so a setter call made while
        /// the request is running sees the new values and does not start a second refresh.
        /// </summary>
        private async Task SetDistances()
        {
            latitudeUsedToGetDistance = Latitude;
            longitudeUsedToGetDistance = Longitude;
            lastDistanceRefreshTime = DateTime.Now;
            storesList = await StoreLocatorManager.SetNearbyStoreDistances(latitudeUsedToGetDistance, longitudeUsedToGetDistance, storesList);
        }

        //================================================================================
        // METHODS
        //================================================================================

        public void MarkerPointItemClick(IStoreLocatorItem item)
        {
            // Selecting the item first makes the dialog commands, which read SelectedStoreItem,
            // act on this store.
            SelectedStoreItem = item;

            string address = string.Empty;
            string description = string.Empty;
            bool canShowBookAppointment = false;
            // Only STORE items provide a description, an address and the booking option; other
            // types get the labels formatted with empty strings and no booking button.
            if (item.Type == StoreLocatorType.STORE)
            {
                Store store = (Store)item;
                address = store.AddressDisplay;
                description = store.DescriptionDisplay;
                canShowBookAppointment = store.CanShowBookAppointment;
            }

            // The localized labels are format strings that take the value as argument {0}.
            string name = string.Format(_languageManager.Language.Label.StoreName, item.Name);
            string descr = string.Format(_languageManager.Language.Label.StoreDescription, description);
            string addr = string.Format(_languageManager.Language.Label.StoreAddress, address);

            var elements = new List<InfoDialogElement>()
            {
                new InfoDialogElement{
                    Type = CymevikWidgetsElements.Enums.InfoDialogElementTypeEnum.Text,
                    MarginTop = 20,
                    SideMargin = 20,
                    Info = name,
                    TextSize = 14,
                    Font = CymevikWidgetsElements.Enums.FontStyleEnum.NotoSans,
                    HexColor = "#000000" },
                new InfoDialogElement{
                    Type = CymevikWidgetsElements.Enums.InfoDialogElementTypeEnum.Text,
                    MarginTop = 15,
                    SideMargin = 20,
                    Info = descr,
                    TextSize = 14,
                    Font = CymevikWidgetsElements.Enums.FontStyleEnum.NotoSans,
                    HexColor = "#000000" },
                new InfoDialogElement{
                    Type = CymevikWidgetsElements.Enums.InfoDialogElementTypeEnum.Text,
                    MarginTop = 15,
                    SideMargin = 20,
                    Info = addr,
                    TextSize = 14,
                    Font = CymevikWidgetsElements.Enums.FontStyleEnum.NotoSans,
                    HexColor = "#000000",
                    MarginBottom = 20 }
            };

            // The dialog gets a second button, for booking, only when the store allows it;
            // otherwise only View details is offered.
            if (canShowBookAppointment)
            {
                djv.ShowInfoDialog(_languageManager.Language.Label.Store,
                               _languageManager.Language.BtnLabel.ViewDetails,
                               StoreDetailsButtonClickCommand,
                               _languageManager.Language.Label.BookStoreAppointment,
                               BookAppointmentButtonClickCommand,
                               elements);
            }
            else
            {
                djv.ShowInfoDialog(_languageManager.Language.Label.Store,
                               _languageManager.Language.BtnLabel.ViewDetails,
                               StoreDetailsButtonClickCommand,
                               elements);
            }
        }

        //================================================================================
        // MESSENGER
        //================================================================================
        protected override void RegistMessenger()
        {
            // Base registrations come first. With the false argument, MVVM Light delivers only
            // messages sent with exactly the registered message type under each token.
            base.RegistMessenger();
            Messenger.Default.Register(this, NearbyStoresMessengerKeys.TargetStore, false, (IStoreLocatorItem item) =>
            {
                TargetStore(item);
            });

            // Switching to received-stores mode here changes what DataAccessAsync does on the next
            // load.
            Messenger.Default.Register(this, NearbyStoresMessengerKeys.ShowReceivedStores, false, (List<IStoreLocatorItem> list) =>
            {
                ShowReceivedStores(list);
            });
        }

        /// <summary>
        /// Puts the received stores straight into StoreItems and leaves the storesList cache
        /// untouched, so the default mode can still filter the full list later.
        /// </summary>
        private void ShowReceivedStores(List<IStoreLocatorItem> list)
        {
            IsToShowReceivedStores = true;
            IsStoreListVisible = false;
            IsToShowDirection = false;
            StoreItems.Reset(list);
        }

        /// <summary>
        /// Turns on route mode; the route itself is fetched later in DataAccessAsync from the two
        /// map points' coordinates.
        /// </summary>
        private void TargetStore(IStoreLocatorItem item)
        {
            IsToShowDirection = true;
            IsStoreListVisible = false;
            SelectedStoreItem = item;

            StoreMapPoint = new MapPoint { Latitude = item.Latitude, Longitude = item.Longitude };
            // The user's position is fixed to the coordinates current when the message arrives;
            // later location updates do not move this point.
            UserMapPoint = new MapPoint { Latitude = Latitude, Longitude = Longitude };
        }

        public void ListItemClick(IStoreLocatorItem item)
        {
            // The item is sent before navigating so that the detail view model has it when it
            // loads.
            Messenger.Default.Send(item, "StoreItemDetail");
            NavigateTo(ViewModelLocator.ASNearbyStoreDetailView, NavigationStackMode.NORMAL);
        }

        public void BookAppointmentClick(IStoreLocatorItem item)
        {
            // The booking view gets only the store's Id, not the whole item.
            Messenger.Default.Send(item.Id, "SelectStore");
            NavigateTo(ViewModelLocator.ASBookStoreAppointmentView, NavigationStackMode.NORMAL);
        }

        public void ShowUnavailableGpsDialog()
        {
            base.djv.ShowAlert(_languageManager.Language.Error.Oops, _languageManager.Language.BtnLabel.Ok, null, _languageManager.Language.Msg.UnavailableGpsMessage);
        }

        protected override void GoBackCommand()
        {
            base.GoBackCommand();

            // State is unwound one layer per back press: leaving route mode keeps the
            // received-stores and list flags, and otherwise those are cleared.
            if (!IsToShowDirection && IsToShowReceivedStores)
            {
                IsToShowReceivedStores = false;
            }

            if (!IsToShowDirection && IsStoreListVisible)
            {
                IsStoreListVisible = false;
            }

            IsToShowDirection = false;
        }

        /// <summary>
        /// Asks the Google Directions web service for a route from the current coordinates to the
        /// item, and decodes the first route's overview polyline into map points.
        /// </summary>
        private async Task<List<MapPoint>> GetRoutePoints(IStoreLocatorItem item)
        {
            List<MapPoint> points = new List<MapPoint>();

            string googleKey = string.Empty;
            // If no IGoogleApi is registered, the request is sent with an empty key.
            if (SimpleIoc.Default.IsRegistered<IGoogleApi>())
            {
                googleKey = SimpleIoc.Default.GetInstance<IGoogleApi>().GetGoogleKeyAPI();
            }

            // Invariant culture keeps the decimal point a dot in the query, so a value such as
            // 23.58 does not become 23,58 on devices set to a comma culture.
            GoogleDirectionClass gdc = JsonConvert.DeserializeObject<GoogleDirectionClass>(
                await ExternalBroker.GetFromUrl(string.Format("https://maps.googleapis.com/maps/api/directions/json?origin={0},{1}&destination={2},{3}&sensor=true&key={4}",
                                                    Latitude.ToString(CultureInfo.InvariantCulture),
                                                    Longitude.ToString(CultureInfo.InvariantCulture),
                                                    item.Latitude.ToString(CultureInfo.InvariantCulture),
                                                    item.Longitude.ToString(CultureInfo.InvariantCulture),
                                                    googleKey)));

            // No routes means an empty point list, and the map then has no route to draw.
            if (gdc.Routes != null && gdc.Routes.Any())
            {
                points.AddRange(GetRoutePoints(gdc.Routes));
            }

            return points;
        }

        /// <summary>
        /// Uses only the first route's overview polyline, a simplified whole-route line, and not
        /// the detailed per-step geometry.
        /// </summary>
        private List<MapPoint> GetRoutePoints(List<Route> routes)
        {
            List<MapPoint> points = new List<MapPoint>();

            points.AddRange(GetPointsFromEncodedPoints(routes.First().OverviewPolyline.Points));

            return points;
        }

        /// <summary>
        /// Gives one point per leg, its start location, which is a much coarser path than the
        /// decoded polyline.
        /// </summary>
        private List<MapPoint> GetPointsFromRoute(Route response)
        {
            List<MapPoint> points = new List<MapPoint>();

            foreach (Leg leg in response.Legs)
            {
                MapPoint point = new MapPoint();
                point.Latitude = leg.StartLocation.Lat;
                point.Longitude = leg.StartLocation.Lng;

                points.Add(point);
            }

            return points;
        }

        /// Polyline Decode
        private List<MapPoint> GetPointsFromEncodedPoints(string encodedPoints)
        {
            // Null or empty input returns null rather than an empty list.
            if (string.IsNullOrEmpty(encodedPoints))
            {
                return null;
            }

            List<MapPoint> points = new List<MapPoint>();
            // Decodes the Google encoded polyline format. Each point is a pair of signed deltas,
            // latitude then longitude, in units of 1e-5 degrees, added to running totals.
            char[] polylineChars = encodedPoints.ToCharArray();
            int index = 0;

            int currentLat = 0;
            int currentLng = 0;
            int next5bits;

            try
            {
                while (index < polylineChars.Length)
                {
                    // calculate next latitude
                    int sum = 0;
                    int shifter = 0;
                    do
                    {
                        // Each character minus 63 holds five data bits plus a continuation flag
                        // (0x20). Example: 'A' is 65, which gives 2: no continuation and payload
                        // 2.
                        next5bits = polylineChars[index++] - 63;
                        // Chunks come least significant first, so each later chunk is shifted five
                        // more bits to the left.
                        sum |= (next5bits & 31) << shifter;
                        shifter += 5;
                    } while (next5bits >= 0x20 && index < polylineChars.Length);

                    // If the input ends right after a latitude value, the incomplete pair is
                    // dropped and no point is added.
                    if (index >= polylineChars.Length)
                    {
                        break;
                    }

                    // The lowest bit carries the sign: even values halve, and odd values become
                    // the bitwise NOT of half. Example: 2 gives +1 and 3 gives ~1, which is -2.
                    currentLat += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);

                    //calculate next longitude
                    sum = 0;
                    shifter = 0;
                    do
                    {
                        next5bits = polylineChars[index++] - 63;
                        sum |= (next5bits & 31) << shifter;
                        shifter += 5;
                    } while (next5bits >= 0x20 && index < polylineChars.Length);

                    // Stops without adding a point only when the longitude value is cut off in the
                    // middle; a value that ends cleanly on the last character still makes a point.
                    if (index >= polylineChars.Length && next5bits >= 0x20)
                    {
                        break;
                    }

                    currentLng += (sum & 1) == 1 ? ~(sum >> 1) : (sum >> 1);

                    // The totals are converted from units of 1e-5 degrees. Example: the input "AA"
                    // gives latitude and longitude deltas of +1 each, so one point at 0.00001,
                    // 0.00001.
                    var p = new MapPoint()
                    {
                        Latitude = Convert.ToDouble(currentLat) / 100000.0,
                        Longitude = Convert.ToDouble(currentLng) / 100000.0,
                    };
                    points.Add(p);
                }

                return points;
            }
            catch (Exception)
            {
            }

            // Reached only when decoding throws, for example on malformed input, and then the
            // partly decoded points are thrown away for an empty list.
            return new List<MapPoint>();
        }



        #endregion
    }
}
