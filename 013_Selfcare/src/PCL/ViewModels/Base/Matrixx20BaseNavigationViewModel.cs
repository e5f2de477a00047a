/*
 * Gives onboarding, after-sales and ID-update screens shared display state, request builders and
 * identity-scan handling, with the data kept in the OnBoardingDataManager and
 * FiberOnboardingManager singletons. A Veltezo scan takes two calls. GetTokenFromVeltezo saves the
 * callback and flow settings and fetches an access token. VeltezoScanCompleted then trades the
 * scanner's JWT for document data and passes the result to that saved callback. The SaveChanges
 * methods copy Veltezo or Theqa data into the shared records, then move on to checkout, FTTH
 * confirmation or SIM-replacement payment. NetworkHandshake stores the journey that
 * StartJourneyAsync later sends, so it must run first.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.Matrixx.BL;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xamarin.Essentials;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20;

namespace Selfcare.PCL.ViewModels.Base
{
    /// <summary>
    /// Layout fields, scan fields and commands are created in the constructor, which runs before
    /// any subclass constructor body. Nearly every method reads or writes
    /// OnBoardingDataManager.Instance instead of instance state, so two view models built from this
    /// base see each other's scan results. Views are told about outcomes through Messenger tokens
    /// declared in VeltezoTokenSuccessfullKey, and several paths behave differently on iOS, where
    /// the view handles navigation after a message.
    /// </summary>
    public abstract class Matrixx20BaseNavigationViewModel : BaseViewModel
    {
        /// <summary>
        /// The key's value is the same text as its name, as with the message tokens below. Code
        /// that matches on it compares the exact string, so renaming the value breaks the match
        /// while renaming the constant does not.
        /// </summary>
        public static class OBBaseChooseMobileNumberFieldKey
        {
            public const string ReserveNumberFailedValidation = "ReserveNumberFailedValidation";
        }

        /// <summary>
        /// Tokens for Messenger.Default.Send. A receiver gets a message only when it registers with
        /// the same payload type and the same token string. For example, a listener for
        /// BestSellerPromotinosKey must register for List&lt;PromotionBanners&gt;, and a listener
        /// for VeltezoTokenFailure or UpdateIDSuccessOrFailed must register for string.
        /// </summary>
        public static class VeltezoTokenSuccessfullKey
        {
            /// <summary>
            /// Sent once a token arrives. The payload is a Tuple of the whole token response and
            /// the VeltezoConfigurations given to GetTokenFromVeltezo, so the receiver gets both in
            /// one message.
            /// </summary>
            public const string VeltezoTokenSuccessfull = "VeltezoTokenSuccessfull";
            /// <summary>
            /// Every send with this token in this class carries the constant string "do-it". It
            /// comes from each failure branch of the token request and from a failed JWT response,
            /// but not from a JWT success that has a null result.
            /// </summary>
            public const string VeltezoTokenFailure = "VeltezoTokenFailure";
            public const string ReloadTableView = "ReloadTableView";
            public const string ShowInfoPopup = "ShowInfoPopup";
            public const string NavigateToGenericSuccessPage = "NavigateToGenericSuccessPage";
            /// <summary>
            /// Used only on non-iOS platforms. On iOS, GetBestSellerPromotinos fills
            /// BestSellerCollection instead and sends no message.
            /// </summary>
            public const string BestSellerPromotinosKey = "BestSellerPromotinosKey";
            /// <summary>
            /// The payload is "Success" when an update succeeds, the server's ErrorMessage when a
            /// Veltezo update fails, and an empty string from UpdateIDAsyncWithTheqaFailed.
            /// </summary>
            public const string UpdateIDSuccessOrFailed = "UpdateIDSuccessOrFailed";
            /// <summary>
            /// Sent on iOS by SaveChangesAsyncOnboardingFTTH_Theqa in place of navigating to
            /// FTTHConfirmationView. Other platforms navigate directly.
            /// </summary>
            public const string FTTHCheckout = "FTTHCheckout";
        }

        /// <summary>
        /// Set once to white in the constructor. The setter is protected, so only subclasses can
        /// change it.
        /// </summary>
        public string NavigationBarColor { get; protected set; }

        /// <summary>
        /// Receives the JWT result and the raw JWT string as a tuple. GetTokenFromVeltezo assigns
        /// it, and the retry command passes it back in. It stays null until the first token
        /// request.
        /// </summary>
        public RelayCommand<ValueTuple<Matrixx20GetJWTResultFromVeltezoResponse, string>> VeltezoCallbackCommand;
        /// <summary>
        /// These three fields are written together by GetTokenFromVeltezo. VeltezoScanCompleted
        /// reads VeltezoRequestType and isPostLogin, and the retry command reads all three, so the
        /// JWT exchange and a retry reuse the settings of the latest token request.
        /// </summary>
        protected string VeltezoRequestType;
        protected bool isPostLogin;
        private VeltezoConfigurations VeltezoScannerConfigurations;
        /// <summary>
        /// Passed as the success callback to GetGenericSavedCardDetails by both SIM-replacement
        /// save methods. The int it receives is forwarded to
        /// SimReplacementPaymentSuccessCallbackSuccessAsync.
        /// </summary>
        public RelayCommand<int> SimReplacementPaymentSuccessCallbackCommand { get; private set; }
        int? TransactionId;
        private CancellationToken PaymentToken;
        private CancellationTokenSource PaymentCancellationSourceToken;
        public RelayCommand RetryVeltezoCommand { get; private set; }
        /// <summary>
        /// Created in the constructor before any binding reads it. Only the iOS branch of
        /// GetBestSellerPromotinos fills it.
        /// </summary>
        public FastObservableCollection<PromotionBanners> BestSellerCollection { get; set; }


        private Matrixx20OnboardingStepEnum _currentOnboardingStep;
        public Matrixx20OnboardingStepEnum CurrentOnboardingStep
        {
            get { return _currentOnboardingStep; }
            set
            {
                // The toolbar shadow is on only while the step is NONE. It is set before Set, so
                // it follows every assignment, including one that Set treats as unchanged.
                IsToShowToolbarShadow = value == Matrixx20OnboardingStepEnum.NONE;
                Set(() => CurrentOnboardingStep, ref _currentOnboardingStep, value);
            }
        }

        /// <summary>
        /// The property setters raise change notifications as they run. The order matters at the
        /// end: Validator and FormFields must exist before AddValidationRules runs.
        /// </summary>
        protected Matrixx20BaseNavigationViewModel() : base()
        {
            // Going through the setter also turns IsToShowToolbarShadow on, because the step is
            // NONE.
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            FooterType = OnboardingFooterTypeEnum.NONE;

            TitleViewColor = "#ED1C24";
            NavigationBarColor = "#FFFFFF";
            SubTitleBackgroundColor = "#F2F2F2";
            SubTitleTextColor = "#000000";
            BackgroundColor = "#FFFFFF";
            AuxSubTitleTextColor = "#000000";
            IsFooterEnabled = false;

            _currentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;

            // GoCancelCommand has to exist before any dialog opens, because every error dialog in
            // this class uses it as the OK action.
            GoCancelCommand = CreateGoToCancelCommand();
            RetryVeltezoCommand = CreateRetryVeltezoCommand();
            BackToHomeCommand = CreateBackToHomeCommand();
            IsToShowOBProgressBar = false;
            OBProgressBarProgress = 0.0f;
            IsToShowErrorMessageView = false;
            IsToStopLoadingNumbersAfterVeltezoScanning = false;

            // Errors starts as the result of ValidateAll on a helper that has no rules yet. The
            // rules are added only by AddValidationRules at the end of the constructor.
            Validator = new MvvmValidation.ValidationHelper();
            FormFields = new Dictionary<string, IFormField>();
            Errors = Validator.ValidateAll().ErrorList;
            BestSellerCollection = new FastObservableCollection<PromotionBanners>();
            // RelayCommand wraps this async lambda as a plain action. Execute therefore returns at
            // the first await, and the payment-success work carries on after the caller has moved
            // on.
            SimReplacementPaymentSuccessCallbackCommand = new RelayCommand<int>(async (status) =>
            {
                await this.SimReplacementPaymentSuccessCallbackSuccessAsync(status);
            });
            // Runs last so that any rules it registers can use Validator and FormFields, which are
            // created above.
            AddValidationRules();
        }

        /// <summary>
        /// The current key comes from the navigation service at call time. The result depends on
        /// which page is on top when the method is called, not on which view model called it.
        /// </summary>
        public async Task<string> GetNextBlockPageKeyAsync()
        {
            return await OnboardingNavigationManager.Instance.GetNextBlockPageKeyAsync(_navigationService.CurrentPageKey);
        }

        /// <summary>
        /// Looks up the next block the same way as GetNextBlockPageKeyAsync, then navigates to the
        /// returned key through NavigateToKey.
        /// </summary>
        public async Task NavigateToNextOnBoardingBlock(NavigationStackMode navigationStackMode = NavigationStackMode.NORMAL)
        {
            var viewKey = await OnboardingNavigationManager.Instance.GetNextBlockPageKeyAsync(_navigationService.CurrentPageKey);
            NavigateToKey(viewKey, navigationStackMode);
        }

        private void NavigateToKey(string viewKey, NavigationStackMode navigationStackMode)
        {
            NativeOrMvvmNavigateTo(viewKey);
        }

        /// <summary>
        /// Holds the token from the latest successful GetTokenFromVeltezo. VeltezoScanCompleted
        /// sends it together with the scanner's JWT, so a scan that finishes before any token
        /// arrives sends the earlier value or null.
        /// </summary>
        private string _accessTokenForVeltezo;
        public string AccessTokenForVeltezo
        {
            get { return _accessTokenForVeltezo; }
            set { Set(() => AccessTokenForVeltezo, ref _accessTokenForVeltezo, value); }
        }

        private string _subTitle;
        public string SubTitle
        {
            get { return _subTitle; }
            set { Set(() => SubTitle, ref _subTitle, value); }
        }

        private OnboardingFooterTypeEnum _footerType;
        public OnboardingFooterTypeEnum FooterType
        {
            get { return _footerType; }
            set
            {
                // The shadow depends on the raw numeric value of the enum. Any footer type whose
                // underlying value is 0 hides the shadow, and every other value shows it.
                IsToShowFooterShadow = (uint)value != 0;
                Set(() => FooterType, ref _footerType, value);
            }
        }

        protected bool _isToShowFooterDescriptionLayout = false;
        public bool IsToShowFooterDescriptionLayout
        {
            get { return _isToShowFooterDescriptionLayout; }
            set { Set(() => IsToShowFooterDescriptionLayout, ref _isToShowFooterDescriptionLayout, value); }
        }

        protected bool _isFooterEnabled;
        public bool IsFooterEnabled
        {
            get { return _isFooterEnabled; }
            set { Set(() => IsFooterEnabled, ref _isFooterEnabled, value); }
        }
        private bool _isToShowFixedProgress;
        public bool IsToShowFixedProgress
        {
            get { return _isToShowFixedProgress; }
            set { Set(() => IsToShowFixedProgress, ref _isToShowFixedProgress, value); }
        }
        protected string _backgroundColor;
        public string BackgroundColor
        {
            get { return _backgroundColor; }
            set { Set(() => BackgroundColor, ref _backgroundColor, value); }
        }

        private bool _isToShowFooterShadow;
        public bool IsToShowFooterShadow
        {
            get { return _isToShowFooterShadow; }
            set { Set(() => IsToShowFooterShadow, ref _isToShowFooterShadow, value); }
        }

        private string _subTitleBackgroundColor;
        public string SubTitleBackgroundColor
        {
            get { return _subTitleBackgroundColor; }
            set { Set(() => SubTitleBackgroundColor, ref _subTitleBackgroundColor, value); }
        }

        private string _subTitleTextColor;
        public string SubTitleTextColor
        {
            get { return _subTitleTextColor; }
            set { Set(() => SubTitleTextColor, ref _subTitleTextColor, value); }
        }
        private bool _isToShowToolbarShadow;
        public bool IsToShowToolbarShadow
        {
            get { return _isToShowToolbarShadow; }
            set { Set(() => IsToShowToolbarShadow, ref _isToShowToolbarShadow, value); }
        }
        private bool _isToShowBestSellerLayout;
        public bool IsToShowBestSellerLayout
        {
            get { return _isToShowBestSellerLayout; }
            set { Set(() => IsToShowBestSellerLayout, ref _isToShowBestSellerLayout, value); }
        }

        private bool _isToShowOBProgressBar;
        public bool IsToShowOBProgressBar
        {
            get { return _isToShowOBProgressBar; }
            set { Set(() => IsToShowOBProgressBar, ref _isToShowOBProgressBar, value); }
        }

        private float _oBProgressBarProgress;
        public float OBProgressBarProgress
        {
            get { return _oBProgressBarProgress; }
            set { Set(() => OBProgressBarProgress, ref _oBProgressBarProgress, value); }
        }

        private bool _isToShowErrorMessageView;
        public bool IsToShowErrorMessageView
        {
            get { return _isToShowErrorMessageView; }
            set { Set(() => IsToShowErrorMessageView, ref _isToShowErrorMessageView, value); }
        }

        /// <summary>
        /// Set only after a token request succeeds. The retry command passes this property, so if
        /// the first request fails, the retry uses the value from an earlier success, or false.
        /// </summary>
        private bool _isFromManualUpload;
        public bool IsFromManualUpload
        {
            get { return _isFromManualUpload; }
            set { Set(() => IsFromManualUpload, ref _isFromManualUpload, value); }
        }

        /// <summary>
        /// Starts false. The two general onboarding save methods and the two SIM-replacement save
        /// methods reset it to false after storing scan data; the FTTH save methods leave it
        /// unchanged.
        /// </summary>
        protected bool _isToStopLoadingNumbersAfterVeltezoScanning;
        public bool IsToStopLoadingNumbersAfterVeltezoScanning
        {
            get { return _isToStopLoadingNumbersAfterVeltezoScanning; }
            set { Set(() => IsToStopLoadingNumbersAfterVeltezoScanning, ref _isToStopLoadingNumbersAfterVeltezoScanning, value); }
        }

        protected string _errorMessageViewTitleText;
        public string ErrorMessageViewTitleText
        {
            get { return _errorMessageViewTitleText; }
            set { Set(() => ErrorMessageViewTitleText, ref _errorMessageViewTitleText, value); }
        }

        protected string _errorMessageViewBtnText;
        public string ErrorMessageViewBtnText
        {
            get { return _errorMessageViewBtnText; }
            set { Set(() => ErrorMessageViewBtnText, ref _errorMessageViewBtnText, value); }
        }

        private string _auxSubTitle;
        public string AuxSubTitle
        {
            get { return _auxSubTitle; }
            set { Set(() => AuxSubTitle, ref _auxSubTitle, value); }
        }

        private string _auxSubTitleTextColor;
        public string AuxSubTitleTextColor
        {
            get { return _auxSubTitleTextColor; }
            set { Set(() => AuxSubTitleTextColor, ref _auxSubTitleTextColor, value); }
        }
        public RelayCommand BackToHomeCommand { get; private set; }

        /// <summary>
        /// Goes to the "HomeView" key through NativeOrMvvmNavigateTo, the same helper NavigateToKey
        /// uses.
        /// </summary>
        private RelayCommand CreateBackToHomeCommand()
        {
            return new RelayCommand(() =>
            {
                NativeOrMvvmNavigateTo("HomeView");
            });
        }

        /// <summary>
        /// Globals.IsInMNPOnboarding picks the checkout page: "OBUserCheckOut" when it is false,
        /// "MNPUserCheckoutView" when it is true. The two general onboarding save methods call this
        /// on non-iOS platforms.
        /// </summary>
        public void NavigateToCheckout()
        {
            if (!Globals.IsInMNPOnboarding)
            {
                NavigateTo("OBUserCheckOut", NavigationStackMode.NORMAL);
            }
            else
            {
                NavigateTo("MNPUserCheckoutView", NavigationStackMode.NORMAL);
            }
        }
        /// <summary>
        /// Builds the create-customer request from the shared onboarding data. An exception stops
        /// the filling and the request is returned as far as it got. For example, a null
        /// IdentificationDocument leaves only CustomerGroupType set.
        /// </summary>
        public CreateCustomerRequest CreateCustomerRequest()
        {
            CreateCustomerRequest request = new CreateCustomerRequest();
            try
            {

                request.CustomerGroupType = CustomerType.generalPublic.ToString();
                // A DocumentTypeId of "1" gives subtype rsdntlOmanis, "6" gives rsdntlExpatGCC,
                // and any other value gives visitors. The Theqa save methods store "1" for
                // nationality OMN and "6" otherwise. A Veltezo scan whose DocumentTypeID is
                // neither, which those methods label passport, becomes visitors.
                if (OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentTypeId == "1")
                {
                    request.CustomerType = CustomerSubType.rsdntlOmanis.ToString();
                }
                else if (OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentTypeId == "6")
                {
                    request.CustomerType = CustomerSubType.rsdntlExpatGCC.ToString();
                }
                else
                {
                    request.CustomerType = CustomerSubType.visitors.ToString();
                }

                request.PartyType = PartyType.INDV.ToString();
                CustomerInformation customerInformation = new CustomerInformation();
                customerInformation.NameInfo = DigitalRequestBuilder.CreateNameInformation();
                customerInformation.CustomerDetails = DigitalRequestBuilder.CreateCustomerDetails();
                customerInformation.CustomerIdentity = DigitalRequestBuilder.CreateIdentityDocuments();
                customerInformation.CustomerPreferences = DigitalRequestBuilder.GetLanguagePreference();
                customerInformation.ContactMedium = DigitalRequestBuilder.CreateCustomerContact();
                customerInformation.CustomerDocument = DigitalRequestBuilder.CreateCustomerDocuments();

                // The Veltezo save methods set this object. After a flow that only ran Theqa it
                // holds whatever was stored earlier, which may be null.
                request.Veltezo = OnBoardingDataManager.Instance.UqodoData;

                // MSISDN is set only when a number has been reserved and its Msisdn is non-empty.
                // Otherwise the request keeps its default.
                if (OnBoardingDataManager.Instance.ReservedNumber != null && !String.IsNullOrEmpty(OnBoardingDataManager.Instance.ReservedNumber.Msisdn))
                    request.MSISDN = OnBoardingDataManager.Instance.ReservedNumber.Msisdn;

                // The null-conditional chain sends a missing product type to the plan-type branch.
                // TOURIST_PACK always sends "Prepaid", whatever SelectedPlanType holds.
                if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey == "TOURIST_PACK")
                {
                    request.LineType = "Prepaid";
                }
                else
                {
                    // Only PREPAID_DIGITAL gives "Prepaid". Every other plan type, including an
                    // unset default, gives "Postpaid".
                    request.LineType = OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL ? "Prepaid" : "Postpaid";
                }


                CustmerAddress customerAddress = new CustmerAddress();
                customerAddress.Wilaya = "Bausher";
                customerAddress.City = "Muscat";
                customerAddress.LocalityName = "Al Ghubra";
                customerAddress.Region = "Muscat";
                customerAddress.HouseNumber = "123";
                customerAddress.WayNumber = "123";
                customerAddress.PcCode = "100";
                customerAddress.PoBox = "100";
                customerAddress.IsPrimaryAddress = true;
                List<CustmerAddress> list = new List<CustmerAddress>();
                list.Add(customerAddress);
                customerInformation.Address = list;

                request.CustomerInformation = customerInformation;

                Dictionary<string, string> keyValuePairs = new Dictionary<string, string>();
                keyValuePairs.Add("Comment", "This is for Prepaid");
                request.AdditionalInformation = DigitalRequestBuilder.GetAdditionalInformation(keyValuePairs);

                // Copies the Theqa transaction id whether or not a Theqa scan happened. After a
                // Veltezo-only scan this is whatever value the manager still holds.
                request.TheqaTransactionId = OnBoardingDataManager.Instance.TheqaTransactionId;
            }
            catch (Exception exception)
            {
            }
            return request;
        }
        /// <summary>
        /// Starts from a builder-made activation cart and fills the billing, payment, delivery and
        /// document sections in that order. As in CreateCustomerRequest, an exception stops the
        /// filling, and the request is returned with the sections already set. For example, a bad
        /// CityId ends it before DocumentList and DeliveryInfo are set.
        /// </summary>
        public CreateCartRequest CreateCartRequest()
        {
            CreateCartRequest request = DigitalRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.activation, Selfcare.PCL.Utils.Digital.OrderType.REAL_SALE, "0");
            try
            {
                BillingAccountInfo billingAccountInfo = new BillingAccountInfo
                {
                    MobileNo = OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber,
                    Email = OnBoardingDataManager.Instance.DigitalUserInformation.Email
                };
                request.BillingAccountInfo = billingAccountInfo;

                PaymentInfo paymentInfo = new PaymentInfo
                {
                    TaxPrice = OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice,
                    RegularPrice = OnBoardingDataManager.Instance.DigitalPlanPrice,
                    PaymentStatus = Globals.digitalPaidStatus,
                    Units_of_Currency = Globals.digitalCurrencyCode,
                };
                request.PaymentInfo = paymentInfo;



                // Side effect on shared state: during onboarding, a TOURIST_PACK product forces
                // DeliveryMethod to Store on the manager. The delivery checks below, and any later
                // reader, then see Store.
                if (Globals.IsInTheOnboarding)
                {
                    if (OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey == "TOURIST_PACK")
                    {
                        OnBoardingDataManager.Instance.DeliveryMethod = DeliveryMethodEnum.Store;
                    }
                }

                List<DeliveryAddress> addressList = new List<DeliveryAddress>();
                // For Home, Delivery and Pickup with a saved address, the entry comes from that
                // address. FullName falls back to the user's first name and ContactNumber to the
                // mobile when they are null. CityId goes through Convert.ToInt32, so a non-numeric
                // string throws into the catch. Store, any other method, or a missing address use
                // UpdateDeliveryInfo.
                if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Home || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Delivery || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Pickup)
                {
                    if (OnBoardingDataManager.Instance.DeliveryAddress != null)
                    {
                        addressList.Add(new DeliveryAddress
                        {
                            ContactName = OnBoardingDataManager.Instance.DeliveryAddress.FullName != null ? OnBoardingDataManager.Instance.DeliveryAddress.FullName : OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName,
                            ContactNumber = OnBoardingDataManager.Instance.DeliveryAddress.ContactNumber != null ? OnBoardingDataManager.Instance.DeliveryAddress.ContactNumber : OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber,
                            ContactEmail = OnBoardingDataManager.Instance.DigitalUserInformation.Email,
                            HouseNumber = OnBoardingDataManager.Instance.DeliveryAddress.HouseNr,
                            WayNumber = OnBoardingDataManager.Instance.DeliveryAddress.Street,
                            CityId = Convert.ToInt32(OnBoardingDataManager.Instance.DeliveryAddress.CityId),
                            City = OnBoardingDataManager.Instance.DeliveryAddress.CityName,
                            Street = OnBoardingDataManager.Instance.DeliveryAddress.Street,


                        });
                    }
                    else
                    {
                        // A delivery method that needs an address but has none saved still gets
                        // exactly one entry, built by UpdateDeliveryInfo.
                        UpdateDeliveryInfo(addressList);
                    }

                }
                else
                {
                    // Store and every other method also get one entry from UpdateDeliveryInfo, so
                    // the address list always has exactly one item.
                    UpdateDeliveryInfo(addressList);

                }



                // True for Home, Delivery and Pickup whether or not an address was saved, and
                // false for every other method.
                var notifyBit = false;
                if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Home || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Delivery || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Pickup)
                {
                    notifyBit = true;
                }
                // Delivery is sent as "Home" and Pickup as "Store", while Home and Store keep
                // their own names. Example: DeliveryMethod Pickup gives the type "Store" with
                // NotifyCourierFlag true, and Store gives "Store" with the flag false.
                string deliveyType = OnBoardingDataManager.Instance.DeliveryMethod.ToString();
                if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Delivery)
                {
                    deliveyType = DeliveryMethodEnum.Home.ToString();
                }
                if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Pickup)
                {
                    deliveyType = DeliveryMethodEnum.Store.ToString();
                }

                List<DocumentList> documentList = new List<DocumentList>();
                // Every branch uses the same format: the short code, the Unix timestamp of today's
                // date, a dot, then the extension. Example: short code omaniCivilId with extension
                // jpg gives omaniCivilId, then the timestamp, then ".jpg".
                string idDocName = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode == "omaniCivilId" ?
                    string.Format($"{OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode}{DateUtils.GetUnixTimestamp(DateTime.Now.Date)}.{OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension}") :
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode == "omaniResidentCard" ?
                    string.Format($"{OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode}{DateUtils.GetUnixTimestamp(DateTime.Now.Date)}.{OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension}") :
                    string.Format($"{OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode}{DateUtils.GetUnixTimestamp(DateTime.Now.Date)}.{OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension}");
                // One document entry for the ID, with base64 content taken from
                // DigitalUserInformation. Its upload time is the same timestamp used in the name,
                // because both are computed from DateTime.Now.Date.
                documentList.Add(new DocumentList
                {
                    DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                    DocumentName = idDocName,
                    DocumentContentType = "base64",
                    DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                    DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                    DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                    DocumentUploadChannel = "mobileApp",
                    DocumentUploadUser = "mobileApp"

                });
                request.DocumentList = documentList;
                // StoreName is the saved address's city name, or null when no address is saved. It
                // is sent for every delivery type, not only Store.
                var storeName = OnBoardingDataManager.Instance.DeliveryAddress?.CityName;
                DeliveryInfo deliveryInfo = new DeliveryInfo
                {
                    DeliveryType = deliveyType,
                    PickupComments = "",

                    Address = addressList,
                    StoreName = storeName,
                    NotifyCourierFlag = notifyBit
                };
                request.DeliveryInfo = deliveryInfo;
                // The same Theqa transaction id that CreateCustomerRequest sends, read from the
                // shared manager.
                request.TheqaTransactionId = OnBoardingDataManager.Instance.TheqaTransactionId;
            }
            catch (Exception exception)
            {
            }
            return request;
        }
        /// <summary>
        /// Loads best-seller banners for PageKey. There is no try/catch, so an exception from
        /// GetBaseData, the selected-number lookup or the request reaches the awaiting caller while
        /// IsLoading is still true.
        /// </summary>
        public async Task GetBestSellerPromotinos(string PageKey)
        {
            IsLoading = true;

            // The request combines the base data fields with the selected number's isECUser flag.
            // PageKey is passed through unchanged.
            BaseData obj = Selfcare.BL.EntityManager.UserManager.GetBaseData(true);
            DynamicOfferBestSellerRequest request = new DynamicOfferBestSellerRequest(UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser, obj.Status, obj.Product, obj.Subscription, obj.User, obj.Id,PageKey);

            var Response = await Matrixx20PlanManager.Instance.GetBestSellerPromotions(request);
            IsLoading = false;
            // On success both platforms show the layout. iOS binds through BestSellerCollection,
            // and other platforms receive the list by message. Any failed response hides the
            // layout.
            if (Response.HasSuccess)
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    IsToShowBestSellerLayout = true;
                    BestSellerCollection.ClearAll();
                    BestSellerCollection.Reset(Response.Result);
                }
                else
                {
                    IsToShowBestSellerLayout = true;
                    Messenger.Default.Send<List<PromotionBanners>>(Response.Result, VeltezoTokenSuccessfullKey.BestSellerPromotinosKey);
                }
            }
            else
            {
                IsToShowBestSellerLayout = false;
            }
        }
        protected static List<DeliveryAddress> UpdateDeliveryInfo(List<DeliveryAddress> addressList)
        {
            // Appends one entry and returns the same list it was given. With no saved address, the
            // contact name is the literal "LEADINFORMTAION", the number is the user's mobile, and
            // CityId is 0 because Convert.ToInt32 of null gives 0. With an address, FullName and
            // ContactNumber are copied even when null. House number, way number and city are fixed
            // literals.
            addressList.Add(new DeliveryAddress
            {
                ContactName = OnBoardingDataManager.Instance.DeliveryAddress == null ? "LEADINFORMTAION" : OnBoardingDataManager.Instance.DeliveryAddress.FullName,
                ContactNumber = OnBoardingDataManager.Instance.DeliveryAddress == null ? OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber : OnBoardingDataManager.Instance.DeliveryAddress.ContactNumber,
                ContactEmail = OnBoardingDataManager.Instance.DigitalUserInformation.Email,
                HouseNumber = "123",
                WayNumber = "123",
                CityId = Convert.ToInt32(OnBoardingDataManager.Instance.DeliveryAddress?.CityId),
                City = "Muscat",
                Street = OnBoardingDataManager.Instance.DeliveryAddress?.Street

            });
            return addressList;
        }

        /// <summary>
        /// Called with the scanner's JWT. It reuses the access token, request type and post-login
        /// flag stored by the most recent GetTokenFromVeltezo, so that call must happen first.
        /// </summary>
        public async Task VeltezoScanCompleted(string jwtObject)
        {
            // Loading stays on for the whole exchange, including the synchronous part of the
            // callback. GetJWTResultsFromVeltezo catches every exception inside its own body, so
            // the reset below is reached.
            IsLoading = true;
            await GetJWTResultsFromVeltezo(jwtObject, AccessTokenForVeltezo, VeltezoRequestType, isPostLogin);
            IsLoading = false;
        }

        /// <summary>
        /// Stores the callback and flow settings in fields before the request, because the later
        /// scan result and RetryVeltezoCommand both read them. Any exception sends the failure
        /// message and shows the generic error dialog.
        /// </summary>
        protected async Task GetTokenFromVeltezo(bool isFromManualUpload, RelayCommand<ValueTuple<Matrixx20GetJWTResultFromVeltezoResponse, string>> callbackCommand, string requestType = "", bool isPostLogin = false, VeltezoConfigurations veltezoConfigurations = null)
        {
            // All four fields are overwritten on every call, retries included. A newer token
            // request from another screen therefore replaces the callback and settings that a
            // pending scan will use.
            VeltezoCallbackCommand = callbackCommand;
            VeltezoRequestType = requestType;
            this.isPostLogin = isPostLogin;
            VeltezoScannerConfigurations = veltezoConfigurations;
            try
            {
                var result = await Matrixx20OnBoardingManager.GetTokenFromVeltezo();
                // There are three failure cases: a failed response, a success with a null result,
                // and an exception. Each sends VeltezoTokenFailure and shows a dialog. Only the
                // failed response shows the server's ErrorMessage; the other two show
                // SomethingWentWrong.
                if (result.HasSuccess)
                {
                    if (result.Result != null)
                    {
                        // The manual-upload flag and token are kept on both the view model and the
                        // onboarding manager. Later SaveChanges calls copy the manager's token
                        // into the Veltezo data.
                        IsFromManualUpload = isFromManualUpload;
                        AccessTokenForVeltezo = result.Result.AccessToken;
                        OnBoardingDataManager.Instance.UqodoAccessTokenData = result.Result.AccessToken;
                        // Sent only after the token is stored on both the view model and the
                        // manager. Anything that starts a scan on receiving this message will find
                        // AccessTokenForVeltezo already set.
                        Messenger.Default.Send<Tuple<Matrixx20Response<Matrixx20GetTokenFromVeltezoResponse>, VeltezoConfigurations>>(Tuple.Create(result, veltezoConfigurations), VeltezoTokenSuccessfullKey.VeltezoTokenSuccessfull);
                    }
                    else
                    {
                        Messenger.Default.Send<string>("do-it", VeltezoTokenSuccessfullKey.VeltezoTokenFailure);
                        // OK uses GoCancelCommand, which only dismisses the dialog. Any retry
                        // comes from RetryVeltezoCommand, not from this dialog.
                        _generalGenericDialogService.ShowGenericConfirmationDialog(PclImages.HeaderImage,
                          _languageManager.Language.Error.SomethingWentWrong, "",
                               _languageManager.Language.BtnLabel.Ok,
                               GoCancelCommand, false, null, null);
                    }
                }
                else
                {
                    Messenger.Default.Send<string>("do-it", VeltezoTokenSuccessfullKey.VeltezoTokenFailure);
                    _generalGenericDialogService.ShowGenericConfirmationDialog(PclImages.HeaderImage,
                        result.ErrorMessage,
                      "",
                      _languageManager.Language.BtnLabel.Ok,
                       GoCancelCommand, false, null, null);
                }
            }
            catch (Exception ex)
            {
                Messenger.Default.Send<string>("do-it", VeltezoTokenSuccessfullKey.VeltezoTokenFailure);
                _generalGenericDialogService.ShowGenericConfirmationDialog(PclImages.HeaderImage,
                  _languageManager.Language.Error.SomethingWentWrong, "",
                       _languageManager.Language.BtnLabel.Ok,
                       GoCancelCommand, false, null, null);
            }
        }

        /// <summary>
        /// Exchanges the JWT for document data using the token and flow settings passed in. Any
        /// exception, including one from the synchronous part of the callback, is caught with no
        /// dialog and no message.
        /// </summary>
        private async Task GetJWTResultsFromVeltezo(string jwtObject, string accessToken, string requestType = "", bool isPostLogin = false)
        {
            try
            {
                var resultJWT = await Matrixx20OnBoardingManager.GetJWTResultFromVeltezo(jwtObject, accessToken, requestType, isPostLogin);
                // A success with a null result shows SomethingWentWrong but, unlike a failed
                // response, sends no VeltezoTokenFailure message.
                if (resultJWT.HasSuccess)
                {
                    if (resultJWT.Result != null)
                    {
                        // VeltezoCallbackCommand is the one set in the latest GetTokenFromVeltezo
                        // call. If that call never ran, this throws, and the exception is
                        // swallowed.
                        VeltezoCallbackCommand.Execute((resultJWT.Result, jwtObject));
                    }
                    else
                    {
                        _generalGenericDialogService.ShowGenericConfirmationDialog(PclImages.HeaderImage,
                          _languageManager.Language.Error.SomethingWentWrong, "",
                               _languageManager.Language.BtnLabel.Ok,
                               GoCancelCommand, false, null, null);
                    }
                }
                else
                {
                    // A failed response sends the failure token first, then shows the server's
                    // error text with the dismiss-only OK.
                    Messenger.Default.Send<string>("do-it", VeltezoTokenSuccessfullKey.VeltezoTokenFailure);
                    _generalGenericDialogService.ShowGenericConfirmationDialog(PclImages.HeaderImage,
                        resultJWT.ErrorMessage,
                      "",
                      _languageManager.Language.BtnLabel.Ok,
                       GoCancelCommand, false, null, null);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the NFCNotSupportedErrorMsg text with the same header image and dismiss command as
        /// the error dialogs above.
        /// </summary>
        public void ShowGenericConfirmationDialogForVeltezo()
        {
            _generalGenericDialogService.ShowGenericConfirmationDialog(PclImages.HeaderImage,
                                _languageManager.Language.Error.NFCNotSupportedErrorMsg, "",
                              _languageManager.Language.BtnLabel.Ok,
                               GoCancelCommand, false, null, null);
        }

        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// The lambda is marked async but awaits nothing, so it runs to the end synchronously and
        /// only dismisses the dialog.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand() =>
            new RelayCommand(async () =>
            {
                _generalGenericDialogService.DismissOGGenericDialog();
            });

        /// <summary>
        /// Retry dismisses the dialog and requests a new token with the stored manual-upload flag
        /// and callback, passing on the stored request type, post-login flag and scanner
        /// configuration.
        /// </summary>
        private RelayCommand CreateRetryVeltezoCommand() =>
            new RelayCommand(async () =>
            {
                // Dismisses first, so the old dialog is closed before a failed token request opens
                // a new one.
                _generalGenericDialogService.DismissOGGenericDialog();
                IsLoading = true;
                // Passes the stored callback and settings back in, so GetTokenFromVeltezo rewrites
                // the fields with the same values. IsFromManualUpload is the property, which holds
                // the flag from the last successful request.
                await GetTokenFromVeltezo(IsFromManualUpload, VeltezoCallbackCommand, VeltezoRequestType, isPostLogin, VeltezoScannerConfigurations);
                IsLoading = false;
            });

        /// <summary>
        /// Starts a journey for flowType and saves it in JourneyDataManager, where
        /// StartJourneyAsync reads it when building its request. Only RequestError is caught. Any
        /// other exception reaches the caller with IsLoading still true.
        /// </summary>
        protected async System.Threading.Tasks.Task NetworkHandshake(string flowType, RelayCommand successRelay, RelayCommand failureRelay, string msisdn = "")
        {
            try
            {
                IsLoading = true;
                // The vendor identifier sent here is also stored in the Journey on success, so the
                // server call and the saved journey use the same value.
                var response = await Matrixx20PlanManager.Instance.NetworkHandshake(flowType, GeneralUtils.IdentifierForVendor, msisdn);

                if (response.HasSuccess)
                {
                    IsLoading = false;
                    // The journey is replaced only on success. A failed handshake leaves any
                    // earlier journey in place for the next StartJourneyAsync.
                    JourneyDataManager.Instance.journey = new Journey(flowType, response.Result.journeyToken, GeneralUtils.IdentifierForVendor);
                    // IsLoading is cleared in both branches before the relay runs, so the success
                    // or failure action starts with loading off.
                    successRelay.Execute(null);
                }
                else
                {
                    IsLoading = false;
                    failureRelay.Execute(null);
                }
            }
            catch (RequestError ex)
            {
                IsLoading = false;

                _generalGenericDialogService.ShowGenericConfirmationDialog("header_image",
                      ex.Message, "",
                             _languageManager.Language.BtnLabel.Ok,
                           GoCancelCommand, false, null, null);
            }
        }

        /// <summary>
        /// Sends the selected bundles and order attributes for the current journey. PLAN_PURCHASE
        /// and ADDON_PURCHASE build fixed name/value attributes. Any other journeyName sends a
        /// single bundle with productId, typed with the journey name itself, and no attributes.
        /// </summary>
        public async Task StartJourneyAsync(long productId, string journeyName, RelayCommand successRelay, RelayCommand failureRelay, string msisdn = "")
        {
            IsLoading = true;
            try
            {
                List<NetworkJourneySelectedBundle> bundleList = new List<NetworkJourneySelectedBundle>();
                NetworkStartJourneyRequest request;
                List<additionalInfo> additionalInformationList = new List<additionalInfo>();

                // A plan purchase sends one PLAN bundle and eight attributes. The last two,
                // cancelBundleId and cancelBundleInstanceId, come from GetBasePlanId.
                if (journeyName == "PLAN_PURCHASE")
                {
                    var selectedBundle = new NetworkJourneySelectedBundle(productId, "PLAN");
                    bundleList.Add(selectedBundle);

                    additionalInfo orderGroupInfo = new additionalInfo();
                    orderGroupInfo.name = "orderGroupType";
                    orderGroupInfo.value = Selfcare.PCL.Utils.Digital.OrderGroupType.newPlanSale.ToString();
                    additionalInformationList.Add(orderGroupInfo);

                    additionalInfo orderTypeInfo = new additionalInfo();
                    orderTypeInfo.name = "orderType";
                    orderTypeInfo.value = Selfcare.PCL.Utils.Digital.OrderType.NEW_PLAN_SALE.ToString();
                    additionalInformationList.Add(orderTypeInfo);

                    additionalInfo orderPaymentTypeInfo = new additionalInfo();
                    orderPaymentTypeInfo.name = "paymentType";
                    orderPaymentTypeInfo.value = "Prepaid";
                    additionalInformationList.Add(orderPaymentTypeInfo);

                    additionalInfo itemTypeInfo = new additionalInfo();
                    itemTypeInfo.name = "itemType";
                    itemTypeInfo.value = "PLAN";
                    additionalInformationList.Add(itemTypeInfo);

                    additionalInfo orderLineTypeInfo = new additionalInfo();
                    orderLineTypeInfo.name = "lineType";

                    // lineType comes from the active user's selected number. Only IsFixedLine
                    // equal to true gives "Fixed"; any other value gives "Mobile".
                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine == true)
                    {
                        orderLineTypeInfo.value = "Fixed";
                    }
                    else
                    {
                        orderLineTypeInfo.value = "Mobile";
                    }

                    additionalInformationList.Add(orderLineTypeInfo);

                    additionalInfo productLineTypeInfo = new additionalInfo();
                    productLineTypeInfo.name = "productLineType";
                    productLineTypeInfo.value = "Prepaid";
                    additionalInformationList.Add(productLineTypeInfo);

                    // Fetched only for plan purchases. A null response or null Result sends empty
                    // strings for both cancel attributes instead of stopping the journey.
                    var basePlanId = await Matrixx20ASCheckoutManager.Instance.GetBasePlanId();

                    additionalInfo cancelBundleId = new additionalInfo();
                    cancelBundleId.name = "cancelBundleId";
                    cancelBundleId.value = basePlanId?.Result == null ? "" : basePlanId?.Result?.CatalogItemId;
                    additionalInformationList.Add(cancelBundleId);

                    additionalInfo cancelBundleInstanceId = new additionalInfo();
                    cancelBundleInstanceId.name = "cancelBundleInstanceId";
                    cancelBundleInstanceId.value = basePlanId?.Result == null ? "" : basePlanId?.Result?.ResourceId;
                    additionalInformationList.Add(cancelBundleInstanceId);
                }
                else if (journeyName == "ADDON_PURCHASE")
                {
                    // One ADDON bundle per entry in ASAddonsDataManager.Addons. An Id that does
                    // not parse as a long becomes bundle id 0, because TryParse sets its out value
                    // to 0 on failure. Example: Ids "12" and "x" give bundles 12 and 0.
                    ASAddonsDataManager.Instance.Addons.ForEach((p) =>
                    {
                        long id = 0;
                        long.TryParse(p.Id, out id);
                        var selectedBundle1 = new NetworkJourneySelectedBundle(id, "ADDON");
                        bundleList.Add(selectedBundle1);
                    });

                    // Six attributes here, without the cancel-bundle pair. Payment type and
                    // product line type are fixed to Prepaid, as in the plan branch.
                    additionalInfo orderGroupInfo = new additionalInfo();
                    orderGroupInfo.name = "orderGroupType";
                    orderGroupInfo.value = Selfcare.PCL.Utils.Digital.OrderGroupType.addOn.ToString();
                    additionalInformationList.Add(orderGroupInfo);

                    additionalInfo orderTypeInfo = new additionalInfo();
                    orderTypeInfo.name = "orderType";
                    orderTypeInfo.value = Selfcare.PCL.Utils.Digital.OrderType.MANAGE_ADDON.ToString();
                    additionalInformationList.Add(orderTypeInfo);

                    additionalInfo orderPaymentTypeInfo = new additionalInfo();
                    orderPaymentTypeInfo.name = "paymentType";
                    orderPaymentTypeInfo.value ="Prepaid";
                    additionalInformationList.Add(orderPaymentTypeInfo);

                    additionalInfo itemTypeInfo = new additionalInfo();
                    itemTypeInfo.name = "itemType";
                    itemTypeInfo.value = "ADDON";
                    additionalInformationList.Add(itemTypeInfo);

                    additionalInfo orderLineTypeInfo = new additionalInfo();
                    orderLineTypeInfo.name = "lineType";

                    if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine == true)
                    {
                        orderLineTypeInfo.value = "Fixed";
                    }
                    else
                    {
                        orderLineTypeInfo.value = "Mobile";
                    }

                    additionalInformationList.Add(orderLineTypeInfo);

                    additionalInfo productLineTypeInfo = new additionalInfo();
                    productLineTypeInfo.name = "productLineType";
                    productLineTypeInfo.value ="Prepaid";
                    additionalInformationList.Add(productLineTypeInfo);
                }
                else
                {
                    // The journey name becomes the bundle type string. Example: journeyName
                    // "BOOST" with productId 7 sends one bundle (7, "BOOST") and an empty
                    // attribute list.
                    var selectedBundle = new NetworkJourneySelectedBundle(productId, journeyName);
                    bundleList.Add(selectedBundle);
                }
                // The journey comes from the last successful NetworkHandshake. msisdn is passed
                // through unchanged, and it defaults to an empty string.
                request = new NetworkStartJourneyRequest(bundleList, JourneyDataManager.Instance.journey, additionalInformationList, msisdn);
                var response = await Matrixx20PlanManager.Instance.StartJourney(request);
                if (response.HasSuccess)
                {
                    IsLoading = false;
                    successRelay.Execute(null);

                }
                else
                {
                    IsLoading = false;
                    failureRelay.Execute(null);
                }
            }
            catch (RequestError ex)
            {
                IsLoading = false;
                // A RequestError shows a retry message whose close action is BackCommand, unlike
                // NetworkHandshake's plain dialog. Other exceptions propagate with IsLoading still
                // true.
                ShowRetryMessageWithCloseCommand(ex.Message, BackCommand);
            }
        }
        /// <summary>
        /// Splits the name on single spaces and drops empty pieces, so runs of spaces never produce
        /// empty names. OMN names fill First, Second, Third and Last by word count. Other
        /// nationalities put the first word in FirstName and the rest in LastName. Example: "A B C
        /// D E" with OMN gives A, B, C and "D E"; with any other code it gives A and "B C D E".
        /// </summary>
        public NameResult SplitName(string fullName, string nationalityCode)
        {
            var names = (fullName ?? string.Empty).Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var result = new NameResult();

            // Null, empty or whitespace-only input returns a NameResult with no fields set. The
            // split above already handles null, so this check only decides the early return.
            if (string.IsNullOrWhiteSpace(fullName))
                return result;

            if (nationalityCode == "OMN")
            {
                if (names.Length == 1)
                {
                    result.FirstName = names[0];
                    return result;
                }

                if (names.Length == 2)
                {
                    result.FirstName = names[0];
                    result.LastName = names[1];
                    return result;
                }

                if (names.Length == 3)
                {
                    result.FirstName = names[0];
                    result.SecondName = names[1];
                    result.LastName = names[2];
                    return result;
                }

                // After the third word, all remaining words are joined back into LastName with
                // single spaces. Example: five words give a two-word last name.
                if (names.Length >= 4)
                {
                    result.FirstName = names[0];
                    result.SecondName = names[1];
                    result.ThirdName = names[2];
                    result.LastName = string.Join(" ", names.Skip(3)); // merge remaining
                    return result;
                }
            }

            // DEFAULT: assume first is First, rest is Last (2-part name)
            if (names.Length > 0) result.FirstName = names[0];
            // Joins with single spaces, so "A  B   C" under a non-OMN code gives LastName "B C".
            if (names.Length > 1) result.LastName = string.Join(" ", names.Skip(1));
            return result;
        }

        /// <summary>
        /// Copies Theqa civil-ID data into the shared onboarding records, then moves to checkout. A
        /// nationality code missing from Countries makes Find return null, and reading Id then
        /// throws. The catch ends the method silently, with no navigation.
        /// </summary>
        public async Task SaveChangesAsyncForTheqa(CivilIdDataResponse CivilIdDataResponse)
        {
            try
            {
                // DigitalUserInformation gets the split parts. UserInformation below keeps the
                // whole FullName in FirstName, with the other parts empty.
                var result = SplitName(CivilIdDataResponse.FullName, CivilIdDataResponse.NationalityCode);
                // Stored on the manager so that CreateCustomerRequest and CreateCartRequest send
                // it later.
                OnBoardingDataManager.Instance.TheqaTransactionId = CivilIdDataResponse.TransactionId;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new CymevikData.Name();
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = result.FirstName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.SecondName = result.SecondName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.ThirdName = result.ThirdName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = result.LastName;
                // Gender falls back to "MALE" only when the scan's value is null. GenderId is "1"
                // only when the gender lowercases to "male"; any other value, null included, gives
                // "2".
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = CivilIdDataResponse.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = CivilIdDataResponse?.Gender?.ToLower() == "male" ? "1" : "2";
                // Theqa dates go through ConvertStringToLongDateForTheqa, while the Veltezo paths
                // use ConvertStringToLongDate, so the two scans supply dates in different text
                // forms to different converters.
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate);

                // Countries is fetched once and then cached on the manager. If the fetch fails it
                // stays null, and the Find below throws into the catch.
                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();

                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == CivilIdDataResponse.NationalityCode).Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = CivilIdDataResponse.NationalityCode;

                string documentTypeId = "";

                // Only nationality OMN gets type "1" and omaniCivilId. Every other nationality
                // gets "6" and omaniResidentCard, which CreateCustomerRequest maps to subtype
                // rsdntlExpatGCC.
                if (CivilIdDataResponse.NationalityCode == "OMN")
                {
                    documentTypeId = "1";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else
                {
                    documentTypeId = "6";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }

                // Content and extension are empty. A Theqa scan supplies only the civil id, type
                // and expiry for this document.
                OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentId = CivilIdDataResponse.CivilId,
                    DocumentTypeId = documentTypeId,
                    DocumentContent = string.Empty,
                    DocumentExtension = string.Empty,
                    ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate)
                };

                OnBoardingDataManager.Instance.UserInformation._Name = new CymevikData.Name()
                {
                    FirstName = CivilIdDataResponse.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty
                };
                OnBoardingDataManager.Instance.UserInformation.Gender = CivilIdDataResponse?.Gender;
                OnBoardingDataManager.Instance.UserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == CivilIdDataResponse?.NationalityCode).Id;
                OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.DateOfBirth);
                // UserInformation's copy gets PclConstants.JPEG as its extension, while the
                // DigitalUserInformation copy above has an empty one.
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentTypeId = documentTypeId,
                    DocumentId = CivilIdDataResponse.CivilId,
                    DocumentContent = string.Empty,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate)
                };
                // These four manager flags and the view-model flag are set only after every field
                // above has been stored, so an exception earlier leaves them unchanged.
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                IsToStopLoadingNumbersAfterVeltezoScanning = false;

                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                // On iOS the "NavigateToCheckout" message is sent and the method returns, so
                // NavigateToCheckout below runs only on other platforms.
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    Messenger.Default.Send<string>("do it", "NavigateToCheckout");
                    return;
                }

                NavigateToCheckout();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills onboarding user data from a Veltezo scan and stores the Veltezo resource data sent
        /// later with CreateCustomerRequest, then goes to checkout.
        /// </summary>
        public async Task SaveChangesAsyncForVeltezo(Matrixx20GetJWTResultFromVeltezoResponse VeltezoData, string jwt)
        {
            try
            {
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new CymevikData.Name();
                // PrimaryName and SecondaryName win when non-empty, and FirstName and LastName
                // fill in otherwise. Example: an empty PrimaryName with FirstName "A" stores "A".
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender ?? "MALE";
                // GenderId is copied from the scan as is, not derived from Gender as in the Theqa
                // paths.
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);

                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();

                // A nationality missing from the list leaves NationalityId unchanged instead of
                // throwing, unlike the Theqa paths. NationalityShortCode is still set from the
                // scan.
                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality);
                if (country != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.Nationality;
                // DocumentTypeID is compared as the strings "1" and "6". Any other value is
                // labelled passport. CreateCustomerRequest later maps the same ids to customer
                // subtypes.
                if (VeltezoData.DocumentTypeID == 1.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else if (VeltezoData.DocumentTypeID == 6.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }
                else
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
                }

                // The digital identification document is replaced only when the scan has a front
                // image id. Otherwise any earlier document is kept.
                if (VeltezoData.FrontImageId != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };

                OnBoardingDataManager.Instance.UserInformation._Name = new CymevikData.Name()
                {
                    FirstName = VeltezoData.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty
                };
                OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;
                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();
                if (country != null)
                    OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                // UserInformation's document content holds the front image id, whereas the digital
                // copy's content is empty.
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    DocumentId = VeltezoData.DocumentNumber,
                    DocumentContent = VeltezoData.FrontImageId,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                };
                // Built fresh for each scan, using the token stored by GetTokenFromVeltezo.
                // CreateCustomerRequest sends this object as request.Veltezo.
                OnBoardingDataManager.Instance.UqodoData = new Veltezo()
                {
                    AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    JWT = jwt
                };
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                IsToStopLoadingNumbersAfterVeltezoScanning = false;

                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    Messenger.Default.Send<string>("do it", "NavigateToCheckout");
                    return;
                }

                NavigateToCheckout();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Maps DigitalUserInformation the same way as SaveChangesAsyncForTheqa, adds email and
        /// mobile from the FTTH data, then fills FiberOnboardingManager's FixedRequestData and
        /// opens FTTHConfirmationView, or sends a message on iOS. UserInformation and the manager's
        /// scan flags are left untouched.
        /// </summary>
        public async Task SaveChangesAsyncOnboardingFTTH_Theqa(CivilIdDataResponse CivilIdDataResponse)
        {
            try
            {
                var result = SplitName(CivilIdDataResponse.FullName, CivilIdDataResponse.NationalityCode);
                OnBoardingDataManager.Instance.TheqaTransactionId = CivilIdDataResponse.TransactionId;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new CymevikData.Name();
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = result.FirstName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.SecondName = result.SecondName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.ThirdName = result.ThirdName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = result.LastName;
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = CivilIdDataResponse.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = CivilIdDataResponse?.Gender?.ToLower() == "male" ? "1" : "2";
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate);

                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();

                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == CivilIdDataResponse.NationalityCode).Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = CivilIdDataResponse.NationalityCode;
                // Email and phone come from FTTHOnboardingData. If that object is null, both
                // become null.
                OnBoardingDataManager.Instance.DigitalUserInformation.Email = OnBoardingDataManager.Instance.FTTHOnboardingData?.EmailText;
                OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber = OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber;

                string documentTypeId = "";

                if (CivilIdDataResponse.NationalityCode == "OMN")
                {
                    documentTypeId = "1";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else
                {
                    documentTypeId = "6";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }

                OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentId = CivilIdDataResponse.CivilId,
                    DocumentTypeId = documentTypeId,
                    DocumentContent = string.Empty,
                    DocumentExtension = string.Empty,
                    ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate)
                };

                // Precondition: FTTHOnboardingData and its SelectedCity must be set, because the
                // address below reads SelectedCity directly. Otherwise the method ends in the
                // catch without navigating.
                var TemSelectedCity = OnBoardingDataManager.Instance.FTTHOnboardingData?.SelectedCity;
                // personalInformation is created only when missing, so any field not assigned
                // below keeps its earlier value.
                if (FiberOnboardingManager.Instance.FixedRequestData.personalInformation == null)
                    FiberOnboardingManager.Instance.FixedRequestData.personalInformation = new FiberPersonalInformation();

                FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name = new CymevikData.Name();
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.FirstName = result.FirstName;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.SecondName = result.SecondName;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.ThirdName = result.ThirdName;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name.LastName = result.LastName;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.Email = OnBoardingDataManager.Instance.FTTHOnboardingData?.EmailText;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.MobileNumber = OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber;
                // The display form puts the literal "+968 " before the stored number. Example:
                // PhoneNumber 12345678 shows as "+968 12345678".
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.MobileNumberDisplay = "+968 " + OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber;
                // The city's PostalCode fills both PostalCode and POBox, and its Description
                // becomes the street.
                FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress = new CymevikData.Address()
                {
                    CityId = TemSelectedCity.Id.ToString(),
                    CityName = TemSelectedCity.ItemName,
                    Street = TemSelectedCity.Description,
                    ContactNumber = OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber,
                    PostalCode = TemSelectedCity.PostalCode,
                    POBox = TemSelectedCity.PostalCode
                };
                // documentIds is cleared, and docId holds the type "1" or "6" chosen above, not
                // the civil id.
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.documentIds = null;
                FiberOnboardingManager.Instance.FixedRequestData.docId = documentTypeId;
                FiberOnboardingManager.Instance.FixedRequestData.isMobileNumberVerified = true;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.Gender = CivilIdDataResponse?.Gender;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == CivilIdDataResponse?.NationalityCode).Id;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.BirthDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.DateOfBirth);
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentTypeId = documentTypeId,
                    DocumentId = CivilIdDataResponse.CivilId,
                    DocumentContent = string.Empty,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate)
                };

                // On iOS the FTTHCheckout message replaces the navigation below, and the method
                // returns.
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    Messenger.Default.Send<string>("do it", VeltezoTokenSuccessfullKey.FTTHCheckout);
                    return;
                }

                NavigateTo("FTTHConfirmationView", NavigationStackMode.NORMAL);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Veltezo data for fibre sign-up. Unlike the other paths, the fibre name uses FirstName,
        /// SecondaryName and LastName as given, while the onboarding user uses the primary and
        /// secondary fallback.
        /// </summary>
        public async Task SaveChangesAsyncOnboardingFTTH_Veltezo(Matrixx20GetJWTResultFromVeltezoResponse VeltezoData, string jwt)
        {
            try
            {
                var TemSelectedCity = OnBoardingDataManager.Instance.FTTHOnboardingData?.SelectedCity;

                if (FiberOnboardingManager.Instance.FixedRequestData.personalInformation == null)
                    FiberOnboardingManager.Instance.FixedRequestData.personalInformation = new FiberPersonalInformation();

                FiberOnboardingManager.Instance.FixedRequestData.personalInformation._Name = new CymevikData.Name()
                {
                    FirstName = VeltezoData.FirstName,
                    SecondName = VeltezoData.SecondaryName,
                    LastName = VeltezoData.LastName
                };
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.Email = OnBoardingDataManager.Instance.FTTHOnboardingData?.EmailText;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.MobileNumber = OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.MobileNumberDisplay = "+968 " + OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber;
                FiberOnboardingManager.Instance.FixedRequestData.deliveryAddress = new CymevikData.Address()
                {
                    CityId = TemSelectedCity.Id.ToString(),
                    CityName = TemSelectedCity.ItemName,
                    Street = TemSelectedCity.Description,
                    ContactNumber = OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber,
                    PostalCode = TemSelectedCity.PostalCode,
                    POBox = TemSelectedCity.PostalCode
                };
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.documentIds = null;
                // docId is the scan's DocumentTypeID string as given, so it can be any id the scan
                // reports, not only "1" or "6".
                FiberOnboardingManager.Instance.FixedRequestData.docId = VeltezoData.DocumentTypeID;
                FiberOnboardingManager.Instance.FixedRequestData.isMobileNumberVerified = true;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.Gender = VeltezoData.Gender;
                // Countries are loaded here when missing, before this Find runs.
                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();
                // A nationality not in the list shows BlinkInvalidScan and returns. By then
                // FixedRequestData already holds the new name, contact details, address and
                // gender, but the Veltezo data and the onboarding user are not updated.
                var nationality = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality);
                if (nationality == null)
                {
                    ShowWarningMessage(_languageManager.Language.Error.BlinkInvalidScan);
                    return;
                }
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.NationalityId = nationality.Id;
                FiberOnboardingManager.Instance.FixedRequestData.personalInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.Nationality;
                // The fibre identification document is replaced only when the scan has a front
                // image id.
                if (VeltezoData.FrontImageId != null)
                    FiberOnboardingManager.Instance.FixedRequestData.personalInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };
                // Stored on FixedRequestData first, then assigned to the onboarding manager below.
                FiberOnboardingManager.Instance.FixedRequestData.UqodoData = new Veltezo()
                {
                    AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    JWT = jwt
                };

                // The onboarding manager shares the same Veltezo object as the fibre request, so
                // changing one is seen through the other.
                OnBoardingDataManager.Instance.UqodoData = FiberOnboardingManager.Instance.FixedRequestData.UqodoData;

                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new CymevikData.Name();
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation.Email = OnBoardingDataManager.Instance.FTTHOnboardingData?.EmailText;
                OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber = OnBoardingDataManager.Instance.FTTHOnboardingData?.PhoneNumber;
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);
                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();
                // When execution reaches here, Countries is loaded and the nationality was found
                // above, so this Find returns the same country.
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.Nationality).Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.Nationality;
                if (VeltezoData.DocumentTypeID == 1.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else if (VeltezoData.DocumentTypeID == 6.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }
                else
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
                }

                if (VeltezoData.FrontImageId != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };

                    // Despite its indentation, this call is not part of the if above, which ends
                    // with the initializer. Navigation therefore runs on every platform, and this
                    // path sends no iOS message.
                    NavigateTo("FTTHConfirmationView", NavigationStackMode.NORMAL);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Maps the data the same way as SaveChangesAsyncForTheqa and also stores NationalityCode
        /// on UserInformation. It then starts payment or QR generation instead of going to
        /// checkout. The price is parsed with double.Parse each time it is checked, so a null or
        /// non-numeric price throws into the catch.
        /// </summary>
        public async Task SaveChangesAsyncSimReplacement_Theqa(CivilIdDataResponse CivilIdDataResponse)
        {
            try
            {
                var result = SplitName(CivilIdDataResponse.FullName, CivilIdDataResponse.NationalityCode);
                OnBoardingDataManager.Instance.TheqaTransactionId = CivilIdDataResponse.TransactionId;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new CymevikData.Name();
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = result.FirstName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.SecondName = result.SecondName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.ThirdName = result.ThirdName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = result.LastName;
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = CivilIdDataResponse.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = CivilIdDataResponse?.Gender?.ToLower() == "male" ? "1" : "2";
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate);

                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();

                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == CivilIdDataResponse.NationalityCode).Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = CivilIdDataResponse.NationalityCode;

                string documentTypeId = "";

                if (CivilIdDataResponse.NationalityCode == "OMN")
                {
                    documentTypeId = "1";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else
                {
                    documentTypeId = "6";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }

                OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentId = CivilIdDataResponse.CivilId,
                    DocumentTypeId = documentTypeId,
                    DocumentContent = string.Empty,
                    DocumentExtension = string.Empty,
                    ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate)
                };

                OnBoardingDataManager.Instance.UserInformation._Name = new CymevikData.Name()
                {
                    FirstName = CivilIdDataResponse.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty
                };
                OnBoardingDataManager.Instance.UserInformation.Gender = CivilIdDataResponse?.Gender;
                OnBoardingDataManager.Instance.UserInformation.NationalityId = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == CivilIdDataResponse?.NationalityCode).Id;
                OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.DateOfBirth);
                OnBoardingDataManager.Instance.UserInformation.NationalityCode = CivilIdDataResponse.NationalityCode;
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentTypeId = documentTypeId,
                    DocumentId = CivilIdDataResponse.CivilId,
                    DocumentContent = string.Empty,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = DateUtils.ConvertStringToLongDateForTheqa(CivilIdDataResponse?.CardExpiryDate)
                };
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                IsToStopLoadingNumbersAfterVeltezoScanning = false;

                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                // A positive price without the free flag goes to saved-card payment. A zero price
                // with the free flag goes to the QR generator. Other combinations, such as price 5
                // with isFreeSim true or price 0 with isFreeSim false, do neither.
                if (double.Parse(SimReplacementDataManager.Instance.price) > 0 && !SimReplacementDataManager.Instance.isFreeSim)
                {
                    // Only Android turns loading on here. The Veltezo version turns it on for
                    // every platform.
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    {
                        IsLoading = true;
                    }
                    // The card helper gets the parsed price and "ESIM_REPLACEMENT". Its success
                    // callback is SimReplacementPaymentSuccessCallbackCommand, which forwards the
                    // status int.
                    await GetGenericSavedCardDetails(double.Parse(SimReplacementDataManager.Instance.price), "", "ESIM_REPLACEMENT", GeneralUtils.SupportApplePay, null, null, SimReplacementPaymentSuccessCallbackCommand);

                }
                else
                {
                    if (double.Parse(SimReplacementDataManager.Instance.price) == 0 && SimReplacementDataManager.Instance.isFreeSim)
                    {
                        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                        {
                            IsLoading = true;
                        }
                        await SimChangeDigitalQRCodeGenerator();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Veltezo data for SIM replacement. It uses NationalityCode rather than Nationality from the
        /// scan, and on every platform turns on loading before payment or QR generation.
        /// </summary>
        public async Task SaveChangesAsyncSimReplacement_Veltezo(Matrixx20GetJWTResultFromVeltezoResponse VeltezoData, string jwt)
        {
            try
            {
                OnBoardingDataManager.Instance.DigitalUserInformation._Name = new CymevikData.Name();
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName = string.IsNullOrEmpty(VeltezoData.PrimaryName) ? VeltezoData.FirstName : VeltezoData.PrimaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName = string.IsNullOrEmpty(VeltezoData.SecondaryName) ? VeltezoData.LastName : VeltezoData.SecondaryName;
                OnBoardingDataManager.Instance.DigitalUserInformation.Gender = VeltezoData.Gender ?? "MALE";
                OnBoardingDataManager.Instance.DigitalUserInformation.GenderId = VeltezoData.GenderId;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode = VeltezoData.NationalityCode;
                OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.DigitalUserInformation.ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry);

                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();

                // The ISO lookup uses the scan's NationalityCode. The same code is stored as the
                // short code here and on UserInformation below.
                var country = OnBoardingDataManager.Instance.Countries.Find(c => c.ISO == VeltezoData.NationalityCode);
                if (country != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.DigitalUserInformation.NationalityShortCode = VeltezoData.NationalityCode;
                if (VeltezoData.DocumentTypeID == 1.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniCivilId";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Civil ID";
                }
                else if (VeltezoData.DocumentTypeID == 6.ToString())
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "omaniResidentCard";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "Omani Resident Card";
                }
                else
                {
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode = "passport";
                    OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeDesc = "passport";
                }

                if (VeltezoData.FrontImageId != null)
                    OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                    {
                        DocumentId = VeltezoData.DocumentNumber,
                        DocumentTypeId = VeltezoData.DocumentTypeID,
                        DocumentContent = string.Empty,
                        DocumentExtension = string.Empty,
                        ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                    };

                OnBoardingDataManager.Instance.UserInformation._Name = new CymevikData.Name()
                {
                    FirstName = VeltezoData.FullName,
                    LastName = string.Empty,
                    SecondName = string.Empty,
                    ThirdName = string.Empty
                };
                OnBoardingDataManager.Instance.UserInformation.Gender = VeltezoData.Gender;
                if (OnBoardingDataManager.Instance.Countries == null)
                    await GetCountries();
                if (country != null)
                    OnBoardingDataManager.Instance.UserInformation.NationalityId = country.Id;
                OnBoardingDataManager.Instance.UserInformation.NationalityCode = VeltezoData.NationalityCode;
                OnBoardingDataManager.Instance.UserInformation.BirthDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfBirth);
                OnBoardingDataManager.Instance.UserInformation.IdentificationDocument = new CymevikData.IdentificationDocument()
                {
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    DocumentId = VeltezoData.DocumentNumber,
                    DocumentContent = VeltezoData.FrontImageId,
                    DocumentExtension = PclConstants.JPEG,
                    ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
                };
                OnBoardingDataManager.Instance.UqodoData = new Veltezo()
                {
                    AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                    FrontResourceId = VeltezoData.FrontImageId,
                    BackResourceId = VeltezoData.BackImageId,
                    DocumentTypeId = VeltezoData.DocumentTypeID,
                    JWT = jwt
                };
                OnBoardingDataManager.Instance.HasUserInfo = true;
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = true;
                OnBoardingDataManager.Instance.IsDocumentExpired = false;
                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                IsToStopLoadingNumbersAfterVeltezoScanning = false;

                OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan = true;
                // Same price and free-flag rule as the Theqa SIM path. Example: price "0" with
                // isFreeSim false starts neither payment nor QR.
                if (double.Parse(SimReplacementDataManager.Instance.price) > 0 && !SimReplacementDataManager.Instance.isFreeSim)
                {
                    // Loading turns on here for every platform, before the card details are
                    // fetched.
                    IsLoading = true;
                    await GetGenericSavedCardDetails(double.Parse(SimReplacementDataManager.Instance.price), "", "ESIM_REPLACEMENT", GeneralUtils.SupportApplePay, null, null, SimReplacementPaymentSuccessCallbackCommand);
                }
                else
                {
                    if (double.Parse(SimReplacementDataManager.Instance.price) == 0 && SimReplacementDataManager.Instance.isFreeSim)
                    {
                        IsLoading = true;
                        await SimChangeDigitalQRCodeGenerator();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads countries into the shared manager. A failed response or an exception leaves
        /// Countries as it was, possibly null, and callers then throw when they run Find on it.
        /// </summary>
        private async Task GetCountries()
        {
            try
            {
                var res = await Matrixx20OnBoardingManager.Matrixx20GetCountries();
                if (res.HasSuccess)
                {
                    OnBoardingDataManager.Instance.Countries = res.Result;
                    // Inserts at index 0 an entry with only Name set, ahead of the fetched list.
                    // Every fetched country shifts up by one.
                    OnBoardingDataManager.Instance.Countries.Insert(0, new Matrixx20Country { Name = _languageManager.Language.Placeholder.Country });
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Updates the active user's ID card from a Veltezo scan. The new document is set on the
        /// shared UserInformation instance, which is the same object newPersonalInformation refers
        /// to.
        /// </summary>
        public async Task UpdateIDAsyncWithVeltezo(Matrixx20GetJWTResultFromVeltezoResponse VeltezoData, string jwt)
        {
            PersonalInformation newPersonalInformation = OnBoardingDataManager.Instance.UserInformation;
            // The document has empty content and extension. The images travel as resource ids in
            // UqodoData, which is sent in the same request.
            var identificationDocument = new CymevikData.IdentificationDocument()
            {
                DocumentId = VeltezoData.DocumentNumber,
                DocumentTypeId = VeltezoData.DocumentTypeID,
                DocumentContent = string.Empty,
                DocumentExtension = string.Empty,
                ExpiryDate = DateUtils.ConvertStringToLongDate(VeltezoData.DateOfExpiry)
            };

            newPersonalInformation.IdentificationDocument = identificationDocument;

            OnBoardingDataManager.Instance.UqodoData = new Veltezo()
            {
                AccessToken = OnBoardingDataManager.Instance.UqodoAccessTokenData,
                FrontResourceId = VeltezoData.FrontImageId,
                BackResourceId = VeltezoData.BackImageId,
                DocumentTypeId = VeltezoData.DocumentTypeID,
                JWT = jwt
            };
            // Sets UserId on the shared record from the active user. The request below builds a
            // new PersonalInformation with the same id, cast to long, and the new document.
            OnBoardingDataManager.Instance.UserInformation.UserId = UserManager.Instance.ActiveUser.Id;
            var updateResult = await UserManager.updateIdCard(new UpdateRequestModel(new CymevikData.PersonalInformation((long)UserManager.Instance.ActiveUser.Id, identificationDocument, null), OnBoardingDataManager.Instance.UqodoData));
            if (updateResult.HasSuccess)
            {
                IsLoading = false;
                // Views get "Success" or the server's error through UpdateIDSuccessOrFailed. When
                // _clevertapService exists, an event with the same outcome is pushed as well.
                // IsLoading is cleared only in these two branches.
                Messenger.Default.Send<string>("Success", VeltezoTokenSuccessfullKey.UpdateIDSuccessOrFailed);
                _clevertapService?.PushViewEventWithGenericProperties(Selfcare.Utils.CleverTapConstants.ActionEventName.UPDATEUSERID, "", 0, Selfcare.Utils.CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Msg.SuccesfullyUpdateID, "");
            }
            else
            {
                IsLoading = false;
                Messenger.Default.Send<string>(updateResult.ErrorMessage, VeltezoTokenSuccessfullKey.UpdateIDSuccessOrFailed);
                _clevertapService?.PushViewEventWithGenericProperties(Selfcare.Utils.CleverTapConstants.ActionEventName.UPDATEUSERID, "", 0, Selfcare.Utils.CleverTapConstants.FailureName.FAILURE, updateResult.ErrorMessage, "");
            }
        }

        /// <summary>
        /// Reports success only. It changes no user data and sends no request.
        /// </summary>
        public void UpdateIDAsyncWithTheqaSuccess()
        {
            Messenger.Default.Send<string>("Success", VeltezoTokenSuccessfullKey.UpdateIDSuccessOrFailed);
        }

        /// <summary>
        /// Sends an empty string, which receivers must tell apart from "Success" and from a server
        /// error message.
        /// </summary>
        public void UpdateIDAsyncWithTheqaFailed()
        {
            Messenger.Default.Send<string>("", VeltezoTokenSuccessfullKey.UpdateIDSuccessOrFailed);
        }
    }
}
