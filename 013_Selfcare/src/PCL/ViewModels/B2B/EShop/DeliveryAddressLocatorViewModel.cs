/*
 * Backs a screen where the user finds a delivery location by searching places or by coordinates,
 * then checks whether delivery reaches it. Each change to the search text starts a place search
 * through B2BGoogleMapsManager, and the predictions land in PlacesList. Choosing a prediction
 * fetches its details for latitude and longitude. These are mirrored into the shared e-shop
 * manager and reverse-geocoded with Xamarin.Essentials. The resulting locality or admin area is
 * matched against a cached city list, and on a match a DeliveryAddressModel is written to the
 * manager and the nested DeliveryAddressViewModel reloads. LoadDeliveryAddress can instead fill
 * that model from the billing address.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Models.LeadCapture;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.XamarinUtils;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public class DeliveryAddressLocatorViewModel : B2BBaseSideMenuViewModel
    {

        #region Variables

        /// <summary>
        /// Shared by place searches and the details lookup. Each new search cancels whatever token
        /// is stored here, so a request started by an earlier keystroke ends in
        /// TaskCanceledException and never fills the list.
        /// </summary>
        private CancellationTokenSource tokenSource;

        private IB2BEShopManager _eshopManager;
        /// <summary>
        /// Cities that accept delivery, fetched on the first availability check and reused
        /// afterwards. If the service returns null it stays null, and the next check fetches it
        /// again.
        /// </summary>
        private List<Selfcare.PCL.CymevikData.City> deliveryCities;

        #endregion

        #region Constructor

        /// <summary>
        /// The manager comes from the SimpleIoc default container, and its TimerTick drives the
        /// cart-expiry message below.
        /// </summary>
        public DeliveryAddressLocatorViewModel()
        {
            DeliveryAddressViewModel = new DeliveryAddressViewModel();
            ShoppingViewModelName = "OrderSummaryView";
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            _eshopManager.TimerTick += _eshopManager_TimerTick;
        }

        /// <summary>
        /// Onboarding users get the menu button instead of the back button; non-onboarding users
        /// get back and no menu. The cart button is always visible here.
        /// </summary>
        private void HandleNavButtons()
        {
            IsToHideBackButton = !IsB2BOnboardingUser;
            IsToHideMenuButton = IsB2BOnboardingUser;
            IsToHideCloseButton = true;
            IsToHideChatButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
        }

        #endregion

        #region Base Methods

        /// <summary>
        /// Base loading runs first, and the nav buttons are set after it. Clearing
        /// SearchLocationEditText goes through its setter, which triggers SearchLocations; that
        /// call empties PlacesList and returns early.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            HandleNavButtons();

            TitleView = _languageManager.Language.Title.eShopTitle;
            SearchPlaceHolder = _languageManager.Language.Placeholder.SearchPlaceHolder;
            ClickHereLabel = _languageManager.Language.Label.ClickHereLabel;
            ManualAddressLabel = _languageManager.Language.Label.ManualAddressLabel;
            SearchLocationEditText = string.Empty;
            CartCount = _eshopManager.CartLinesCount;
        }

        #endregion

        #region Timer

        /// <summary>
        /// Reacts only when the manager's countdown has reached zero and this page is the current
        /// one. Confirming the message navigates to EShopHomeView.
        /// </summary>
        private void _eshopManager_TimerTick(object sender, EventArgs e)
        {
            if (_eshopManager.Timer == 0 && _navigationService.CurrentPageKey == "DeliveryAddressLocatorView")
            {
                ShowErrorMessage(_languageManager.Language.Msg.CartExpired, new RelayCommand(() => { NavigateTo("EShopHomeView"); }));
            }
        }

        #endregion

        #region Binding Properties

        private DeliveryAddressViewModel _deliveryAddressViewModel;

        public DeliveryAddressViewModel DeliveryAddressViewModel
        {
            get
            {
                return _deliveryAddressViewModel;
            }

            set
            {
                Set(() => DeliveryAddressViewModel, ref _deliveryAddressViewModel, value);
            }
        }

        private string _searchLocationEditText;

        public string SearchLocationEditText
        {
            get
            {
                return _searchLocationEditText;
            }

            set
            {
                Set(() => SearchLocationEditText, ref _searchLocationEditText, value);
                // SearchLocations is started without being awaited, so the setter returns at once.
                // Errors are handled inside that method.
                SearchLocations();
            }
        }

        private string _placeId;

        public string PlaceId
        {
            get
            {
                return _placeId;
            }

            set
            {
                Set(() => PlaceId, ref _placeId, value);

            }

        }

        /// <summary>
        /// Replaces PlacesList with a fresh collection on every call, so old predictions disappear
        /// even when the text is empty. IsLoading is reset in finally, including on the early
        /// return.
        /// </summary>
        public async Task SearchLocations()
        {
            try
            {
                IsLoading = true;
                PlacesList = new FastObservableCollection<PredictPlace>();

                // Empty text clears the results and skips the network call.
                if (SearchLocationEditText.Length == 0)
                {
                    return;
                }

                if (tokenSource != null)
                {
                    tokenSource.Cancel();
                    tokenSource.Dispose();
                    tokenSource = null;
                }

                tokenSource = new CancellationTokenSource();

                // Raising PlacesList after AddRange notifies the binding once the whole batch is
                // in.
                PlacesList.AddRange(await B2BGoogleMapsManager.GetPlaces(SearchLocationEditText, tokenSource.Token));
                RaisePropertyChanged(() => PlacesList);
            }
            catch (TaskCanceledException tce)
            {
            }
            catch (RequestError sde)
            {
                // RequestError messages are shown as they are; any other failure shows the generic
                // something-went-wrong text. Cancellation is silent.
                ErrorShowWarningMessage(sde.Message);
            }
            catch
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
        }

        private string _searchPlaceHolder;

        public string SearchPlaceHolder
        {
            get
            {
                return _searchPlaceHolder;
            }

            set
            {
                Set(() => SearchPlaceHolder, ref _searchPlaceHolder, value);
            }
        }

        private string _clickHereLabel;

        public string ClickHereLabel
        {
            get
            {
                return _clickHereLabel;
            }

            set
            {
                Set(() => ClickHereLabel, ref _clickHereLabel, value);
            }
        }

        private string _manualAddressLabel;

        public string ManualAddressLabel
        {
            get
            {
                return _manualAddressLabel;
            }

            set
            {
                Set(() => ManualAddressLabel, ref _manualAddressLabel, value);
            }
        }

        private string _latitude;

        public string Latitude
        {
            get
            {
                return _latitude;
            }

            set
            {
                Set(() => Latitude, ref _latitude, value);
                // Mirrored into the manager so other code using it sees the same coordinate.
                _eshopManager.Latitude = value;
            }
        }

        private string _longitude;

        public string Longitude
        {
            get
            {
                return _longitude;
            }

            set
            {
                Set(() => Longitude, ref _longitude, value);
                _eshopManager.Longitude = value;
            }
        }

        // To check if delivery is available based on google place id
        public async Task<bool> IsDeliveryAvailabe(PredictPlace selectedPlace)
        {
            // Stays false on any failure, so a caught exception reads as "not available".
            bool isDeliveryAvailable = false;

            try
            {
                IsLoading = true;

                // Get lat/lon detail from place id
                tokenSource = new CancellationTokenSource();
                // Replaces the shared token source, so a search typed while this runs will cancel
                // this details request.
                var placeDetails =await B2BGoogleMapsManager.GetPlacesDetails(selectedPlace.PlaceID, tokenSource.Token);

                // Check if delivery available using lat/lon
                Latitude = placeDetails.PredictedPlaceDetails.PlaceDetails.Geometry.Location.Latitude;
                Longitude = placeDetails.PredictedPlaceDetails.PlaceDetails.Geometry.Location.Longitude;
                // Invariant culture reads '.' as the decimal point whatever the device locale,
                // e.g. "23.58" parses as 23.58.
                double lat = Convert.ToDouble(Latitude, CultureInfo.InvariantCulture);
                double lon = Convert.ToDouble(Longitude, CultureInfo.InvariantCulture);
                // The overload shows its own messages, including the not-available warning, and
                // sets the delivery address.
                isDeliveryAvailable = await IsDeliveryAvailabe(lat, lon);
            }
            catch (TaskCanceledException tce)
            {
            }
            catch (RequestError sde)
            {
                ErrorShowWarningMessage(sde.Message);
            }
            catch
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
            return isDeliveryAvailable;
        }

        // Is delivery availbe using lat/lon
        public async Task<bool> IsDeliveryAvailabe(double lat, double lon)
        {
            // Returns false and shows a warning when no placemark matches, the geocoder fails, or
            // the city list is empty or null.
            bool isDeliveryAvailable = false;

            try
            {
                IsLoading = true;
                
                var placemarks = await Geocoding.GetPlacemarksAsync(lat, lon);
                // Only the first placemark returned for the coordinates is considered.
                var placemark = placemarks?.FirstOrDefault();

                if (deliveryCities == null)
                {
                    deliveryCities = await EShopServiceManager.Matrixx20GetCities();
                }

                if(placemark !=null)
                {
                    // True if any city name equals the locality, ignoring case, or if the
                    // upper-cased admin area contains any upper-cased city name; e.g. admin area
                    // "North Region" with city "North" matches. A null AdminArea throws once the
                    // containment test is reached and lands in the generic catch.
                    isDeliveryAvailable =  deliveryCities != null && deliveryCities.Any(item => string.Equals(item.ItemName, placemark.Locality, StringComparison.OrdinalIgnoreCase) || deliveryCities.Any(itemName=> placemark.AdminArea.ToUpper().Contains(itemName.ItemName.ToUpper())));
                }

                if (!isDeliveryAvailable)
                {
                    // Also reached when no placemark was found, since the flag is still false.
                    ErrorShowWarningMessage(_languageManager.Language.Msg.DeliveryNotAvailable);
                }
                else
                {
                    // Set the delivery address here
                    _eshopManager.DeliveryAddressModel = new DeliveryAddressModel();

                    // City and Governorate both take the admin area, and Wilayat and Landmark both
                    // take the feature name. Any earlier model on the manager is replaced.
                    _eshopManager.DeliveryAddressModel.City = placemark.AdminArea;
                    _eshopManager.DeliveryAddressModel.Wilayat = placemark.FeatureName;
                    _eshopManager.DeliveryAddressModel.Governorate = placemark.AdminArea;
                    _eshopManager.DeliveryAddressModel.Landmark = placemark.FeatureName;

                    // Runs only after the new model is in place on the manager.
                    await DeliveryAddressViewModel.LoadDataAsync();
                }
            }
            catch (TaskCanceledException tce)
            {
            }
            catch (RequestError sde)
            {
                ErrorShowWarningMessage(sde.Message);
            }
            catch
            {
                ErrorShowWarningMessage(_languageManager.Language.Error.SomethingWentWrong);
            }
            finally
            {
                IsLoading = false;
            }
            return isDeliveryAvailable;
        }

        /// <summary>
        /// Does nothing if a delivery address already exists, so a geocoded address is never
        /// overwritten. Nothing here catches exceptions, so service failures reach the caller.
        /// </summary>
        public async Task LoadDeliveryAddress()
        {
            if (_eshopManager.DeliveryAddressModel == null)
            {
                List<City> cityList = await EShopServiceManager.Matrixx20GetCities();
                BillingAddressResponse address = await EShopServiceManager.GetBillingAddress();
                
                // The billing address is used only when its CityId or its city name
                // (case-insensitive, against EngText) appears in the city list; otherwise the
                // model stays null.
                if (address != null && cityList != null && cityList.Any(item => item.Id == address.CityId|| string.Equals(item.EngText, address.City, StringComparison.OrdinalIgnoreCase)))
                {
                    _eshopManager.DeliveryAddressModel = new DeliveryAddressModel();
                    _eshopManager.DeliveryAddressModel.ApartmnetNumber = address.ApartmentNumber;
                    // A blank building number is stored as "--".
                    _eshopManager.DeliveryAddressModel.BuildingNumber = !string.IsNullOrWhiteSpace(address.BuildingNumber) ? address.BuildingNumber : "--";
                    _eshopManager.DeliveryAddressModel.WayNumber = address.WayNumber;
                    _eshopManager.DeliveryAddressModel.City = address.City;
                    _eshopManager.DeliveryAddressModel.CityId = address.CityId;
                    _eshopManager.DeliveryAddressModel.PCCode = address.PCCode;
                    _eshopManager.DeliveryAddressModel.Governorate = address.Governorate;
                    _eshopManager.DeliveryAddressModel.GovernorateId = address.GovernorateId;
                    _eshopManager.DeliveryAddressModel.Wilayat = address.Wilaya;
                    _eshopManager.DeliveryAddressModel.WilayatId = address.WilayaId;
                    _eshopManager.DeliveryAddressModel.Landmark = address.Landmark;
                }
            }
        }

        /// <summary>
        /// Starts non-null so the binding has an empty list before the first search.
        /// </summary>
        private FastObservableCollection<PredictPlace> _placesList = new FastObservableCollection<PredictPlace>();

        public FastObservableCollection<PredictPlace> PlacesList
        {
            get
            {
                return _placesList;
            }

            set
            {
                Set(() => PlacesList, ref _placesList, value);
            }
        }
        #endregion

    }
}
