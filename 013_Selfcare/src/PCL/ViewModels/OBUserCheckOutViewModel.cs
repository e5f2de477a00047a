/*
 * Runs the onboarding checkout screen for a new line. It loads the city list and the checkout
 * prices, and picks which layouts to show from the selected SIM type and from whether the ID scan
 * step was done. It then checks the contact fields and submits the order. Submitting creates the
 * customer first. Then it either opens a web card payment that is polled every five seconds, or
 * sends the cart unpaid. Both paths end on the generic success or failure page. Most state lives
 * in OnBoardingDataManager.Instance: property setters write contact data, delivery method and
 * address into it, and the request builders read them back.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MvvmValidation;
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Action = System.Action;

namespace Selfcare.PCL.ViewModels
{
    public class OBUserCheckOutViewModel : BaseCheckoutViewModel, IUserCheckoutViewModel
    {
        /// <summary>
        /// Holds the string returned by the image picker. ImagePicker_CompletionHandler sets it and
        /// forwards it, together with ImageTag, to the receiver registered through
        /// StartScanService.
        /// </summary>
        public string DocumentImageString;
        /// <summary>
        /// Receiver for picked document images. It stays null until StartScanService is called;
        /// while it is null, a picked image is only stored in DocumentImageString.
        /// </summary>
        private IGetDocumentFromGallery GetDocument;
        /// <summary>
        /// Set by ChooseIDButton just before the picker opens, so the completion handler can say
        /// which document slot the picked image belongs to.
        /// </summary>
        public string ImageTag;
        /// <summary>
        /// This field and the four below stay 0 until ValidateCustomerAsync gets a successful
        /// checkout-info response. Anything that submits before then sends zero amounts.
        /// </summary>
        private double securityDepositValue = 0;
        /// <summary>
        /// Amount due now. ConfirmOrder opens the card payment only when it is above 0. It is also
        /// sent as the DUE_AMOUNT payment item and reported in the analytics events.
        /// </summary>
        private double checkoutValue = 0;
        /// <summary>
        /// Copied into OnBoardingDataManager.Instance.DigitalPlanPrice after the checkout info is
        /// loaded.
        /// </summary>
        private double recurringCharge = 0;
        /// <summary>
        /// Copied into OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice after the checkout
        /// info is loaded.
        /// </summary>
        private double totalCharges = 0;
        /// <summary>
        /// Written as a string into the credit profile of the base-plan order item in
        /// SubmitECRequest. For example, 20 becomes "20".
        /// </summary>
        private double creditLimit = 0;
        /// <summary>
        /// Called by StartPaymentForEsim for SIM types other than eSIM. The call is
        /// null-conditional, so nothing happens if no handler was assigned.
        /// </summary>
        public Action CheckLocationPermissions;
        /// <summary>
        /// Resolved from SimpleIoc only when an IService is registered, otherwise left null.
        /// ActivateCustomerAsync uses it to decrypt an eSIM activation URL.
        /// </summary>
        private IService IXService;
        /// <summary>
        /// Holds the rules added by AddValidationRules. ValidateModel runs all of them and maps the
        /// errors onto FormFields.
        /// </summary>
        private ValidationHelper Validator;

        /// <summary>
        /// Names of the contact-medium entries that SubmitECRequest adds to the cart request.
        /// </summary>
        private const string MOBILE_NO = "ALTERNATE_MOBILE_NO";
        private const string EMAIL = "EMAIL";
        private const string PREF_LANGUAGE_ID = "PREF_LANGUAGE_ID";
        /// <summary>
        /// Language codes sent as the LANGUAGE_ID contact medium: Arabic app language gives "2",
        /// any other language gives "1".
        /// </summary>
        private const string LANGUAGE_CODE_DB_ARABIC = "2";
        private const string LANGUAGE_CODE_DB_ENGLISH = "1";

        /// <summary>
        /// Each key equals its own name through nameof. ValidateModel matches a registered field's
        /// key against the string form of each validation error's target.
        /// </summary>
        public static class OBUserCheckOutViewModelFieldKey
        {
            public const string ContactNumber = nameof(ContactNumber);
            public const string Email = nameof(Email);
            public const string FullName = nameof(FullName);
            public const string DateOfBirth = nameof(DateOfBirth);
            public const string IDNumber = nameof(IDNumber);
            public const string IDExpiryDate = nameof(IDExpiryDate);
            public const string City = nameof(City);
        }

        /// <summary>
        /// Tokens for Messenger.Default messages. Only recipients registered with the same token
        /// receive the message sent under it.
        /// </summary>
        public static class OBUserCheckOutMessengerKeys
        {
            public const string CheckoutSummaryNavigation = "CheckoutSummaryNavigation";
            public const string ToggleLoading = "ToggleLoading";
            public const string InstallESim = "InstallESim";
            public const string WJb3KjRVsReq = "WJb3KjRVsReq";
            public const string NavigateToGenericSuccessPage = "NavigateToGenericSuccessPage";
        }

        /// <summary>
        /// Order matters here. Validator and FormFields must exist before AddValidationRules runs.
        /// DeliveryOptionCommand must be created before ChooseUserCheckoutUI, because
        /// ShowDeliveryOptions executes it. Any exception stops the remaining steps without a
        /// report, leaving the view model partly set up.
        /// </summary>
        public OBUserCheckOutViewModel()
        {
            try
            {
                LoadLabels();
                DeliveryMethod = DeliveryMethodEnum.Delivery;
                InfoText = _languageManager.Language.Title.OnBoarding.DeliveryDesc;
                NavigationBarColor = "#FFFFFF";
                BackgroundColor = "#FFFFFF";
                TitleViewColor = "#000000";
                IsToShowOBProgressBar = true;
                OBProgressBarProgress = 100;

                Validator = new ValidationHelper();
                FormFields = new Dictionary<string, IFormField>();
                // Runs before AddValidationRules, so it works on an empty rule set.
                Errors = Validator.ValidateAll().ErrorList;
                AddValidationRules();

                IsFooterEnabled = true;
                // The SelectedCity setter only acts on non-null values, so this neither marks a
                // city as chosen nor writes a delivery address.
                SelectedCity = null;

                CollectionCities = new FastObservableCollection<City>();
                // Placeholder entry with Id 0 shown until DataAccessAsync replaces the list
                // contents.
                CollectionCities.Add(new City() { Id = 0, Description = _languageManager.Language.Placeholder.City, PostalCode = PclConstants.ZERO_VALUE });
                ViewYourOrderCommand = CreateViewYourOrder();
                StartPaymentForEsim = CreateStartPaymentForEsim();
                SubmitCommand = CreateSubmitCommand();
                ChooseIDButton = CreateChooseIDButtonCommand();
                DeliveryOptionCommand = CreateDeliveryOptionCommand();
                PaymentOptionCommand = CreatePaymentOptionCommand();
                CancelPaymentCommand = CreateCancelPaymentCommand();
                GoCancelCommand = CreateGoToCancelCommand();

                // The check avoids asking SimpleIoc for an unregistered service. When none is
                // registered, IXService stays null.
                if (SimpleIoc.Default.IsRegistered<IService>())
                {
                    IXService = SimpleIoc.Default.GetInstance<IService>() as IService;
                }

                // The order summary view model is only created when Globals.OPERATIVE_SYSTEM is 0.
                // ValidateCustomerAsync touches it only under the same condition.
                if(Globals.OPERATIVE_SYSTEM == 0)
                {
                    OBOrderSummaryViewModel = new OBOrderSummaryViewModel();
                }

                // Sets the first layout flags from the shared SIM type and scan state.
                // ValidateCustomerAsync runs it again after a successful response.
                ChooseUserCheckoutUI();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wraps the base load in the loading flag. It then rebuilds all labels, which also resets
        /// the terms checkbox, ConfirmButtonEnabled and the payment option on every load, and then
        /// records the checkout screen view.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            await base.LoadDataAsync();

            LoadLabels();

            _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.OB_CHECKOUT);
            IsLoading = false;
        }

        protected override async Task DataAccessAsync()
        {
            base.DataAccessAsync();

            IsLoading = true;
            try
            {
                // Fetches the cities. If the call fails, CollectionCities keeps its current
                // contents, which at first is only the placeholder.
                var citiesHolder = await Matrixx20OnBoardingManager.Matrixx20GetCities();
                var cities = new FastObservableCollection<City>();
                if (citiesHolder.HasSuccess)
                {
                    // The placeholder is added again because Reset replaces the whole collection.
                    // Here its PostalCode is "0".
                    cities.Add(new City() { Id = 0, Description = _languageManager.Language.Placeholder.City, PostalCode = "0" });
                    // Fetched cities follow the placeholder, sorted by ItemName.
                    cities.AddRange(citiesHolder.Result.Cities.OrderBy(i=> i.ItemName).ToList());
                    CollectionCities.Reset(cities);
                }
                // Runs whether or not the fetch succeeded. If no city has Id 3, SelectedCity stays
                // null and the SelectedCity validation rule fails on submit. A non-null result
                // also writes the shared delivery address through the setter.
                SelectedCity = CollectionCities.FirstOrDefault(c => c.Id == 3);

                // Prices are fetched after the cities. An exception from either call is swallowed,
                // and the loading flag is cleared below in every case.
                await ValidateCustomerAsync();

            }
            catch (Exception)
            {
            }

            IsLoading = false;
        }

        /// <summary>
        /// Loads checkout pricing for the current selection and stores it in the price fields and
        /// the shared manager. Failures show a popup. Exceptions are swallowed.
        /// </summary>
        public async Task ValidateCustomerAsync()
        {
            try
            {
                bool isPAYG = true;
                // isPAYG is passed as the isFromDigitalUser argument. As a result, the request
                // carries no TransactionId and a null OnboardingToken.
                var result = await Matrixx20OnBoardingManager.Matrixx20GetCheckoutInfoNewOnBoarding(CreateRequestForActivateCustomer(isPAYG), false);

                // Neither a result nor a message means an unexpected reply: a generic error is
                // shown and nothing is stored. A failure with a message goes to the else branch
                // instead, which also navigates back.
                if (result.Result == null &&  result.ErrorMessage == null )
                {
                    ShowGenericErrorPopup(_languageManager.Language.Error.SomethingWentWrong);
                    return;
                }

                if (result.HasSuccess)
                {
                    // The layout is recomputed before the response is stored, so the flags reflect
                    // the shared SIM type and scan state as they are now.
                    ChooseUserCheckoutUI();
                    ValidateCustomerResponse = result.Result;
                    if (Globals.OPERATIVE_SYSTEM == 0)
                    {
                        OBOrderSummaryViewModel.ValidateCustomerResponse = result.Result;
                    }
                    // The CountryDialCode setter replaces this value with "+968" for any plan that
                    // isn't TOURIST, so the server's code is only kept for tourists.
                    CountryDialCode = ValidateCustomerResponse?.CountryDialCode;
                    checkoutValue = result.Result.paymentAmount;
                    securityDepositValue = result.Result.SecurityDeposit;
                    recurringCharge = result.Result.RecurringCharges;
                    totalCharges = result.Result.totalCharges;
                    creditLimit = result.Result.CreditLimit;
                    // Shared so other onboarding screens can show the same prices.
                    OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice = totalCharges;
                    OnBoardingDataManager.Instance.DigitalPlanPrice = recurringCharge;
                }
                else
                {
                    ShowGenericErrorPopupWithBackNavigation(result.ErrorMessage);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills every label from the current language and resets several state flags. It runs in
        /// the constructor and on every LoadDataAsync. An exception anywhere stops the remaining
        /// assignments without a report.
        /// </summary>
        private void LoadLabels()
        {
            try
            {

                PersonalDetailsTitleText = _languageManager.Language.Title.OnBoarding.PersonalDetails;
                ContactNumberLabel = _languageManager.Language.Title.OnBoarding.CONTACTNUMBER;
                EmailLabel = _languageManager.Language.Title.OnBoarding.EMAIL;
                FullNameLabel = _languageManager.Language.Title.OnBoarding.FULLNAME;
                // Refreshes the scanned personal values together with the labels.
                UpdateDigitalPersonalInformation();

                DateOfBirthFloatHintText = _languageManager.Language.Title.OnBoarding.DATEOFBIRTH;
                IDExpiryFloatHintText = _languageManager.Language.Title.OnBoarding.IDEXPIRYDATE;

                DateOfBirthPlaceholder = _languageManager.Language.Placeholder.DatePlaceholder;
                IDExpiryPlaceholder = _languageManager.Language.Placeholder.DatePlaceholder;
                IDNumberLabel = _languageManager.Language.Title.OnBoarding.IDNUMBER;


                #region End User check out UI
                // For tourist plans, the nationality label is shown and the ID labels depend on
                // the identification document type. Other plans get an empty nationality label and
                // the generic ID labels.
                if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
                {
                    NationalityLabelText = _languageManager.Language.Placeholder.Nationality.ToUpper();
                    if (OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentTypeId == "14") //PASSPORT
                    {
                        IDNumberLabelText = _languageManager.Language.Label.PassportNumberLabel.ToUpper();
                        IDExpiryDateLabelText = _languageManager.Language.Label.PassportExpireDateLabel.ToUpper();
                    }
                    else
                    {
                        IDNumberLabelText = _languageManager.Language.Title.OnBoarding.IDNUMBER;
                        IDExpiryDateLabelText = _languageManager.Language.Title.OnBoarding.IDEXPIRYDATE;
                    }
                }
                else
                {
                    NationalityLabelText = string.Empty;
                    IDNumberLabelText = _languageManager.Language.Title.OnBoarding.IDNUMBER;
                    IDExpiryDateLabelText = _languageManager.Language.Title.OnBoarding.IDEXPIRYDATE;
                }

                DateOfBirthLabelText = _languageManager.Language.Title.OnBoarding.DATEOFBIRTH;
                DeliveryOptionsTitleText = _languageManager.Language.Title.OnBoarding.DeliveryOption;
                ChooseGovernorateTitleText = _languageManager.Language.Title.OnBoarding.CHOOSEYOURGOVERNORATE;
                HomeDeliveryText = _languageManager.Language.Title.OnBoarding.HomeDelivery;
                StorePickupText = _languageManager.Language.Title.OnBoarding.StorePickup;
                HomeDeliveryImage = "home";
                StorePickupImage = "store";
                OBViewYourOrderText = _languageManager.Language.Title.OnBoarding.VIEWYOURORDER;
                // The payment option returns to card on every call. ConfirmOrder uses card unless
                // PaymentOptionCommand changes it afterwards.
                PaymentOptionEnum = PaymentOptionEnum.DEBIT_AND_CREDIT_CARD;

                InstallEsimDesc = _languageManager.Language.Label.SimInstallEsimText;

                OkPickerButtonText = _languageManager.Language.BtnLabel.Ok;
                CancelPickerButtonText = _languageManager.Language.BtnLabel.Cancel;
                TermsAndConditionsChecked = false;

                //New User Checkout
                IsToShowConfirmOrderButton = false;
                // SubmitCommand ignores taps until this becomes true again.
                ConfirmButtonEnabled = false;

                IsToShowCheckOutTitle = false;
                IsToShowCheckOutSubTitle = false;
                IsToShowPaymentUpFrontChargesLayout = false;
                IsToShowNewCheckOutLayout = true;

                // Both eSIM types get the verify-email caption, because their submit starts the
                // e-mail OTP step. Other types get an upper-cased submit caption.
                // ChooseUserCheckoutUI assigns the same captions per branch.
                if (OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM
                    || OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM_PKI)
                {
                    OBSubmitText = _languageManager.Language.Title.OnBoarding.VERIFYEMAIL;
                }
                else
                {
                    OBSubmitText = _languageManager.Language.BtnLabel.Submit.ToUpper();
                }

                EANBoxtitle = _languageManager.Language.Label.EANTitle;
                EANBoxSubtitle = _languageManager.Language.Label.EANSubitle;
                // The full text is the four EAN parts joined by single spaces. The second and
                // fourth parts are restyled as spans. The fourth is also clickable and bound to
                // OpenEANPopUpCommand as it is at the time this runs.
                EANFormattedLabel = new OoFormattedText(
                    _languageManager.Language.Label.EANDescription1 + " " + _languageManager.Language.Label.EANDescription2 + " " + _languageManager.Language.Label.EANDescription3 + " " + _languageManager.Language.Label.EANDescription4,
                    null, "#000000", false, false, false,
                    new List<FormattedText>
                    {
                        new FormattedText
                        {
                            Text = _languageManager.Language.Label.EANDescription2,
                            FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.CymevikHeavy,
                            Color = "#3B3B3B",
                            FontSize = 11
                        },
                        new FormattedText
                        {
                            Text = _languageManager.Language.Label.EANDescription4,
                            FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.CymevikHeavy,
                            Color = "#ED1C24",
                            FontSize = 13,
                            Isclickable = true,
                            ClickCommand = OpenEANPopUpCommand
                        }
                    },
                    FontStyleEnum.NotoSansBold, false);

            }

            catch (Exception)
            {
            }
            #endregion
        }

        /// <summary>
        /// Copies the scanned digital user data into the static ID view. Every value falls back to
        /// an empty string, and any exception is swallowed.
        /// </summary>
        private void UpdateDigitalPersonalInformation()
        {
            try
            {

                // Joins first and last name with a space, but only when the first name is set. For
                // example, "X" and "Y" give "X Y", while "X" with a null last name gives "X ".
                FullName = OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName != null ?
                    OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName + " " + OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName :
                    string.Empty;

                // ID details are only filled after the scan step. Without a scan, they keep
                // whatever values they had.
                if (OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
                {
                    IDNumberValueText = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentId != null ?
                        OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentId :
                        string.Empty;
                    // Nationality is only copied for tourist plans, matching the label set in
                    // LoadLabels.
                    if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
                    {
                        NationalityValueText = OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode != null ?
                       OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode : string.Empty;
                    }
                    IDExpiryDateValueText = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.ExpiryDate.ToString() != null ?
                        DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.ExpiryDate,
                        DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;

                    // BirthDate is nullable. Only a present value is formatted as day/month/year
                    // with slashes.
                    DateOfBirthValueText = OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate != null ?
                        DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate.Value,
                        DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same copy as UpdateDigitalPersonalInformation but from UserInformation. Two differences:
        /// FullName holds only the first name, and nationality is filled for every plan type.
        /// </summary>
        private void UpdateMatrixPersonalInformation()
        {
            try
            {

                FullName = OnBoardingDataManager.Instance.UserInformation._Name != null ?
                    OnBoardingDataManager.Instance.UserInformation._Name.FirstName :
                    string.Empty;

                if (OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
                {
                    IDNumberValueText = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentId != null ?
                        OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentId :
                        string.Empty;

                    NationalityValueText = OnBoardingDataManager.Instance.UserInformation.NationalityCode != null ?
                        OnBoardingDataManager.Instance.UserInformation.NationalityCode : string.Empty;

                    IDExpiryDateValueText = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.ExpiryDate.ToString() != null ?
                        DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.ExpiryDate,
                        DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;

                    DateOfBirthValueText = OnBoardingDataManager.Instance.UserInformation.BirthDate != null ?
                        DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.UserInformation.BirthDate.Value,
                        DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
                }
            }
            catch (Exception)
            {
            }
        }

        #region Functions
        /// <summary>
        /// Chooses which sections the checkout shows from the shared SIM type and
        /// ISOBFlowPassedThroughScan. A scanned flow shows the static ID view; otherwise the
        /// editable ID view and document upload are shown. For ACTIVATE_SIM without a scan, and for
        /// any other SIM type, only the footer type changes.
        /// </summary>
        private void ChooseUserCheckoutUI()
        {
            try
            {
                FooterType = OnboardingFooterTypeEnum.OB_TWO_BUTTONS;

                if ((OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM)
                    || (OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM_PKI))
                {
                    if (OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
                    {
                        IsToShowIDDetailsView = false;
                        // The eSIM section is hidden when the product redirection key is POSTPAID
                        // and shown otherwise.
                        IsToShowEsimLayout = OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == RemoteBackendRedirectionKeyListForOnBoarding.POSTPAID ? false : true;
                        IsToShowDocumentUploadLayout = false;
                        IsToShowIDStaticDetailsView = true;
                        IsToShowDeliveryOptionsLayout = false;
                        IsToShowCityPickerLayout = false;
                        IsToOBPaymentOptionsLayout = false;
                        OBSubmitText = _languageManager.Language.Title.OnBoarding.VERIFYEMAIL;
                        IsToShowEANSection = false;
                    }
                    else
                    {
                        IsToShowIDDetailsView = true;
                        IsToShowEsimLayout = OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == RemoteBackendRedirectionKeyListForOnBoarding.POSTPAID ? false : true;
                        IsToShowDocumentUploadLayout = true;
                        IsToShowIDStaticDetailsView = false;
                        IsToShowCityPickerLayout = false;
                        IsToShowDeliveryOptionsLayout = false;
                        IsToOBPaymentOptionsLayout = false;

                        OBSubmitText = _languageManager.Language.Title.OnBoarding.VERIFYEMAIL;
                        IsToShowEANSection = false;
                    }


                }
                else if ((OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.PHYSICAL_SIM)
                    || (OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.PKI))
                {
                    if (OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
                    {

                        // Physical and PKI SIMs never show the eSIM section, and they always show
                        // the EAN section.
                        IsToShowIDDetailsView = false;
                        IsToShowEsimLayout = false;
                        IsToShowDocumentUploadLayout = false;
                        IsToShowIDStaticDetailsView = true;
                        IsToShowCityPickerLayout = true;
                        IsToShowEANSection = true;
                        OBSubmitText = _languageManager.Language.BtnLabel.Submit.ToUpper();

                        // The delivery choices come from the SIM type's home and store flags.
                        // ShowDeliveryOptions overrides the city-picker flag set just above.
                        ShowDeliveryOptions(OnBoardingDataManager.Instance.OBSelectedSimType.homeDelivery, OnBoardingDataManager.Instance.OBSelectedSimType.storeDelivery);
                    }
                    else
                    {
                        IsToShowIDDetailsView = true;
                        IsToShowEsimLayout = false;
                        IsToShowDocumentUploadLayout = true;
                        IsToShowIDStaticDetailsView = false;
                        IsToShowCityPickerLayout = true;
                        IsToShowEANSection = true;
                        OBSubmitText = _languageManager.Language.BtnLabel.Submit.ToUpper();

                        ShowDeliveryOptions(OnBoardingDataManager.Instance.OBSelectedSimType.homeDelivery, OnBoardingDataManager.Instance.OBSelectedSimType.storeDelivery);
                    }
                }
                else if (OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ACTIVATE_SIM)
                {
                    if (OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
                    {
                        IsToShowIDDetailsView = false;
                        IsToShowEsimLayout = false;
                        IsToShowDocumentUploadLayout = false;
                        IsToShowIDStaticDetailsView = true;
                        IsToShowDeliveryOptionsLayout = false;
                        IsToShowCityPickerLayout = false;
                        OBSubmitText = _languageManager.Language.BtnLabel.Submit.ToUpper();
                        IsToShowEANSection = false;
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the two delivery flags to layout flags, a default delivery method and a
        /// ShowSelectedDeliveryOptions token. Executing DeliveryOptionCommand also updates the
        /// shared delivery method and InfoText. For example, home true and store false gives
        /// SHOW_HOME with Delivery selected. Both flags false gives HIDE_BOTH with Pickup.
        /// </summary>
        private void ShowDeliveryOptions(bool homeDelivery, bool storeDelivery)
        {

            if (!homeDelivery && !storeDelivery)
            {
                IsToShowDeliveryOptionsLayout = false;
                IsToShowDeliveryOptionsHomeLayout = false;
                IsToShowDeliveryOptionsStoreLayout = false;
                IsToShowCityPickerLayout = false;
                // Pickup is still selected even though no option is shown, so DeliveryMethod never
                // keeps a stale Delivery value.
                DeliveryOptionCommand.Execute(DeliveryMethodEnum.Pickup);
                ShowSelectedDeliveryOptions = "HIDE_BOTH";


            }
            else if (!homeDelivery & storeDelivery)
            {
                IsToShowDeliveryOptionsLayout = true;
                IsToShowDeliveryOptionsHomeLayout = false;
                IsToShowDeliveryOptionsStoreLayout = true;
                IsToShowCityPickerLayout = false;
                DeliveryOptionCommand.Execute(DeliveryMethodEnum.Pickup);
                ShowSelectedDeliveryOptions = "SHOW_STORE";
            }
            else if (!storeDelivery & homeDelivery)
            {
                IsToShowDeliveryOptionsLayout = true;
                IsToShowDeliveryOptionsHomeLayout = true;
                IsToShowDeliveryOptionsStoreLayout = false;
                IsToShowCityPickerLayout = true;
                DeliveryOptionCommand.Execute(DeliveryMethodEnum.Delivery);
                ShowSelectedDeliveryOptions = "SHOW_HOME";
            }
            else
            {
                IsToShowDeliveryOptionsLayout = true;
                IsToShowDeliveryOptionsHomeLayout = true;
                IsToShowDeliveryOptionsStoreLayout = true;
                IsToShowCityPickerLayout = true;
                DeliveryOptionCommand.Execute(DeliveryMethodEnum.Delivery);
                ShowSelectedDeliveryOptions = "SHOW_BOTH";
            }
        }

        /// <summary>
        /// Builds the activate/checkout request from the shared onboarding state. Both plan-type
        /// branches below clear OnboardingToken, so the returned request never carries one,
        /// whatever the argument.
        /// </summary>
        protected Matrixx20OBActivateCustomer CreateRequestForActivateCustomer(bool isFromDigitalUser = false)
        {
            var result = new Matrixx20OBActivateCustomer
            {
                UserInformation = OnBoardingDataManager.Instance.UserInformation,
                Msisdn = OnBoardingDataManager.Instance.SelectedNumber,
                MsisdnReservationId = OnBoardingDataManager.Instance.OnBoardingApisUuid,
                PlanSubscriptionPeriod = OnBoardingDataManager.Instance.PlanIsPAYG ? PlanSubscriptionPeriodEnum.PREPAID : PlanSubscriptionPeriodEnum.POSTPAID,
                VanityType = OnBoardingDataManager.Instance.SelectedNumberVanityType,
                RequestType = GetRequestType(),
                TransactionId = isFromDigitalUser ? null :  TransactionId,
                DeliveryMethod = DeliveryMethod.ToString(),
                IsEsimAutoInstall = IsEsimAutoInstallSwitch,
                OnboardingToken = OnBoardingDataManager.Instance.OnboardingToken
            };

            // PREPAID_DIGITAL and TOURIST are sent as "Prepaid". Every other plan type, including
            // PREPAID, is sent as "Postpaid".
            if ((OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                || (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST))
            {
                result.PaymentType = "Prepaid";
                result.OnboardingToken = null;
            }
            else
            {
                result.PaymentType = "Postpaid";
                result.OnboardingToken = null;
            }

            // PAYG uses the PAYG plan id. Otherwise the selected specification's planId is used,
            // and it becomes null when no specification is selected.
            if (OnBoardingDataManager.Instance.PlanIsPAYG)
            {
                result.SelectedPlanId = OnBoardingDataManager.Instance.PAYGPlan.Id.ToString();
            }
            else
            {
                result.SelectedPlanId = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId.ToString();
            }

            result.SimType = OnBoardingDataManager.Instance.OBSelectedSimType.type;
            result.TheqaTransactionId = OnBoardingDataManager.Instance.TheqaTransactionId;

            if (isFromDigitalUser)
            {
                result.OnboardingToken = null;
            }

            return result;
        }

        /// <summary>
        /// With a request, it sets the Veltezo data and a delivery address without a street, and
        /// publishes that address. Without one, it only refreshes the shared address. Both paths
        /// dereference SelectedCity.
        /// </summary>
        private void UpdateVeltezoAndAddress(Matrixx20OBActivateCustomer result = null)
        {
            if (result != null)
            {
                result.Veltezo = OnBoardingDataManager.Instance.UqodoData;
                result.DeliveryAddress = new Address()
                {
                    CityName = SelectedCity.ItemName,
                    CityId = SelectedCity.Id.ToString()
                };
                OnBoardingDataManager.Instance.DeliveryAddress = result.DeliveryAddress;
            }
            else
            {
                UpdateSelectedCity();
            }
        }

        /// <summary>
        /// Publishes the selected city as the shared delivery address, with the city name also used
        /// as the street. SelectedCity must be non-null, because its members are read without a
        /// check.
        /// </summary>
        public void UpdateSelectedCity()
        {
            Address deliveryAddress = new Address()
            {
                CityName = SelectedCity.ItemName,
                CityId = SelectedCity.Id.ToString(),
                Street = SelectedCity.ItemName
            };
            OnBoardingDataManager.Instance.DeliveryAddress = deliveryAddress;
        }

        /// <summary>
        /// Shows a fixed English warning. Its OK button runs GoCancelCommand, which only dismisses
        /// the dialog.
        /// </summary>
        public void ShowConfirmationDialogForESimOutSideCountry()
        {
            djv.ShowGenericConfirmationDialog("warning_icon", "eSIM Not Available Outside Oman Country\n We're sorry, but eSIM technology is currently only available within Oman. \nIf you're located outside Oman, we apologize for any inconvenience. Please stay tuned for updates on eSIM availability in your region.", "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false);
        }

        /// <summary>
        /// The nested parentheses don't change the logic: it is a plain OR of three plan types.
        /// </summary>
        protected int GetRequestType()
        {
            if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID 
                || (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL 
                || (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #region Commands
        /// <summary>
        /// Registers the receiver for picked document images. Calling it with no argument clears
        /// the receiver.
        /// </summary>
        public void StartScanService(IGetDocumentFromGallery GetDocument = null)
        {
            this.GetDocument = GetDocument;
        }

        /// <summary>
        /// Picker callback. The image string is always kept, and it is forwarded only when a
        /// receiver is registered.
        /// </summary>
        private void ImagePicker_CompletionHandler(object obj, string selectedDocumentString)
        {
            DocumentImageString = selectedDocumentString;
            if (GetDocument != null)
            {
                GetDocument.OnGetDocument(ImageTag, DocumentImageString);
            }
        }

        public RelayCommand<string> ChooseIDButton { get; private set; }
        private RelayCommand<string> CreateChooseIDButtonCommand()
        {
            // The tag is stored before the picker opens, so the asynchronous completion can be
            // matched to the button that asked for it.
            return new RelayCommand<string>((tag) =>
            {
                ImageTag = tag;
                _photoPickerService.ShowImagePicker(ImagePicker_CompletionHandler);
            });
        }

        public RelayCommand ViewYourOrderCommand { get; private set; }
        private RelayCommand CreateViewYourOrder()
        {
            // Asks the listening view to open the order summary, using the
            // CheckoutSummaryNavigation token, and then logs the tap.
            return new RelayCommand(async () =>
            {
                Messenger.Default.Send<string>("doit", OBUserCheckOutMessengerKeys.CheckoutSummaryNavigation);
                LogActionViewOrderEvent();
            });
        }

        public RelayCommand StartPaymentForEsim { get; private set; }
        /// <summary>
        /// Used directly and also handed to the OTP view by SendEmailOTP as its navigation
        /// parameter. For eSIM types it shows loading on the main thread and then creates the
        /// customer and confirms the order. For any other type it only invokes
        /// CheckLocationPermissions.
        /// </summary>
        private RelayCommand CreateStartPaymentForEsim()
        {
            return new RelayCommand(async () =>
            {
                if (OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM ||
                    OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM_PKI)
                {
                    RunOnMainThread(() =>
                    {
                        IsLoading= true;
                    });

                    await GetCreateCustomerRequestStatus(false);
                }
                else
                {
                    CheckLocationPermissions?.Invoke();
                }

            });
        }

        public RelayCommand SubmitCommand { get; private set; }
        private RelayCommand CreateSubmitCommand()
        {
            // The submit tap is logged before the enabled check, so disabled taps are counted too.
            return new RelayCommand(async () =>
            {
                LogActionSubmitOrderEvent();

                if (ConfirmButtonEnabled)
                {
                    IsLoading = true;
                    try
                    {
                        // Nothing is submitted unless every validation rule passes. ValidateModel
                        // has already shown the field errors.
                        if (await ValidateModel())
                        {
                            // eSIM orders on POSTPAID, PREPAID_DIGITAL or TOURIST plans first
                            // verify the e-mail. StartPaymentForEsim continues the order after the
                            // OTP step. All other combinations create the customer straight away.
                            if ((OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM
                                || OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM_PKI)
                                && (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.POSTPAID
                                || OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL
                                || OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST))
                            {
                                // SendEmailOTP is async void and isn't awaited, so the line that
                                // clears IsLoading below runs while its request is still in
                                // flight.
                                SendEmailOTP();
                            }

                            else
                            {
                                await GetCreateCustomerRequestStatus(false);
                            }
                        }
                        IsLoading = false;
                    }
                    catch (Exception)
                    {
                        IsLoading = false;
                    }
                }
            });
        }

        /// <summary>
        /// Chooses between card payment and an unpaid cart submission. CustomerId must be a decimal
        /// integer; otherwise int.Parse throws, the catch swallows it, and only the loading flag is
        /// cleared. For example, checkoutValue 5 with card opens the payment, while checkoutValue 0
        /// submits unpaid whatever the method.
        /// </summary>
        public async Task ConfirmOrder(PaymentOptionEnum method)
        {
            IsLoading = true;
            try
            {
                // Clears any earlier transaction so an unpaid submission doesn't reuse it.
                TransactionId = null;

                var UserId = int.Parse(OnBoardingDataManager.Instance.CustomerId);

                if (checkoutValue > 0 && method == PaymentOptionEnum.DEBIT_AND_CREDIT_CARD)
                {
                    await StartPayment(UserId, checkoutValue);
                }
                else if (checkoutValue > 0 && method == PaymentOptionEnum.PAY_LATER)
                {
                    await ActivateCustomerWithSubmitOrder(true);
                }
                else
                {
                    // Reached when nothing is due or for any other payment option. It does the
                    // same as the PAY_LATER branch.
                    await ActivateCustomerWithSubmitOrder(true);
                }
            }
            catch (Exception)
            {
            }
            // For card payment this runs once the web dialog is open. Status polling goes on in
            // the background.
            IsLoading = false;
        }

        /// <summary>
        /// The argument is passed on as IsPaymentLater. True marks the cart unpaid and sends no
        /// transaction id.
        /// </summary>
        private async Task ActivateCustomerWithSubmitOrder(bool paymentStatus)
        {
            IsLoading = true;
            await SubmitCartRequestStatus(paymentStatus);
        }

        /// <summary>
        /// Activates the customer in one call and then, on the main thread, sends the eSIM
        /// activation URL if needed, logs the CleverTap result and navigates to the generic result
        /// page. Exceptions before the main-thread hop are swallowed.
        /// </summary>
        private async Task ActivateCustomerAsync()
        {
            try
            {
                Matrixx20Response<Matrixx20OBCreateOrderResponse> response = default;
                var activateCustomer = await Matrixx20OnBoardingManager.Matrixx20OBActivateCustomer(CreateRequestForActivateCustomer());
                response = activateCustomer;
                string loginMethod;
                if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
                {
                    loginMethod = "PostLogin";
                }
                else
                {
                    loginMethod = "PreLogin";
                }

                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                {

                    GenericSuccessDataManager GenericSuccessModel;
                    if (response.HasSuccess)
                    {
                        // The activation URL is only sent when auto install was switched on.
                        if (response.Result.ActivationUrl != null && IsEsimAutoInstallSwitch)
                        {
                            // A URL without "LPA:" is taken as encrypted and is decrypted through
                            // IXService with the key and IV held in Globals. A URL that contains
                            // it is used unchanged.
                            if (!response.Result.ActivationUrl.Contains("LPA:"))
                            {
                                response.Result.ActivationUrl = IXService.DecryptString(Globals.QRSecreteCode, response.Result.ActivationUrl, Globals.QRIV);
                            }
                            else
                            {
                                response.Result.ActivationUrl = response.Result.ActivationUrl;
                            }

                            Messenger.Default.Send<string>(response.Result.ActivationUrl, OBUserCheckOutMessengerKeys.InstallESim);
                        }

                        // Uses the plan's cart configuration name, or the PAYG label when no plan
                        // specification is selected.
                        var packageName = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.PlanConfName : _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                        GenericSuccessModel = new GenericSuccessDataManager("ONBRD_CHECKOUT",
                                                                            "SUCCESS",
                                                                            packageName,
                                                                            OnBoardingDataManager.Instance.SelectedNumber);

                        var ActPackageName = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                        var ActPackageValue = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
                        _clevertapService?.PushViewEventOnBoardingProperties(CleverTapConstants.ActionEventName.ONBOARDING, loginMethod, OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey, OnBoardingDataManager.Instance.OBSelectedSimType.type, ActPackageName, ActPackageValue, checkoutValue, CleverTapConstants.SuccessName.SUCCESS, response.ErrorMessage ?? "", response.StatusCode.ToString() ?? "");

                    }
                    else
                    {
                        GenericSuccessModel = new GenericSuccessDataManager("ONBRD_CHECKOUT",
                                                                            "FAILED");
                        var packageName = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                        var ActPackageValue = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
                        _clevertapService?.PushViewEventOnBoardingProperties(CleverTapConstants.ActionEventName.ONBOARDING, loginMethod, OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey, OnBoardingDataManager.Instance?.OBSelectedSimType?.type, packageName, ActPackageValue, checkoutValue, CleverTapConstants.FailureName.FAILURE, response.ErrorMessage ?? "", response.ErrorCode ?? "");
                    }
                    // The result page is reached on both success and failure. The model's status
                    // tells them apart.
                    this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                    IsLoading = false;
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Requests an e-mail OTP for Email. Loading is shown both locally and through the
        /// ToggleLoading message. On success it logs and opens the OTP view with
        /// StartPaymentForEsim as the command to run after verification. A failed or unsent OTP
        /// shows the server message. Being async void, it handles its own exceptions.
        /// </summary>
        private async void SendEmailOTP()
        {
            IsLoading = true;
            Messenger.Default.Send<bool>(true, OBUserCheckOutMessengerKeys.ToggleLoading);
            try
            {
                var response = await Matrixx20UserManager.Instance.GenerateEmailOtp(Email);
                if(response.HasSuccess && response.Result.otpsent)
                {
                    IsLoading = false;
                    Messenger.Default.Send<bool>(false, OBUserCheckOutMessengerKeys.ToggleLoading);

                    LogActionVerifyOTPEvent();
                    this.NavigateTo<RelayCommand>("OBVerifyEmailOTPView", StartPaymentForEsim, NavigationStackMode.NORMAL);
                }
                else
                {
                    IsLoading= false;
                    ShowGenericErrorPopup(response.ErrorMessage);
                }

            }
            catch (Exception)
            {
                IsLoading =  false;
            }
        }

        /// <summary>
        /// Opens a payment transaction for the given amount. On success it keeps the TransactionId,
        /// shows the payment URL in a web dialog whose cancel action is CancelPaymentCommand, and
        /// starts polling. userId is only passed on to the status requests.
        /// </summary>
        protected async Task StartPayment(long userId, double valueToBePayed)
        {
            try
            {
                IsLoading = true;
                Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> result = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForNewOnBoarding(valueToBePayed);
                string buttonText = _languageManager.Language.BtnLabel.PayNow;

                if (result.HasSuccess)
                {
                    LogActionStartPaymentEvent();
                    TransactionId = result.Result.TransactionId;
                    IsLoading = false;
                    // The dialog is shown before polling starts, and the dialog call doesn't wait
                    // for the user, so polling begins right away.
                    djv.ShowWebDialog(buttonText, null, null, result.Result.BeginPaymentTransactionUrl, null, "", CancelPaymentCommand);
                    VerifyPaymentStatus(userId);
                }
                else
                {
                    IsLoading = false;
                    ShowGenericErrorPopup(result.ErrorMessage);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Polls the transaction status every five seconds on a separate task until it reaches
        /// SUCCESS or FAILED or is cancelled. Each call creates a new CancellationTokenSource and
        /// stores it in PaymentCancellationSourceToken, which CancelPaymentCommand cancels.
        /// </summary>
        private void VerifyPaymentStatus(long userId)
        {
            try
            {
                PaymentCancellationSourceToken = new CancellationTokenSource();
                bool shouldCheckTransactionStatus = true;
                PaymentToken = PaymentCancellationSourceToken.Token;
                // The source, token and transaction id are copied into locals so this loop keeps
                // its own values even if the properties change later, for example when
                // ConfirmOrder clears TransactionId.
                var cancellationSource = PaymentCancellationSourceToken;
                var paymentToken = PaymentToken;
                var transactionId = TransactionId;
                Task.Factory.StartNew(async () =>
                {
                    while (shouldCheckTransactionStatus)
                    {
                        // A cancel request ends the loop only at this check. A delay or status
                        // request already in progress completes first, because neither receives
                        // the token.
                        if (!paymentToken.IsCancellationRequested)
                        {
                            // Each status check waits five seconds first. For example, with a
                            // pending status at 5 s and 10 s and success at 15 s, the success
                            // handler runs once, after about 15 seconds.
                            await Task.Delay(5000);

                            var request = new Matrixx20TransactionStatusRequest
                            {
                                UserId = userId,
                                TransactionId = transactionId.Value
                            };

                            var response = await Matrixx20BillingManager.VerifyPaymentTransaction(request);

                            // On SUCCESS the web dialog is told to close, the loop and token are
                            // stopped, and the cart is submitted as paid with this transaction id.
                            // Any status other than SUCCESS or FAILED, including a null result,
                            // keeps the loop polling.
                            if (response.Result?.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                            {
                                Messenger.Default.Send<string>("closeIt", BaseCheckoutMessengerKeys.PaymentDoneSuccessfully);
                                shouldCheckTransactionStatus = false;
                                cancellationSource.Cancel();
                                PaymentDoneSuccessfulyHandler(response.Result, transactionId.Value);
                            }
                            else if (response.Result?.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                            {
                                Messenger.Default.Send<string>("closeIt", BaseCheckoutMessengerKeys.PaymentFailed);
                                shouldCheckTransactionStatus = false;
                                cancellationSource.Cancel();
                                PaymentFailedHandler(response.Result);
                            }
                        }
                        else
                        {
                            shouldCheckTransactionStatus = false;
                        }
                    }
                }, paymentToken);
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Writes the delivery address, creates the customer and, on success, stores CustomerId,
        /// which ConfirmOrder then parses as an integer. A failure shows a retry message and
        /// nothing else happens. isDCRMPrepaid isn't read.
        /// </summary>
        public async Task GetCreateCustomerRequestStatus(bool isDCRMPrepaid)
        {

            // Needs a non-null SelectedCity. There is no try here, so an exception passes to the
            // awaiting command.
            UpdateSelectedCity();

            var activateCustomer = await Matrixx20OnBoardingManager.CreateCustomer(CreateCustomerRequest());

            if (activateCustomer.HasSuccess)
            {
                OnBoardingDataManager.Instance.CustomerId = activateCustomer.Result.CustomerId;
                // Uses the payment option currently selected; LoadLabels sets card by default.
                await ConfirmOrder(PaymentOptionEnum);
            }
            else
            {
                ShowRetryMessage(activateCustomer.ErrorMessage);
            }
        }

        /// <summary>
        /// Builds, completes and submits the cart, then shows the generic result page. Any
        /// exception shows the failed result instead. With Globals.OPERATIVE_SYSTEM at 0 it
        /// navigates on the main thread; otherwise it posts NavigateToGenericSuccessPage for the
        /// view.
        /// </summary>
        private async Task SubmitCartRequestStatus(bool IsPaymentLater, int transactionID = 0)
        {
            try
            {
                GenericSuccessDataManager GenericSuccessModel;
                if (Globals.OPERATIVE_SYSTEM == 0)
                {
                    RunOnMainThread(() =>
                    {
                        IsLoading = true;
                    });
                }
                else
                {
                    IsLoading = true;
                }
                // Called without a request, so it only refreshes the shared delivery address from
                // SelectedCity.
                UpdateVeltezoAndAddress();


                // Tourist packs get a fixed delivery method on the shared manager before the cart
                // request is created: Home for eSIM types and Store otherwise.
                if (OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == PclConstants.TOURIST_PACK)
                {
                    if (OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM ||
                        OnBoardingDataManager.Instance.OBSelectedSimType.type == OnBoardingPages.OBFinalCheckOutViewModelOnBoardingSimTypes.ESIM_PKI)
                    {
                        OnBoardingDataManager.Instance.DeliveryMethod = DeliveryMethodEnum.Home;
                    }
                    else
                    {
                        OnBoardingDataManager.Instance.DeliveryMethod = DeliveryMethodEnum.Store;
                    }
                }

                string loginMethod;
                if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
                {
                    loginMethod = "PostLogin";
                }
                else
                {
                    loginMethod = "PreLogin";
                }

                var requestData = CreateCartRequest();
                // Fills in requestData in place before it is sent. Its own exceptions are
                // swallowed, so a partly filled request can still be submitted.
                SubmitECRequest(requestData, IsPaymentLater, transactionID);

                var submitCart = await Matrixx20OnBoardingManager.SubmitCart(requestData);

                if (submitCart.HasSuccess)
                {

                    // The selected products are cleared only after a successful submission, so a
                    // failed one keeps the basket.
                    OnBoardingDataManager.Instance.SelectProducts.Clear();
                    var packageName = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.PlanConfName : _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                    var ActPackageValue = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
                    GenericSuccessModel = new GenericSuccessDataManager("ONBRD_CHECKOUT",
                                                                        "SUCCESS",
                                                                        packageName,
                                                                        OnBoardingDataManager.Instance.SelectedNumber);

                    var ActPackageName = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;

                    _clevertapService?.PushViewEventOnBoardingProperties(CleverTapConstants.ActionEventName.ONBOARDING, loginMethod, OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey, OnBoardingDataManager.Instance.OBSelectedSimType.type, ActPackageName, ActPackageValue, checkoutValue, CleverTapConstants.SuccessName.SUCCESS, submitCart.ErrorMessage ?? "", submitCart.StatusCode.ToString() ?? "");

                }
                else
                {
                    GenericSuccessModel = new GenericSuccessDataManager("ONBRD_CHECKOUT",
                                                                        "FAILED");

                    var packageName = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                    var ActPackageValue = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
                    // Unlike the other events, this one reports the SIM price. double.Parse throws
                    // on a null or non-numeric price; the catch at the end then shows the failed
                    // result instead of the navigation below.
                    _clevertapService?.PushViewEventOnBoardingProperties(CleverTapConstants.ActionEventName.ONBOARDING, loginMethod, OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey, OnBoardingDataManager.Instance.OBSelectedSimType.type, packageName, ActPackageValue, double.Parse(OnBoardingDataManager.Instance.OBSelectedSimType.price), CleverTapConstants.FailureName.FAILURE, submitCart.ErrorMessage ?? "", submitCart.ErrorCode ?? "");
                }

                if (Globals.OPERATIVE_SYSTEM == 0)
                {
                    RunOnMainThread(() =>
                    {
                        this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                        IsLoading = false;
                    });
                }
                else
                {
                    IsLoading = false;
                    Messenger.Default.Send<GenericSuccessDataManager>(GenericSuccessModel, OBUserCheckOutMessengerKeys.NavigateToGenericSuccessPage);

                }
            }
            catch (Exception)
            {
                var failedModel = new GenericSuccessDataManager("ONBRD_CHECKOUT",
                                                                "FAILED");
                if (Globals.OPERATIVE_SYSTEM == 0)
                {
                    RunOnMainThread(() =>
                    {
                        this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", failedModel, NavigationStackMode.NORMAL);
                        IsLoading = false;
                    });
                }
                else
                {
                    IsLoading = false;
                    Messenger.Default.Send<GenericSuccessDataManager>(failedModel, OBUserCheckOutMessengerKeys.NavigateToGenericSuccessPage);
                }
            }
        }

        /// <summary>
        /// Fills the cart request with line type, payment type and status, SIM type, per-item
        /// details, contact mediums and payment items, all taken from this view model's prices and
        /// the shared onboarding state.
        /// </summary>
        private void SubmitECRequest(CreateCartRequest request, bool IsPaymentLater, int transactionID = 0)
        {
            try
            {
                request.LineType = "Mobile";
                // The payment type is Prepaid for tourist packs or when the redirection key equals
                // "PREPAID"; every other key gives Postpaid.
                if (OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == PclConstants.TOURIST_PACK)
                {
                    request.PaymentType = "Prepaid";
                }
                else
                {
                    request.PaymentType = OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "Prepaid".ToUpper() ? "Prepaid" : "Postpaid";

                }


                // IsPaymentLater decides both the paid status and whether the transaction id is
                // sent. The paid path gets the id from the payment poll.
                request.PaymentInfo.PaymentStatus = IsPaymentLater ? Globals.digitalUnPaidStatus : Globals.digitalPaidStatus;
                request.IsPostActivation = false;
                request.TransactionId = IsPaymentLater ? null : transactionID.ToString();
                request.SimType = OnBoardingDataManager.Instance.OBSelectedSimType.type;
                // Only the first product of each item's first offering is inspected, and only that
                // product is modified. Every item must have at least one offering and product, or
                // the indexer throws and the catch stops the remaining steps.
                foreach (OrderItems orderitem in request.OrderItems)
                {
                    // Case-sensitive match against the upper-cased enum name "BASEPLAN". The
                    // MSISDN test below ignores case on both sides.
                    if (orderitem.ProductOffering[0].Product[0].ItemType == ExpoGroupCodeEnum.basePlan.ToString().ToUpper())
                    {
                        var creditProfile = new CreditProfileInformation
                        {
                            CreditLimit = creditLimit.ToString()
                        };
                        var accountRefinfo = new AccountRefInfo
                        {
                            CreditProfile = creditProfile

                        };
                        orderitem.ProductOffering[0].Product[0].AccountRef = accountRefinfo;

                        // The plan's product relation is copied only when the selected
                        // specification provides one.
                        if (OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.ProductRelation != null)
                        {
                            var productRelation = new OBProductRelation
                            {
                                Id = OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.ProductRelation.Id,
                                Name = OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.ProductRelation.Name
                            };

                            orderitem.ProductOffering[0].Product[0].ProductRelation = productRelation;
                        }

                    }
                    if (orderitem.ProductOffering[0].Product[0].ItemType.ToLower() == PclConstants.MSISDN.ToString().ToLower())
                    {
                        // Paid vanity, paid non-vanity and unpaid non-vanity numbers each get a
                        // reservation type. An unpaid vanity number keeps whatever ReservationType
                        // it already had.
                        if (!IsPaymentLater && orderitem.ProductOffering[0].Product[0].IsVanityNumber)
                        {
                            orderitem.ProductOffering[0].Product[0].ReservationType = "Paid Vanity Reservation";
                        }
                        if (!IsPaymentLater && !orderitem.ProductOffering[0].Product[0].IsVanityNumber)
                        {
                            orderitem.ProductOffering[0].Product[0].ReservationType = "Paid Non-Vanity Reservation";
                        }
                        if (IsPaymentLater && !orderitem.ProductOffering[0].Product[0].IsVanityNumber)
                        {
                            orderitem.ProductOffering[0].Product[0].ReservationType = "Not Paid Non-Vanity Reservation";
                        }
                    }

                }




                // Contact mediums are sent in this order: mobile, e-mail, app language and
                // preferred language. Mobile and e-mail come from the digital user copy that the
                // ContactNumber and Email setters keep up to date.
                var contactMediumPhone = new ContactMediumRequest() { Name = MOBILE_NO, Value = OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber, Type = "string" };
                List<ContactMediumRequest> contactMedium = new List<ContactMediumRequest> { contactMediumPhone };
                var contactMediumEmail = new ContactMediumRequest() { Name = EMAIL, Value = OnBoardingDataManager.Instance.DigitalUserInformation.Email, Type = "string" };
                contactMedium.Add(contactMediumEmail);
                var contactMediumLangId = new ContactMediumRequest() { Name = PclConstants.LANGUAGE_ID, Value = Globals.ActiveLanguage == Language.ARABIC ? LANGUAGE_CODE_DB_ARABIC : LANGUAGE_CODE_DB_ENGLISH, Type = "integer" };
                contactMedium.Add(contactMediumLangId);
                // The preferred language is always sent as "1", whatever the app language.
                var contactMediumPrefLangId = new ContactMediumRequest() { Name = PREF_LANGUAGE_ID, Value = "1", Type = "integer" };
                contactMedium.Add(contactMediumPrefLangId);
                request.ContactMedium = contactMedium;

                List<PaymentItem> paymentItemList = new List<PaymentItem>();

                // The due amount and the security deposit go out as two payment items. For
                // example, checkoutValue 10 and deposit 5 on a paid order give items 10 and 5,
                // with the deposit flagged as paid. An unpaid order sends the same amounts with
                // the flag false.
                var paymentItemAmount = new PaymentItem { Name = PclConstants.DUE_AMOUNT, Amount = checkoutValue, AdditionalInformation = null };
                paymentItemList.Add(paymentItemAmount);

                PaymentAdditionalInfo paymentAdditionalInfo = new PaymentAdditionalInfo { Name = PclConstants.IS_DEPOSIT_AMOUNT_PAID, Value = !IsPaymentLater };
                var paymentItemSecurityDepost = new PaymentItem { Name = PclConstants.SECURITY_DEPOSIT, Amount = securityDepositValue, AdditionalInformation = paymentAdditionalInfo };
                paymentItemList.Add(paymentItemSecurityDepost);
                request.PaymentInfo.PaymentItem = paymentItemList;

                request.TheqaTransactionId = OnBoardingDataManager.Instance.TheqaTransactionId;
                request.onboardingToken = OnBoardingDataManager.Instance.OnboardingToken;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each GA4 method here builds one event dictionary and pushes it only when the analytics
        /// service is present. Exceptions are swallowed, so a failed event never blocks the
        /// checkout. This one uses null-conditional access for product and SIM.
        /// </summary>
        public void LogScreenViewedEvent()
        {
            try
            {
                var logEvent = new Dictionary<string, object> {
                    { Globals.GoogleAnalyticsConstants.StepName, "Personal Details" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "8" },
                    { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType?.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType?.name },
                    { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                    { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 }
                };
                if (_googleAnalyticsService != null)
                    _googleAnalyticsService.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, logEvent);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Step 8, view-order tap. Product and SIM are read without null checks, so a missing one
        /// drops the event through the catch.
        /// </summary>
        public void LogActionViewOrderEvent()
        {
            try
            {
                var logEvent = new Dictionary<string, object> {
                    { Globals.GoogleAnalyticsConstants.StepName, "Personal Details" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "8" },
                    { Globals.GoogleAnalyticsConstants.Action, "View Order Tapped" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name },
                    { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                    { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 }
                };
                if (_googleAnalyticsService != null)
                    _googleAnalyticsService.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, logEvent);

            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Step 8 progress tap. It also reports the shared delivery method as it is at the time of
        /// the tap.
        /// </summary>
        public void LogActionSubmitOrderEvent()
        {
            try
            {
                var logEvent = new Dictionary<string, object> {
                    { Globals.GoogleAnalyticsConstants.StepName, "Personal Details" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "8" },
                    { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name },
                    { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                    { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                    { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() }
                };
                if (_googleAnalyticsService != null)
                    _googleAnalyticsService.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, logEvent);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Step 9, sent just before the OTP view opens.
        /// </summary>
        public void LogActionVerifyOTPEvent()
        {
            try
            {
                var logEvent = new Dictionary<string, object> {
                    { Globals.GoogleAnalyticsConstants.StepName, "Verify OTP" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "9" },
                    { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name },
                    { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                    { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                    { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() }
                };
                if (_googleAnalyticsService != null)
                    _googleAnalyticsService.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, logEvent);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Step 10, sent once the payment transaction has been created.
        /// </summary>
        public void LogActionStartPaymentEvent()
        {
            try
            {

                var logEvent = new Dictionary<string, object> {
                    { Globals.GoogleAnalyticsConstants.StepName, "Payment Option Start" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "10" },
                    { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name },
                    { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                    { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                    { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() }
                };
                if (_googleAnalyticsService != null)
                    _googleAnalyticsService.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, logEvent);

            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Step 12, sent on a successful payment. Revenue reads SelectedPlanSpecification without a
        /// null check, so when no plan specification is selected this event isn't sent.
        /// </summary>
        public void LogActionSuccessPaymentEvent(string cardType)
        {
            try
            {
                var logEvent = new Dictionary<string, object> {
                    { Globals.GoogleAnalyticsConstants.StepName, "Order Success" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "12" },
                    { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name },
                    { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                    { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                    { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() },
                    { Globals.GoogleAnalyticsConstants.PaymentOption, cardType },
                    { Globals.GoogleAnalyticsConstants.CurrencyCode, "OMR" },
                    { Globals.GoogleAnalyticsConstants.Revenue, OnBoardingDataManager.Instance.SelectedPlanSpecification.submitCart.Price },
                    { Globals.GoogleAnalyticsConstants.LifetimeValue, OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "PREPAID" ? Globals.GoogleAnalyticsConstants.PrepaidAmountLTV : Globals.GoogleAnalyticsConstants.PostpaidAmountLTV },
                    { Globals.GoogleAnalyticsConstants.PurchaseValue, checkoutValue },
                    { Globals.GoogleAnalyticsConstants.IsLifetimeValue, "Yes" }
                };
                if (_googleAnalyticsService != null)
                    _googleAnalyticsService.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, logEvent);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Step 13, sent on a failed payment. Here Revenue takes the lifetime value constants, not
        /// the plan price.
        /// </summary>
        public void LogActionFailurePaymentEvent(string cardType)
        {
            try
            {
                var logEvent = new Dictionary<string, object> {
                    { Globals.GoogleAnalyticsConstants.StepName, "Order Failure" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "13" },
                    { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.OBSelectedSimType.name },
                    { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                    { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                    { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() },
                    { Globals.GoogleAnalyticsConstants.PaymentOption, cardType ?? "" },
                    { Globals.GoogleAnalyticsConstants.CurrencyCode, "OMR" },
                    { Globals.GoogleAnalyticsConstants.Revenue, OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "PREPAID" ? Globals.GoogleAnalyticsConstants.PrepaidAmountLTV : Globals.GoogleAnalyticsConstants.PostpaidAmountLTV }       
                };
                if (_googleAnalyticsService != null)
                    _googleAnalyticsService.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, logEvent);
            }

            catch (Exception)
            {
            }
        }

        public RelayCommand CancelPaymentCommand
        {
            get;
            private set;
        }
        /// <summary>
        /// Cancels the current payment poll, if any. The call is null-safe before the first
        /// payment.
        /// </summary>
        private RelayCommand CreateCancelPaymentCommand()
        {
            return new RelayCommand(() =>
            {
                PaymentCancellationSourceToken?.Cancel();
            });
        }

        public RelayCommand<DeliveryMethodEnum> DeliveryOptionCommand { get; private set; }
        /// <summary>
        /// Keeps the local and shared delivery methods equal. The city picker is shown only for
        /// Delivery, and InfoText switches to the store-pickup text for any other method.
        /// </summary>
        private RelayCommand<DeliveryMethodEnum> CreateDeliveryOptionCommand()
        {
            return new RelayCommand<DeliveryMethodEnum>((deliveryMode) =>
            {
                DeliveryMethod = deliveryMode;
                IsToShowCityPickerLayout = (deliveryMode == DeliveryMethodEnum.Delivery) ? true : false;
                OnBoardingDataManager.Instance.DeliveryMethod = DeliveryMethod;
                if (DeliveryMethod == DeliveryMethodEnum.Delivery)
                {
                    InfoText = _languageManager.Language.Title.OnBoarding.DeliveryDesc;
                }
                else
                {
                    InfoText = _languageManager.Language.Title.OnBoarding.DeliveryDescForStorePickup;
                }


            });
        }

        public RelayCommand<PaymentOptionEnum> PaymentOptionCommand { get; private set; }
        /// <summary>
        /// Only stores the choice; ConfirmOrder reads it later.
        /// </summary>
        private RelayCommand<PaymentOptionEnum> CreatePaymentOptionCommand()
        {
            return new RelayCommand<PaymentOptionEnum>((paymentOption) =>
            {
                PaymentOptionEnum = paymentOption;
            });
        }

        public RelayCommand GoCancelCommand { get; private set; }
        /// <summary>
        /// Closes the generic dialog opened by ShowConfirmationDialogForESimOutSideCountry.
        /// </summary>
        private RelayCommand CreateGoToCancelCommand()
        {
            return new RelayCommand(() =>
            {
                djv.DismissOGGenericDialog();
            });
        }

        #endregion

        #region Validation
        /// <summary>
        /// Runs every rule. When any rule fails, each registered field shows the first error whose
        /// target string equals its key, and every other field hides its error. When all rules
        /// pass, the fields are left unchanged.
        /// </summary>
        public async Task<bool> ValidateModel()
        {
            var validationResult = await Validator.ValidateAllAsync();

            if (!validationResult.IsValid)
            {
                foreach (var item in FormFields)
                {
                    var error = validationResult.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);
                    if (error != null)
                    {
                        item.Value.ShowError(error.ErrorText);
                    }
                    else
                    {
                        item.Value.HideError();
                    }
                }
            }

            return validationResult.IsValid;
        }

        /// <summary>
        /// type isn't used: the result depends only on the condition and message.
        /// </summary>
        private RuleResult GetValidationRule(DeliveryMethodEnum type, bool validation, string error)
        {
            return RuleResult.Assert(validation, error);
        }

        /// <summary>
        /// Rules are chosen once, from the plan type when the view model is built. A later change
        /// of plan type doesn't swap the phone rule.
        /// </summary>
        private void AddValidationRules()
        {
            Validator.AddRule(() => Email,
                () => RuleResult.Assert(ValidateFields.MandatoryEmailIsValid(Email), _languageManager.Language.Error.ValidationInvalidEmail));

            if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
            {
                Validator.AddRule(() => ContactNumber,
                    () => RuleResult.Assert(ValidateFields.EmptyPhoneNumberValidation(ContactNumber), _languageManager.Language.Error.CannotBeBlank));
            }
            else
            {
                Validator.AddRule(() => ContactNumber,
                    () => RuleResult.Assert(ValidateFields.B2BPhoneNumberValidation(ContactNumber), _languageManager.Language.Error.B2BValidationInvalidPhoneNumber));
            }

            Validator.AddRule(() => FullName,
                () => RuleResult.Assert(!ValidateFields.IsEmpty(FullName), _languageManager.Language.Error.CannotBeBlank));

            // A city is required whatever the delivery method, so store pickup also needs a
            // non-null SelectedCity.
            Validator.AddRule(() => SelectedCity,
                () => GetValidationRule(DeliveryMethodEnum.Delivery, SelectedCity != null, _languageManager.Language.Error.ValidationInvalid));
        }

        /// <summary>
        /// Registering a key again replaces the earlier field instead of throwing.
        /// </summary>
        public void AddFormField(string key, IFormField field)
        {
            if (FormFields.ContainsKey(key))
            {
                FormFields[key] = field;
            }
            else
            {
                FormFields.Add(key, field);
            }
        }

        /// <summary>
        /// Clears errors and the city selection. The SelectedCity setter skips null values, so the
        /// shared delivery address keeps its previous city.
        /// </summary>
        public void CleanFields()
        {
            Errors?.Clear();
            SelectedCity = null;
            CityHasBeenSelected = false;
        }

        public override void Clean(string key)
        {
            base.Clean(key);
            CleanFields();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Returns null. This checkout builds its requests through
        /// CreateRequestForActivateCustomer, CreateCustomerRequest and CreateCartRequest.
        /// </summary>
        protected override Matrixx20CheckoutRequest CreateCheckoutRequest()
        {
            return null;
        }

        protected override Matrixx20CreateOrderRequest CreateOrderRequest()
        {
            return null;
        }

        protected override void GoToAddons()
        {
        }

        protected override void GoToPlans()
        {
        }

        protected override void SetPaymentSummaryElements()
        {
        }

        public override void SetUpFrontCharges()
        {
        }

        protected override void ConfirmOrderClick(OoPaymentMethodElement method)
        {
        }

        /// <summary>
        /// Called from the polling task on SUCCESS. It logs the card type and submits the cart as
        /// paid with the polled transaction id. Being async void, it isn't awaited by the loop.
        /// </summary>
        protected override async void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int transactionID)
        {
            LogActionSuccessPaymentEvent(transactionStatusResponse.cardType ?? "");
            await SubmitCartRequestStatus(false, transactionID);
        }

        /// <summary>
        /// Called from the polling task on FAILED. It shows the failed result first, then logs
        /// CleverTap with the gateway message and status, then logs GA4.
        /// </summary>
        protected override void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse)
        {
            GenericSuccessDataManager GenericSuccessModel = new GenericSuccessDataManager("ONBRD_CHECKOUT",
                                                                                          "FAILED");
            // With Globals.OPERATIVE_SYSTEM at 0 it navigates on the main thread. Otherwise it
            // leaves navigation to the view through the NavigateToGenericSuccessPage message.
            if (Globals.OPERATIVE_SYSTEM == 0)
            {
                RunOnMainThread(() =>
                {
                    this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                });
            }
            else
            {
                Messenger.Default.Send<GenericSuccessDataManager>(GenericSuccessModel, OBUserCheckOutMessengerKeys.NavigateToGenericSuccessPage);
            }

            var packageName = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : _languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
            var ActPackageValue = (OnBoardingDataManager.Instance.SelectedPlanSpecification != null) ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
            string loginMethod;
            if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser)
            {
                loginMethod = "PostLogin";
            }
            else
            {
                loginMethod = "PreLogin";
            }
            _clevertapService?.PushViewEventOnBoardingProperties(CleverTapConstants.ActionEventName.ONBOARDING, loginMethod, OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey, OnBoardingDataManager.Instance?.OBSelectedSimType?.type, packageName, ActPackageValue, checkoutValue, CleverTapConstants.FailureName.FAILURE, transactionStatusResponse.message ?? "", transactionStatusResponse.status ?? "");
            LogActionFailurePaymentEvent(transactionStatusResponse.cardType ?? "");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Created only when Globals.OPERATIVE_SYSTEM is 0, and given each validated checkout
        /// response.
        /// </summary>
        public OBOrderSummaryViewModel OBOrderSummaryViewModel
        {
            get { return _oBOrderSummaryViewModel; }
            set
            {
                Set(() => OBOrderSummaryViewModel, ref _oBOrderSummaryViewModel, value);
            }
        }

        private OBOrderSummaryViewModel _oBOrderSummaryViewModel;

        public bool IsToShowDocumentUploadLayout
        {
            get { return _isToShowDocumentUploadLayout; }
            set
            {
                Set(() => IsToShowDocumentUploadLayout, ref _isToShowDocumentUploadLayout, value);
            }
        }
        private bool _isToShowDocumentUploadLayout;

        public string OkPickerButtonText
        {
            get
            {
                return _okPickerButtonText;
            }
            set
            {
                Set(() => OkPickerButtonText, ref _okPickerButtonText, value);
            }
        }
        protected string _okPickerButtonText;

        public string CancelPickerButtonText
        {
            get
            {
                return _cancelPickerButtonText;
            }
            set
            {
                Set(() => CancelPickerButtonText, ref _cancelPickerButtonText, value);
            }
        }
        protected string _cancelPickerButtonText;

        /// <summary>
        /// One of HIDE_BOTH, SHOW_STORE, SHOW_HOME or SHOW_BOTH, set by ShowDeliveryOptions.
        /// </summary>
        public string ShowSelectedDeliveryOptions
        {
            get { return _showSelectedDeliveryOptions; }
            set
            {
                Set(() => ShowSelectedDeliveryOptions, ref _showSelectedDeliveryOptions, value);
            }
        }
        private string _showSelectedDeliveryOptions;

        public bool IsToShowDeliveryOptionsHomeLayout
        {
            get { return _isToShowDeliveryOptionsHomeLayout; }
            set
            {
                Set(() => IsToShowDeliveryOptionsHomeLayout, ref _isToShowDeliveryOptionsHomeLayout, value);
            }
        }
        private bool _isToShowDeliveryOptionsHomeLayout;

        public string ContactNumberLabel
        {
            get { return _contactNumberLabel; }
            set
            {
                Set(() => ContactNumberLabel, ref _contactNumberLabel, value);
            }
        }
        private string _contactNumberLabel;

        public string CountryDialCode
        {
            get { return _countryDialCode; }
            set
            {
                // Any plan other than TOURIST forces "+968". For example, a tourist plan keeps a
                // server value of "+1", while a prepaid plan shows "+968" whatever is assigned.
                if (OnBoardingDataManager.Instance.SelectedPlanType != Matrixx20SubscriptionTypeEnum.TOURIST)
                {
                    value = "+968";
                }
                Set(() => CountryDialCode, ref _countryDialCode, value);
            }
        }
        private string _countryDialCode;

        public string ContactNumber
        {
            get
            {
                return _contactNumber;
            }
            // After the change notification, the value is copied into both shared user objects.
            // The cart request reads the mobile number from the digital copy.
            set
            {
                Set(() => ContactNumber, ref _contactNumber, value);
                OnBoardingDataManager.Instance.UserInformation.MobileNumber = ContactNumber;
                OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber = ContactNumber;

            }
        }
        private string _contactNumber;

        public string EmailLabel
        {
            get { return _emailLabel; }
            set
            {
                Set(() => EmailLabel, ref _emailLabel, value);
            }
        }
        private string _emailLabel;

        public string InstallEsimDesc
        {
            get { return _installEsimDesc; }
            set
            {
                Set(() => InstallEsimDesc, ref _installEsimDesc, value);
            }
        }
        protected string _installEsimDesc;

        /// <summary>
        /// Set without a change notification, so bindings don't see changes made from code. Its
        /// value is sent as IsEsimAutoInstall and decides whether an activation URL is passed on.
        /// </summary>
        public bool IsEsimAutoInstallSwitch
        {
            get { return _isEsimAutoInstallSwitch; }
            set
            {
                _isEsimAutoInstallSwitch = value;
            }
        }
        private bool _isEsimAutoInstallSwitch;

        /// <summary>
        /// Mirrored into the shared contact e-mail and both user information objects. The cart
        /// request reads the digital copy.
        /// The woven equality check is left out: the weaver took the EMAIL constant for this
        /// property's field. Set compares.
        /// </summary>
        [PropertyChanged.DoNotCheckEquality]
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                Set(() => Email, ref _email, value);
                OnBoardingDataManager.Instance.OBContactEmail = Email;
                OnBoardingDataManager.Instance.UserInformation.Email = Email;
                OnBoardingDataManager.Instance.DigitalUserInformation.Email = Email;

            }
        }
        private string _email;


        public DeliveryMethodEnum DeliveryMethod
        {
            get { return _deliveryMethod; }
            set
            {
                Set(() => DeliveryMethod, ref _deliveryMethod, value);
            }
        }
        private DeliveryMethodEnum _deliveryMethod;

        public PaymentOptionEnum PaymentOptionEnum
        {
            get { return _paymentOptionEnum; }
            set
            {
                Set(() => PaymentOptionEnum, ref _paymentOptionEnum, value);
            }
        }
        private PaymentOptionEnum _paymentOptionEnum;

        public string FullNameLabel
        {
            get { return _fullNameLabel; }
            set
            {
                Set(() => FullNameLabel, ref _fullNameLabel, value);
            }
        }
        private string _fullNameLabel;

        public string FullName
        {
            get { return _fullName; }
            set
            {
                Set(() => FullName, ref _fullName, value);
            }
        }
        private string _fullName;

        public string DateOfBirthFloatHintText
        {
            get { return _dateOfBirthFloatHintText; }
            set
            {
                Set(() => DateOfBirthFloatHintText, ref _dateOfBirthFloatHintText, value);
            }
        }
        private string _dateOfBirthFloatHintText;

        public string DateOfBirthPlaceholder
        {
            get { return _dateOfBirthPlaceholder; }
            set
            {
                Set(() => DateOfBirthPlaceholder, ref _dateOfBirthPlaceholder, value);
            }
        }
        private string _dateOfBirthPlaceholder;

        public string DateOfBirthTextDisplay
        {
            get { return _dateOfBirthTextDisplay; }
            set
            {
                Set(() => DateOfBirthTextDisplay, ref _dateOfBirthTextDisplay, value);
            }
        }
        protected string _dateOfBirthTextDisplay;

        protected DateTime BirthdateinDatetime;

        /// <summary>
        /// The stored long is also converted by DateUtils into BirthdateinDatetime and into
        /// day/month/year display text. Both are updated after each assignment.
        /// </summary>
        public long DateOfBirth
        {
            get
            {
                return _dateOfBirth;
            }
            set
            {
                Set(() => DateOfBirth, ref _dateOfBirth, value);
                BirthdateinDatetime = DateUtils.GetDateTime(value);
                DateOfBirthTextDisplay = DateUtils.DatetimeFormatter(value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/");
            }
        }
        protected long _dateOfBirth;

        public string IDExpiryFloatHintText
        {
            get { return _iDExpiryFloatHintText; }
            set
            {
                Set(() => IDExpiryFloatHintText, ref _iDExpiryFloatHintText, value);
            }
        }
        private string _iDExpiryFloatHintText;

        public string IDExpiryPlaceholder
        {
            get { return _iDExpiryPlaceholder; }
            set
            {
                Set(() => IDExpiryPlaceholder, ref _iDExpiryPlaceholder, value);
            }
        }
        private string _iDExpiryPlaceholder;

        public string IDExpiryTextDisplay
        {
            get { return _iDExpiryTextDisplay; }
            set
            {
                Set(() => IDExpiryTextDisplay, ref _iDExpiryTextDisplay, value);
            }
        }
        protected string _iDExpiryTextDisplay;

        protected DateTime IDExpiryinDatetime;

        /// <summary>
        /// Same conversion as DateOfBirth, filling IDExpiryinDatetime and IDExpiryTextDisplay.
        /// </summary>
        public long IDExpiryDate
        {
            get
            {
                return _iDExpiryDate;
            }
            set
            {
                Set(() => IDExpiryDate, ref _iDExpiryDate, value);
                IDExpiryinDatetime = DateUtils.GetDateTime(value);
                IDExpiryTextDisplay = DateUtils.DatetimeFormatter(value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/");
            }
        }
        protected long _iDExpiryDate;

        public string IDNumberLabel
        {
            get { return _iDNumberLabel; }
            set
            {
                Set(() => IDNumberLabel, ref _iDNumberLabel, value);
            }
        }
        private string _iDNumberLabel;

        public string IDNumber
        {
            get { return _iDNumber; }
            set
            {
                Set(() => IDNumber, ref _iDNumber, value);
            }
        }
        private string _iDNumber;

        public string IDNumberLabelText
        {
            get { return _iDNumberLabelText; }
            set
            {
                Set(() => IDNumberLabelText, ref _iDNumberLabelText, value);
            }
        }
        private string _iDNumberLabelText;

        /// <summary>
        /// Filled from the scanned document in UpdateDigitalPersonalInformation; it falls back to
        /// an empty string when there is no document id.
        /// </summary>
        public string IDNumberValueText
        {
            get { return _iDNumberValueText; }
            set
            {
                Set(() => IDNumberValueText, ref _iDNumberValueText, value);
            }
        }
        private string _iDNumberValueText;

        public string NationalityLabelText
        {
            get { return _nationalityLabelText; }
            set
            {
                Set(() => NationalityLabelText, ref _nationalityLabelText, value);
            }
        }
        private string _nationalityLabelText;

        public string NationalityValueText
        {
            get { return _nationalityValueText; }
            set
            {
                Set(() => NationalityValueText, ref _nationalityValueText, value);
            }
        }
        private string _nationalityValueText;

        public string IDExpiryDateLabelText
        {
            get { return _iDExpiryDateLabelText; }
            set
            {
                Set(() => IDExpiryDateLabelText, ref _iDExpiryDateLabelText, value);
            }
        }
        private string _iDExpiryDateLabelText;

        public string IDExpiryDateValueText
        {
            get { return _iDExpiryDateValueText; }
            set
            {
                Set(() => IDExpiryDateValueText, ref _iDExpiryDateValueText, value);
            }
        }
        private string _iDExpiryDateValueText;

        public string DateOfBirthLabelText
        {
            get { return _dateOfBirthLabelText; }
            set
            {
                Set(() => DateOfBirthLabelText, ref _dateOfBirthLabelText, value);
            }
        }
        private string _dateOfBirthLabelText;

        public string DateOfBirthValueText
        {
            get { return _dateOfBirthValueText; }
            set
            {
                Set(() => DateOfBirthValueText, ref _dateOfBirthValueText, value);
            }
        }
        private string _dateOfBirthValueText;

        public string PersonalDetailsTitleText
        {
            get { return _personalDetailsTitleText; }
            set
            {
                Set(() => PersonalDetailsTitleText, ref _personalDetailsTitleText, value);
            }
        }
        private string _personalDetailsTitleText;

        public string DeliveryOptionsTitleText
        {
            get { return _deliveryOptionsTitleText; }
            set
            {
                Set(() => DeliveryOptionsTitleText, ref _deliveryOptionsTitleText, value);
            }
        }
        private string _deliveryOptionsTitleText;

        public string ChooseGovernorateTitleText
        {
            get { return _chooseGovernorateTitleText; }
            set
            {
                Set(() => ChooseGovernorateTitleText, ref _chooseGovernorateTitleText, value);
            }
        }
        private string _chooseGovernorateTitleText;

        public string InfoText
        {
            get { return _infoText; }
            set
            {
                Set(() => InfoText, ref _infoText, value);
            }
        }
        private string _infoText;

        public bool IsToShowIDDetailsView
        {
            get { return _isToShowIDDetailsView; }
            set
            {
                Set(() => IsToShowIDDetailsView, ref _isToShowIDDetailsView, value);
            }
        }
        private bool _isToShowIDDetailsView;

        public bool IsToShowIDStaticDetailsView
        {
            get { return _isToShowIDStaticDetailsView; }
            set
            {
                Set(() => IsToShowIDStaticDetailsView, ref _isToShowIDStaticDetailsView, value);
            }
        }
        private bool _isToShowIDStaticDetailsView;

        public bool IsToShowCityPickerLayout
        {
            get { return _isToShowCityPickerLayout; }
            set
            {
                Set(() => IsToShowCityPickerLayout, ref _isToShowCityPickerLayout, value);
            }
        }
        private bool _isToShowCityPickerLayout;

        public bool IsToShowDeliveryOptionsLayout
        {
            get { return _isToShowDeliveryOptionsLayout; }
            set
            {
                Set(() => IsToShowDeliveryOptionsLayout, ref _isToShowDeliveryOptionsLayout, value);
            }
        }
        private bool _isToShowDeliveryOptionsLayout;

        public bool IsToShowDeliveryOptionsStoreLayout
        {
            get { return _isToShowDeliveryOptionsStoreLayout; }
            set
            {
                Set(() => IsToShowDeliveryOptionsStoreLayout, ref _isToShowDeliveryOptionsStoreLayout, value);
            }
        }
        private bool _isToShowDeliveryOptionsStoreLayout;

        public bool IsToOBPaymentOptionsLayout
        {
            get { return _isToOBPaymentOptionsLayout; }
            set
            {
                Set(() => IsToOBPaymentOptionsLayout, ref _isToOBPaymentOptionsLayout, value);
            }
        }
        private bool _isToOBPaymentOptionsLayout;

        public bool IsToShowEsimLayout
        {
            get { return _isToShowEsimLayout; }
            set
            {
                Set(() => IsToShowEsimLayout, ref _isToShowEsimLayout, value);
            }
        }
        private bool _isToShowEsimLayout;

        public string HomeDeliveryText
        {
            get { return _homeDeliveryText; }
            set
            {
                Set(() => HomeDeliveryText, ref _homeDeliveryText, value);
            }
        }
        private string _homeDeliveryText;

        public string StorePickupText
        {
            get { return _storePickupText; }
            set
            {
                Set(() => StorePickupText, ref _storePickupText, value);
            }
        }
        private string _storePickupText;

        public string HomeDeliveryImage
        {
            get { return _homeDeliveryImage; }
            set
            {
                Set(() => HomeDeliveryImage, ref _homeDeliveryImage, value);
            }
        }
        private string _homeDeliveryImage;

        public string StorePickupImage
        {
            get { return _storePickupImage; }
            set
            {
                Set(() => StorePickupImage, ref _storePickupImage, value);
            }
        }
        private string _storePickupImage;

        public string CityPlaceholder
        {
            get { return _cityPlaceholder; }
            set
            {
                Set(() => CityPlaceholder, ref _cityPlaceholder, value);
            }
        }
        protected string _cityPlaceholder;

        /// <summary>
        /// A non-null city marks the selection, shows its name in the picker and rewrites the
        /// shared delivery address right away. A null value only clears the field.
        /// </summary>
        public City SelectedCity
        {
            get { return _selectedCity; }
            set
            {
                Set(() => SelectedCity, ref _selectedCity, value);

                if (value != null)
                {
                    CityHasBeenSelected = true;
                    CityPlaceholder = SelectedCity.ItemName;
                    UpdateSelectedCity();
                }
            }
        }
        protected City _selectedCity;

        /// <summary>
        /// Set to true by a non-null SelectedCity and back to false only by CleanFields.
        /// </summary>
        public bool CityHasBeenSelected
        {
            get { return _cityHasBeenSelected; }
            set
            {
                Set(() => CityHasBeenSelected, ref _cityHasBeenSelected, value);
            }
        }
        protected bool _cityHasBeenSelected;

        public string RemoveImageButtonText
        {
            get { return _removeImageButtonText; }
            set
            {
                Set(() => RemoveImageButtonText, ref _removeImageButtonText, value);
            }
        }
        protected string _removeImageButtonText;

        /// <summary>
        /// The first item is always the Id 0 placeholder, followed by the fetched cities in name
        /// order.
        /// </summary>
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
        private FastObservableCollection<City> _collectionCities;

        public string OBViewYourOrderText
        {
            get { return _oBViewYourOrderText; }
            set
            {
                Set(() => OBViewYourOrderText, ref _oBViewYourOrderText, value);
            }
        }
        protected string _oBViewYourOrderText;

        /// <summary>
        /// Changes with the SIM type: verify-email text for eSIM types and the submit caption for
        /// the others.
        /// </summary>
        public string OBSubmitText
        {
            get { return _oBSubmitText; }
            set
            {
                Set(() => OBSubmitText, ref _oBSubmitText, value);
            }
        }
        protected string _oBSubmitText;

        public string EANInfoIcon
        {
            get { return _eanInfoIcon; }
            set
            {
                Set(() => EANInfoIcon, ref _eanInfoIcon, value);
            }
        }
        protected string _eanInfoIcon;

        public string EANBoxtitle
        {
            get { return _eanBoxtitle; }
            set
            {
                Set(() => EANBoxtitle, ref _eanBoxtitle, value);
            }
        }
        protected string _eanBoxtitle;

        /// <summary>
        /// The last successful checkout-info result. Its dial code seeds CountryDialCode, and it is
        /// also passed to the order summary when that exists.
        /// </summary>
        public Matrixx20UserCheckoutResponse ValidateCustomerResponse
        {
            get
            {
                return _validateCustomerResponse;
            }
            set
            {
                Set(() => ValidateCustomerResponse, ref _validateCustomerResponse, value);
            }
        }
        
        protected Matrixx20UserCheckoutResponse _validateCustomerResponse;

        public string EANBoxSubtitle
        {
            get { return _eanBoxSubtitle; }
            set
            {
                Set(() => EANBoxSubtitle, ref _eanBoxSubtitle, value);
            }
        }
        protected string _eanBoxSubtitle;

        /// <summary>
        /// Rebuilt by each LoadLabels call, so its text and clickable span follow the current
        /// language.
        /// </summary>
        public OoFormattedText EANFormattedLabel
        {
            get { return _eanFormattedLabel; }
            set
            {
                Set(() => EANFormattedLabel, ref _eanFormattedLabel, value);
            }
        }
        protected OoFormattedText _eanFormattedLabel;
        #endregion
    }
}
