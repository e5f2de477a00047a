/*
 * Shows the details of one store locator item, which is either a store or a company branch. The
 * item arrives through the MvvmLight messenger under the StoreItemDetail key registered in
 * RegistMessenger. It is stored in itemDetails and used to fill bindable text, colour and
 * visibility properties according to its type. The fixed labels are loaded in LoadDataAsync from
 * the language manager. Where an item has both, SettingsManager.IsLTR chooses between English and
 * Arabic fields. The three commands all act on the stored item: one dials the shown number, one
 * sends the item to the nearby-stores screen, and one passes its id to appointment booking.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.BL.Models;
using LoyaltyCompanyBranch = Selfcare.BL.Models.LoyaltyCompanyBranch;
using Store = Selfcare.BL.Models.Store;
namespace Selfcare.PCL.ViewModels
{
    public class ASStoreDetailsViewModel : Matrixx20BaseNavigationViewModel
    {
        public static class NearbyStoreDetailsMessengerKeys
        {
            /// <summary>
            /// Any sender must use this exact key, or SetParameterData is never called.
            /// </summary>
            public const string StoreItemDetail = "StoreItemDetail";
        }

        /// <summary>
        /// Shown in place of store text fields that are null.
        /// </summary>
        private const string NOT_APPLICABLE = "-";

        //Properties
        protected bool _isToShowHours;
        protected bool _isToShowPhoneNumber;
        protected bool _isToShowCallAction;
        protected bool _isToShowDirectionsAction;
        protected bool _isToShowBookAppointmentAction;
        protected bool _isToShowStoreImage;

        protected string _storeImageName;
        protected string _storeName;
        protected string _storeDescription;
        protected string _storeAddressTitle;
        protected string _storeAddressText;
        protected string _storeWorkHoursTitle;
        protected string _storeWorkHoursText;
        protected string _storeLunchkHoursTitle;
        protected string _storeLunchkHoursText;
        protected string _storeStatusText;
        protected string _storeStatusColor;
        protected string _storePhoneNumberTitle;
        protected string _storePhoneNumberText;
        protected string _callNumberButtonText;
        protected string _showDirectionsButtonText;
        protected string _bookAppointmentButtonText;

        public bool IsToShowHours
        {
            get { return _isToShowHours; }
            set { Set(() => IsToShowHours, ref _isToShowHours, value); }
        }
        public bool IsToShowPhoneNumber
        {
            get { return _isToShowPhoneNumber; }
            set { Set(() => IsToShowPhoneNumber, ref _isToShowPhoneNumber, value); }
        }
        public bool IsToShowCallAction
        {
            get { return _isToShowCallAction; }
            set { Set(() => IsToShowCallAction, ref _isToShowCallAction, value); }
        }
        public bool IsToShowDirectionsAction
        {
            get { return _isToShowDirectionsAction; }
            set { Set(() => IsToShowDirectionsAction, ref _isToShowDirectionsAction, value); }
        }
        public bool IsToShowBookAppointmentAction
        {
            get { return _isToShowBookAppointmentAction; }
            set { Set(() => IsToShowBookAppointmentAction, ref _isToShowBookAppointmentAction, value); }
        }
        public bool IsToShowStoreImage
        {
            get { return _isToShowStoreImage; }
            set { Set(() => IsToShowStoreImage, ref _isToShowStoreImage, value); }
        }
        public string StoreImageName
        {
            get { return _storeImageName; }
            set { Set(() => StoreImageName, ref _storeImageName, value); }
        }
        public string StoreName
        {
            get { return _storeName; }
            set { Set(() => StoreName, ref _storeName, value); }
        }
        public string StoreDescription
        {
            get { return _storeDescription; }
            set { Set(() => StoreDescription, ref _storeDescription, value); }
        }
        public string StoreAddressTitle
        {
            get { return _storeAddressTitle; }
            set { Set(() => StoreAddressTitle, ref _storeAddressTitle, value); }
        }
        public string StoreAddressText
        {
            get { return _storeAddressText; }
            set { Set(() => StoreAddressText, ref _storeAddressText, value); }
        }
        public string StoreWorkHoursTitle
        {
            get { return _storeWorkHoursTitle; }
            set { Set(() => StoreWorkHoursTitle, ref _storeWorkHoursTitle, value); }
        }
        public string StoreWorkHoursText
        {
            get { return _storeWorkHoursText; }
            set { Set(() => StoreWorkHoursText, ref _storeWorkHoursText, value); }
        }
        public string StoreLunchHoursTitle
        {
            get { return _storeLunchkHoursTitle; }
            set { Set(() => StoreLunchHoursTitle, ref _storeLunchkHoursTitle, value); }
        }
        public string StoreLunchHoursText
        {
            get { return _storeLunchkHoursText; }
            set { Set(() => StoreLunchHoursText, ref _storeLunchkHoursText, value); }
        }
        public string StoreStatusText
        {
            get { return _storeStatusText; }
            set { Set(() => StoreStatusText, ref _storeStatusText, value); }
        }
        public string StoreStatusColor
        {
            get { return _storeStatusColor; }
            set { Set(() => StoreStatusColor, ref _storeStatusColor, value); }
        }
        public string StorePhoneNumberTitle
        {
            get { return _storePhoneNumberTitle; }
            set { Set(() => StorePhoneNumberTitle, ref _storePhoneNumberTitle, value); }
        }
        public string StorePhoneNumberText
        {
            get { return _storePhoneNumberText; }
            set { Set(() => StorePhoneNumberText, ref _storePhoneNumberText, value); }
        }
        public string CallNumberButtonText
        {
            get { return _callNumberButtonText; }
            set { Set(() => CallNumberButtonText, ref _callNumberButtonText, value); }
        }
        public string ShowDirectionsButtonText
        {
            get { return _showDirectionsButtonText; }
            set { Set(() => ShowDirectionsButtonText, ref _showDirectionsButtonText, value); }
        }
        public string BookAppointmentButtonText
        {
            get { return _bookAppointmentButtonText; }
            set { Set(() => BookAppointmentButtonText, ref _bookAppointmentButtonText, value); }
        }


        //Data
        private IStoreLocatorItem itemDetails;

        public ASStoreDetailsViewModel()
        {
            CallNumberButtonClickCommand = CreateCallNumberButtonClickCommand();
            ShowDirectionsButtonClickCommand = CreateShowDirectionsButtonClickCommand();
            BookAppointmentButtonClickCommand = CreateBookAppointmentButtonClickCommand();
        }

        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            // Labels are set before the base load runs.
            LoadLabels();

            await base.LoadDataAsync();
            IsLoading = false;
        }

        private void LoadLabels()
        {

            
            TitleView = _languageManager.Language.Title.AfterSales.StoreLocatorTitle;

            // Button captions are upper-cased. The phone title reuses the phone placeholder text.
            CallNumberButtonText = _languageManager.Language.Label.CallNumber.ToUpper();
            ShowDirectionsButtonText = _languageManager.Language.Label.ShowDirections.ToUpper();
            BookAppointmentButtonText = _languageManager.Language.Label.BookStoreAppointment.ToUpper();

            StoreAddressTitle = _languageManager.Language.Label.Address;
            StoreLunchHoursTitle = _languageManager.Language.Label.StoreLunchHours;
            StoreWorkHoursTitle = _languageManager.Language.Label.StoreWorkHours;

            StorePhoneNumberTitle = _languageManager.Language.Placeholder.PlaceholderPhoneNumber;
        }

        protected override void RegistMessenger()
        {
            base.RegistMessenger();

            // The registration uses this instance as the recipient, so an item sent with the key
            // is delivered to SetParameterData.
            Messenger.Default.Register<IStoreLocatorItem>(this, NearbyStoreDetailsMessengerKeys.StoreItemDetail, SetParameterData);
        }

        /// <summary>
        /// itemDetails is stored before the type check, even when the type is unknown. The cast
        /// must match the Type value: an item reporting STORE has to be a Store object. Any other
        /// type shows the generic error, whose action is BackCommand.
        /// </summary>
        private void SetParameterData(IStoreLocatorItem item)
        {
            itemDetails = item;

            switch (item.Type)
            {
                case StoreLocatorType.COMPANY_BRANCH:
                    LoadCompanyBranchData((LoyaltyCompanyBranch)item);
                    break;
                case StoreLocatorType.STORE:
                    LoadStoreData((Store)item);
                    break;
                default:
                    ShowErrorMessage(_languageManager.Language.Error.GenericError, BackCommand);
                    break;
            }
        }

        /// <summary>
        /// Address, work hours, lunch hours and phone fall back to "-" when null. For example, when
        /// IsLTR is false and AddressAr is null, the address shows "-". The description has no
        /// fallback. WorkHours must not be null, because its members are read directly.
        /// </summary>
        private void LoadStoreData(Store item)
        {
            StoreName = item.Name;
            StoreDescription = SettingsManager.IsLTR ? item.Description : item.DescriptionAr;
            StoreAddressText = (SettingsManager.IsLTR ? item.Address : item.AddressAr) ?? NOT_APPLICABLE;
            StoreWorkHoursText = item.WorkHours.NormalTimeReadable ?? NOT_APPLICABLE;
            StoreLunchHoursText = item.WorkHours.LunchTimeReadable ?? NOT_APPLICABLE;
            StorePhoneNumberText = item.PhoneNumber ?? NOT_APPLICABLE;


            // The open/closed state picks both the label and one of two fixed status colours.
            if (item.WorkHours.IsOpen)
            {
                StoreStatusText = _languageManager.Language.Label.StoreOpen;
                StoreStatusColor = "#65C4DB";
            }
            else
            {
                StoreStatusText = _languageManager.Language.Label.StoreClose;
                StoreStatusColor = "#ED1C24";
            }

            string imageURL = GetImage(item.Images);
            StoreImageName = imageURL;
            // The image is hidden when GetImage returns null.
            IsToShowStoreImage = !string.IsNullOrWhiteSpace(imageURL);

            // The directions action is hidden for both item types.
            IsToShowDirectionsAction = false;

            IsToShowBookAppointmentAction = item.CanShowBookAppointment;

            // The phone row is always visible and shows "-" when there is no number, but the call
            // button appears only for a non-blank number. Because of this, dialing never receives
            // that dash.
            IsToShowCallAction = !string.IsNullOrWhiteSpace(item.PhoneNumber);

            IsToShowHours = true;

            IsToShowPhoneNumber = true;
        }

        /// <summary>
        /// Only the name, description and address are filled, and the address has no "-" fallback.
        /// Hours, phone and status texts are not cleared, but their rows and every action are
        /// hidden.
        /// </summary>
        private void LoadCompanyBranchData(LoyaltyCompanyBranch item)
        {
            StoreName = item.Name;
            StoreDescription = SettingsManager.IsLTR ? item.Description : item.DescriptionAr;
            StoreAddressText = SettingsManager.IsLTR ? item.Address : item.AddressAr;

            IsToShowStoreImage = false; //CompanyBranch has no image
            StoreImageName = string.Empty;

            IsToShowDirectionsAction = false;

            IsToShowBookAppointmentAction = false;

            IsToShowCallAction = false;

            IsToShowHours = false;

            IsToShowPhoneNumber = false;
        }

        /// <summary>
        /// Asks ImageUtils for small-size image GUIDs in the current language and uses only the
        /// first entry. For example, with the first GUID "g1", the result is
        /// STORE_IMAGE_URL_BY_GUID followed by "g1". The result is null when the list is null, the
        /// lookup returns nothing, or the first entry is empty, even if later entries are not.
        /// </summary>
        private string GetImage(List<ScImage> images)
        {
            string imageURL = null;
            if (images != null)
            {
                var imgList = ImageUtils.GetImageGUIDList(images, ImageSizeType.SMALL, SettingsManager.IsLTR ? Selfcare.BL.Enum.Language.ENGLISH : Selfcare.BL.Enum.Language.ARABIC);

                if (imgList != null && imgList.Count > 0 && !string.IsNullOrEmpty(imgList[0]))
                {
                    imageURL = Globals.STORE_IMAGE_URL_BY_GUID + imgList[0];
                }
            }

            return imageURL;
        }

        /// <summary>
        /// The id is sent under the booking screen's key before navigating to that screen. The item
        /// must not be null, because its Id is read.
        /// </summary>
        public void BookAppointmentClick(IStoreLocatorItem item)
        {
            Messenger.Default.Send<int>(item.Id, ASBookStoreAppointmentViewModel.BookStoreAppointmentMessengerKeys.SelectStoreKey);
            NavigateTo(ViewModelLocator.ASBookStoreAppointmentView);
        }


        //Commands
        public RelayCommand CallNumberButtonClickCommand { get; private set; }
        private RelayCommand CreateCallNumberButtonClickCommand()
        {
            return new RelayCommand(() =>
            {
                // If no dialer service is registered, the command does nothing.
                if (SimpleIoc.Default.IsRegistered<IPhoneDialerService>())
                {
                    SimpleIoc.Default.GetInstance<IPhoneDialerService>().CallNumber(StorePhoneNumberText);
                }
            });
        }

        public RelayCommand ShowDirectionsButtonClickCommand { get; private set; }
        private RelayCommand CreateShowDirectionsButtonClickCommand()
        {
            return new RelayCommand(() =>
            {
                // The stored item goes out under the "TargetStore" key before navigation, so the
                // nearby-stores screen can pick it up.
                Messenger.Default.Send<IStoreLocatorItem>(itemDetails, "TargetStore");

                NativeOrMvvmNavigationWithHistory(ViewModelLocator.ASNearbyStoresView);
            });
        }

        public RelayCommand BookAppointmentButtonClickCommand { get; private set; }
        private RelayCommand CreateBookAppointmentButtonClickCommand()
        {
            return new RelayCommand(() =>
            {

                // This relies on a message having set itemDetails earlier.
                BookAppointmentClick(itemDetails);
            });
        }

        
    }
}
