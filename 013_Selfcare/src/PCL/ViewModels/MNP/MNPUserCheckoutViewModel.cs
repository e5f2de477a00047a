using System.Threading.Tasks;
using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using Selfcare.Utils;
using Xamarin.Essentials;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.XamarinUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.Models;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.ViewModels.Base;
using MvvmValidation;
using Selfcare.DAL.Models;


namespace Selfcare.PCL.ViewModels.MNP;

public class MNPUserCheckoutViewModel : BaseCheckoutViewModel, IUserCheckoutViewModel
{
    /// <summary>
    /// Last image string returned by the photo picker; ImagePicker_CompletionHandler overwrites it
    /// on every pick and forwards it, together with ImageTag, to GetDocument.
    /// </summary>
    public string DocumentImageString;
    /// <summary>
    /// Receiver set by StartScanService. While it is null, a picked image is only stored in
    /// DocumentImageString and is not forwarded anywhere.
    /// </summary>
    IGetDocumentFromGallery GetDocument;
    /// <summary>
    /// Tag given to ChooseIDButton. It is stored before the picker opens because the picker
    /// callback does not receive the tag and reads it from here instead.
    /// </summary>
    public string ImageTag;
    /// <summary>
    /// These amounts start at 0 and are copied from the validate-customer response only when it
    /// succeeds. checkoutValue decides in ConfirmOrder whether a card payment starts, and it is
    /// also sent as the DUE_AMOUNT payment item and as the analytics purchase value.
    /// </summary>
    double securityDepositValue = 0;
    double checkoutValue = 0;
    /// <summary>
    /// recurringCharge and totalCharges are published to OnBoardingDataManager as DigitalPlanPrice
    /// and DigitalPlanCheckoutPrice. CreateMNPCartRequest reads them back as RegularPrice and
    /// TaxPrice.
    /// </summary>
    double recurringCharge = 0;
    double totalCharges;
    /// <summary>
    /// Written as a string into the credit profile of each basePlan order item in SubmitECRequest.
    /// With no successful validation it is sent as "0".
    /// </summary>
    double creditLimit;
    /// <summary>
    /// Callback that the owner assigns. StartPaymentForEsim invokes it for SIM types other than
    /// eSIM instead of creating the customer, and nothing happens if it was never assigned.
    /// </summary>
    public Action CheckLocationPermissions;
    #region Fields

    /// <summary>
    /// Resolved from SimpleIoc only when IService is registered, so it can remain null.
    /// </summary>
    private IService IXService;

    /// <summary>
    /// Holds the rules registered by AddValidationRules. ValidateModel runs all of them and maps
    /// each failure onto FormFields by comparing target names.
    /// </summary>
    private ValidationHelper Validator;

    /// <summary>
    /// Created only on Android. ValidateCustomerAsync mirrors the checkout response into it on that
    /// platform, and it stays null elsewhere.
    /// </summary>
    private OBOrderSummaryViewModel _OBOrderSummaryViewModel;

    private bool _isToShowDocumentUploadLayout;

    protected string _okPickerButtonText;

    protected string _cancelPickerButtonText;

    string _showSelectedDeliveryOptions;

    private bool _isToShowDeliveryOptionsHomeLayout;

    string _contactNumberLabel;

    string _countryDialCode;

    string _contactNumber;

    string _emailLabel;

    protected string _installEsimDesc;

    private bool _isEsimAutoInstallSwitch;

    string _email;

    /// <summary>
    /// Local delivery choice. DeliveryOptionCommand copies it into OnBoardingDataManager, and
    /// CreateRequestForActivateCustomer sends its ToString text.
    /// </summary>
    DeliveryMethodEnum _deliveryMethod;

    /// <summary>
    /// LoadLabels resets this to DEBIT_AND_CREDIT_CARD each time it runs.
    /// GetCreateCustomerRequestStatus passes the current value to ConfirmOrder.
    /// </summary>
    PaymentOptionEnum _paymentOptionEnum;

    string _fullNameLabel;

    string _fullName;

    string _dateOfBirthFloatHintText;

    string _dateOfBirthPlaceholder;

    protected string _dateOfBirthTextDisplay;

    /// <summary>
    /// Kept in step with DateOfBirth by that property's setter, which converts the long value
    /// through DateUtils.GetDateTime.
    /// </summary>
    protected DateTime BirthdateinDatetime;

    protected long _dateOfBirth;

    string _iDExpiryFloatHintText;

    string _iDExpiryPlaceholder;

    protected string _iDExpiryTextDisplay;

    protected DateTime IDExpiryinDatetime;

    protected long _iDExpiryDate;

    string _iDNumberLabel;

    string _iDNumber;

    string _iDNumberLabelText;

    string _iDNumberValueText;

    string _nationalityLabelText;

    string _nationalityValueText;

    string _iDExpiryDateLabelText;

    string _iDExpiryDateValueText;

    string _dateOfBirthLabelText;

    string _dateOfBirthValueText;

    string _personalDetailsTitleText;

    string _deliveryOptionsTitleText;

    string _chooseGovernorateTitleText;

    string _infoText;

    bool _isToShowIDDetailsView;

    bool _isToShowIDStaticDetailsView;

    bool _isToShowCityPickerLayout;

    bool _isToShowDeliveryOptionsLayout;

    bool _isToShowDeliveryOptionsStoreLayout;

    bool _isToOBPaymentOptionsLayout;

    bool _isToShowEsimLayout;

    string _homeDeliveryText;

    string _storePickupText;

    string _homeDeliveryImage;

    string _storePickupImage;

    protected string _cityPlaceholder;

    /// <summary>
    /// Current city choice. Its non-null setter path republishes
    /// OnBoardingDataManager.DeliveryAddress, so selecting a city also changes what the cart and
    /// customer requests see.
    /// </summary>
    protected City _selectedCity;

    protected bool _cityHasBeenSelected;

    protected string _removeImageButtonText;

    /// <summary>
    /// Both the constructor and DataAccessAsync place a placeholder City with Id 0 at the front of
    /// this list. That entry is non-null, so choosing it still satisfies the city validation rule.
    /// </summary>
    private FastObservableCollection<City> _collectionCities;

    protected string _oBViewYourOrderText;

    protected string _oBSubmitText;

    protected string _eanInfoIcon;

    protected string _eanBoxtitle;

    /// <summary>
    /// Last successful checkout-info response. It is set only on the success branch of
    /// ValidateCustomerAsync.
    /// </summary>
    protected Matrixx20UserCheckoutResponse _validateCustomerResponse;

    protected string _eanBoxSubtitle;

    protected OoFormattedText _eanFormattedLabel;
    #endregion

    #region Constructor
    public MNPUserCheckoutViewModel()
    {
        // Any exception skips the remaining steps without being reported, so the order of the
        // steps below matters.
        try
        {
            // LoadLabels also resets ConfirmButtonEnabled, TermsAndConditionsChecked and the
            // payment option. LoadDataAsync calls it again, so those resets happen once more when
            // data loads.
            this.LoadLabels();
            // The screen starts on home delivery with the matching info text. ChooseUserCheckoutUI
            // at the end of the constructor can change this through ShowDeliveryOptions.
            this.DeliveryMethod = DeliveryMethodEnum.Delivery;
            this.InfoText = this._languageManager.Language.Title.OnBoarding.DeliveryDesc;

            this.NavigationBarColor = "#FFFFFF";
            this.BackgroundColor = "#FFFFFF";
            this.TitleViewColor = "#000000";

            this.IsToShowOBProgressBar = true;
            this.OBProgressBarProgress = 100;

            this.Validator = new ValidationHelper();
            this.FormFields = new Dictionary<string, IFormField>();
            // Errors is read from the validator before any rule is added, so it starts as the
            // validator's empty error list.
            this.Errors = this.Validator.ValidateAll().ErrorList;
            this.AddValidationRules();
            this.IsFooterEnabled = true;

            // Assigning null goes through the setter but skips its side effects, which run only
            // for non-null values.
            this.SelectedCity = null;
            this.CollectionCities = new FastObservableCollection<City>();
            // The placeholder keeps the picker from being empty until DataAccessAsync replaces the
            // list with server cities.
            this.CollectionCities.Add(new City { Id = 0, Description = this._languageManager.Language.Placeholder.City, PostalCode = PclConstants.ZERO_VALUE });

            // The commands must exist before ChooseUserCheckoutUI runs, because
            // ShowDeliveryOptions executes DeliveryOptionCommand. If that command were still null,
            // the call would throw and be swallowed, leaving the delivery panels unset.
            this.ViewYourOrderCommand = this.CreateViewYourOrder();
            this.StartPaymentForEsim = this.CreateStartPaymentForEsim();
            this.SubmitCommand = this.CreateSubmitCommand();
            this.ChooseIDButton = this.CreateChooseIDButtonCommand();
            this.DeliveryOptionCommand = this.CreateDeliveryOptionCommand();
            this.PaymentOptionCommand = this.CreatePaymentOptionCommand();
            this.CancelPaymentCommand = this.CreateCancelPaymentCommand();
            this.GoCancelCommand = this.CreateGoToCancelCommand();

            if (SimpleIoc.Default.IsRegistered<IService>())
            {
                this.IXService = SimpleIoc.Default.GetInstance<IService>();
            }

            // Only Android gets a separate order summary view model. The one later access in this
            // class sits behind the same platform check.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
            {
                this.OBOrderSummaryViewModel = new OBOrderSummaryViewModel();
            }

            // Chooses the initial panels from the SIM type already stored in
            // OnBoardingDataManager. ValidateCustomerAsync runs it again after a successful
            // response.
            this.ChooseUserCheckoutUI();
        }
        catch (Exception)
        {
        }
    }
    #endregion

    #region Functions

    /// <summary>
    /// Shows the loading state around the base load, then reloads the labels, which repeats their
    /// resets such as ConfirmButtonEnabled = false, and logs the checkout screen view.
    /// </summary>
    public override async Task LoadDataAsync()
    {
        IsLoading = true;
        await base.LoadDataAsync();
        this.LoadLabels();
        _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MNP_CHECKOUT_PAGE);
        IsLoading = false;
    }

    /// <summary>
    /// Fetches the cities, rebuilds CollectionCities with the placeholder first and the rest
    /// ordered by ItemName, preselects the city whose Id is 3, and then validates the customer.
    /// Each step runs inside one try, so an exception in the fetch also skips the validation.
    /// </summary>
    protected override async Task DataAccessAsync()
    {
        base.DataAccessAsync();
        IsLoading = true;
        try
        {
            var result = await Matrixx20OnBoardingManager.Matrixx20GetCities();
            var data = new FastObservableCollection<City>();
            // If the fetch fails, the previous list stays in place. On first load that is the
            // constructor's placeholder-only list, so the lookup below returns null.
            if (result.HasSuccess)
            {
                data.Add(new City { Id = 0, Description = this._languageManager.Language.Placeholder.City, PostalCode = "0" });
                data.AddRange(result.Result.Cities.OrderBy(i => i.ItemName).ToList());
                this.CollectionCities.Reset(data);
            }
            // The city is looked up by the literal Id 3. If no entry has that Id, SelectedCity
            // becomes null and the City rule fails when the user submits.
            this.SelectedCity = this.CollectionCities.FirstOrDefault(c => c.Id == 3);
            // Runs whether or not the city fetch succeeded, as long as nothing before it threw.
            await this.ValidateCustomerAsync();
        }
        catch (Exception)
        {
        }
        // Loading is cleared after both calls, including when an exception was caught and
        // swallowed.
        IsLoading = false;
    }

    /// <summary>
    /// Requests checkout info with an activate-customer request. A response with neither a result
    /// nor an error message shows the generic error and leaves the page as it is. A failure that
    /// carries a message shows it with back navigation. Success refreshes the panels, stores the
    /// response and copies the amounts into the private fields.
    /// </summary>
    public async Task ValidateCustomerAsync()
    {
        try
        {
            List<OoPaymentMethodElement> cards = new();
            // Passed as isFromDigitalUser, which makes CreateRequestForActivateCustomer leave
            // TransactionId null for this call.
            bool validateCustomerStatus = true;
            var result = await Matrixx20OnBoardingManager.Matrixx20GetCheckoutInfoNewOnBoarding(this.CreateRequestForActivateCustomer(validateCustomerStatus), false);

            if(result.Result == null && result.ErrorMessage == null)
            {
                this.ShowGenericErrorPopup(this._languageManager.Language.Error.SomethingWentWrong);
                return;
            }
            else if (result.HasSuccess)
            {
                this.ChooseUserCheckoutUI();
                this.ValidateCustomerResponse = result.Result;
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    this.OBOrderSummaryViewModel.ValidateCustomerResponse = result.Result;
                }
                // For non-TOURIST plans the CountryDialCode setter ignores this value and stores
                // "+968". Only tourists get the dial code from the response.
                CountryDialCode = ValidateCustomerResponse?.CountryDialCode;
                checkoutValue = result.Result.paymentAmount;
                securityDepositValue = result.Result.SecurityDeposit;
                recurringCharge = result.Result.RecurringCharges;
                totalCharges = result.Result.totalCharges;
                creditLimit = result.Result.CreditLimit;
                // Published here so that CreateMNPCartRequest can fill PaymentInfo.TaxPrice from
                // totalCharges and RegularPrice from recurringCharge.
                OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice = totalCharges;
                OnBoardingDataManager.Instance.DigitalPlanPrice = recurringCharge;
            }
            else
            {
                this.ShowGenericErrorPopupWithBackNavigation(result.ErrorMessage);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Fills the screen texts from the active language. ID-document labels are chosen by plan type
    /// and document type, and the submit caption by SIM type. It also resets several form states,
    /// which is why it matters that both the constructor and LoadDataAsync call it.
    /// </summary>
    private void LoadLabels()
    {
        try
        {
            this.PersonalDetailsTitleText = this._languageManager.Language.Title.OnBoarding.PersonalDetails;
            this.ContactNumberLabel = this._languageManager.Language.Title.OnBoarding.CONTACTNUMBER;
            this.EmailLabel = this._languageManager.Language.Title.OnBoarding.EMAIL;
            this.FullNameLabel = this._languageManager.Language.Title.OnBoarding.FULLNAME;
            this.UpdateDigitalPersonalInformation();

            // The confirm button stays disabled until other code enables it. SubmitCommand returns
            // early while it is false.
            this.ConfirmButtonEnabled = false;
            this.BeforeWeFinishLabel = this._languageManager.Language.Label.BeforeAgreeWithTermsLabel;
            this.TermsAndConditionsLabel = new OoFormattedText(this._languageManager.Language.Label.IAgreeWithTermsAndConditions, this._languageManager.Language.Label.TermsAndConditions, "#000000", true, false, false, null, FontStyleEnum.NotoSansBold, false);
            this.DateOfBirthFloatHintText = this._languageManager.Language.Title.OnBoarding.DATEOFBIRTH;
            this.IDExpiryFloatHintText = this._languageManager.Language.Title.OnBoarding.IDEXPIRYDATE;
            this.DateOfBirthPlaceholder = this._languageManager.Language.Placeholder.DatePlaceholder;
            this.IDExpiryPlaceholder = this._languageManager.Language.Placeholder.DatePlaceholder;
            this.IDNumberLabel = this._languageManager.Language.Title.OnBoarding.IDNUMBER;
            // Only TOURIST plans show a nationality label. Among those, document type id "14"
            // switches the number and expiry labels to the passport variants, and any other id
            // keeps the ID wording.
            if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
            {
                this.NationalityLabelText = this._languageManager.Language.Placeholder.Nationality.ToUpper();
                if (OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentTypeId == "14")
                {
                    this.IDNumberLabelText = this._languageManager.Language.Label.PassportNumberLabel.ToUpper();
                    this.IDExpiryDateLabelText = this._languageManager.Language.Label.PassportExpireDateLabel.ToUpper();
                }
                else
                {
                    this.IDNumberLabelText = this._languageManager.Language.Title.OnBoarding.IDNUMBER;
                    this.IDExpiryDateLabelText = this._languageManager.Language.Title.OnBoarding.IDEXPIRYDATE;
                }
            }
            else
            {
                // Non-tourist plans get an empty nationality label and the ID wording.
                this.NationalityLabelText = string.Empty;
                this.IDNumberLabelText = this._languageManager.Language.Title.OnBoarding.IDNUMBER;
                this.IDExpiryDateLabelText = this._languageManager.Language.Title.OnBoarding.IDEXPIRYDATE;
            }

            this.DateOfBirthLabelText = this._languageManager.Language.Title.OnBoarding.DATEOFBIRTH;
            this.DeliveryOptionsTitleText = this._languageManager.Language.Title.OnBoarding.DeliveryOption;
            this.ChooseGovernorateTitleText = this._languageManager.Language.Title.OnBoarding.CHOOSEYOURGOVERNORATE;
            this.HomeDeliveryText = this._languageManager.Language.Title.OnBoarding.HomeDelivery;
            this.StorePickupText = this._languageManager.Language.Title.OnBoarding.StorePickup;
            this.HomeDeliveryImage = "home";
            this.StorePickupImage = "store";
            this.OBViewYourOrderText = this._languageManager.Language.Title.OnBoarding.VIEWYOURORDER;
            // Each call resets the payment option to card, so a choice made earlier through
            // PaymentOptionCommand is lost when labels reload.
            this.PaymentOptionEnum = PaymentOptionEnum.DEBIT_AND_CREDIT_CARD;
            this.InstallEsimDesc = this._languageManager.Language.Label.SimInstallEsimText;
            this.OkPickerButtonText = this._languageManager.Language.BtnLabel.Ok;
            this.CancelPickerButtonText = this._languageManager.Language.BtnLabel.Cancel;
            this.TermsAndConditionsChecked = false;
            this.IsToShowConfirmOrderButton = false;
            this.IsToShowCheckOutTitle = false;
            this.IsToShowCheckOutSubTitle = false;
            this.IsToShowPaymentUpFrontChargesLayout = false;
            this.IsToShowNewCheckOutLayout = true;

            #region UserCheckoutViewAfterScans

            // Uses null-conditional access, unlike ChooseUserCheckoutUI. A missing SIM type
            // therefore falls through to the upper-case Submit caption instead of throwing.
            if (OnBoardingDataManager.Instance.MNPSelectedSimType?.type == "ESIM" || OnBoardingDataManager.Instance.MNPSelectedSimType?.type == "ESIM_PKI")
            {
                this.OBSubmitText = this._languageManager.Language.Title.OnBoarding.VERIFYEMAIL;
            }
            else
            {
                this.OBSubmitText = this._languageManager.Language.BtnLabel.Submit.ToUpper();
            }

            this.EANBoxtitle = this._languageManager.Language.Label.EANTitle;
            this.EANBoxSubtitle = this._languageManager.Language.Label.EANSubitle;
            // The full sentence joins the four description parts with single spaces. The style
            // list restyles parts 2 and 4, and part 4 becomes clickable with OpenEANPopUpCommand
            // as it is at the moment LoadLabels runs.
            this.EANFormattedLabel = new OoFormattedText(
                $"{this._languageManager.Language.Label.EANDescription1} {this._languageManager.Language.Label.EANDescription2} {this._languageManager.Language.Label.EANDescription3} {this._languageManager.Language.Label.EANDescription4}",
                null,
                "#000000",
                false, false, false, new List<FormattedText>()
                {
                    new FormattedText()
                    {
                        Text = this._languageManager.Language.Label.EANDescription2,
                        FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.CymevikHeavy,
                        Color = "#3B3B3B",
                        FontSize = 11
                    },
                    new FormattedText()
                    {
                        Text = this._languageManager.Language.Label.EANDescription4,
                        FontFamily = Selfcare.PCL.Legacy.BL.Enum.FontFamily.CymevikHeavy,
                        Color = "#ED1C24",
                        FontSize = 13,
                        Isclickable = true,
                        ClickCommand = this.OpenEANPopUpCommand
                    }
                }, FontStyleEnum.NotoSansBold, false);
            #endregion
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Copies the scanned identity from DigitalUserInformation into display-only fields. The full
    /// name is the first name, a space and the last name when the first name is set, and empty
    /// otherwise; for example "A" and "B" give "A B", while "A" with a null last name gives "A "
    /// with a trailing space. The ID, the nationality (tourists only) and both dates are filled
    /// only when the flow passed through a scan, formatted as day/month/year with slashes. A
    /// missing birth date yields an empty string.
    /// </summary>
    private void UpdateDigitalPersonalInformation()
    {
        try
        {
            this.FullName = OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName != null ? OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName + " " + OnBoardingDataManager.Instance.DigitalUserInformation._Name.LastName : string.Empty;
            if (OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
            {
                this.IDNumberValueText = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentId != null ? OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentId : string.Empty;
                if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
                {
                    this.NationalityValueText = OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode != null ? OnBoardingDataManager.Instance.DigitalUserInformation.NationalityCode : string.Empty;
                }
                this.IDExpiryDateValueText = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.ExpiryDate.ToString() != null ? DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.ExpiryDate, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
                this.DateOfBirthValueText = OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate.HasValue ? DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.DigitalUserInformation.BirthDate.Value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Same idea as the digital variant, but it reads UserInformation, uses only the first name,
    /// and sets the nationality for every plan type. When _Name is null the name is empty instead
    /// of throwing.
    /// </summary>
    private void UpdateMatrixPersonalInformation()
    {
        try
        {
            this.FullName = OnBoardingDataManager.Instance.UserInformation._Name != null ? OnBoardingDataManager.Instance.UserInformation._Name.FirstName : string.Empty;
            if (OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
            {
                this.IDNumberValueText = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentId != null ? OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.DocumentId : string.Empty;
                this.NationalityValueText = OnBoardingDataManager.Instance.UserInformation.NationalityCode != null ? OnBoardingDataManager.Instance.UserInformation.NationalityCode : string.Empty;
                this.IDExpiryDateValueText = OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.ExpiryDate.ToString() != null ? DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.UserInformation.IdentificationDocument.ExpiryDate, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
                this.DateOfBirthValueText = OnBoardingDataManager.Instance.UserInformation.BirthDate.HasValue ? DateUtils.DatetimeFormatter(OnBoardingDataManager.Instance.UserInformation.BirthDate.Value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/") : string.Empty;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Sets panel visibility from the SIM type string and the scan flag. Scanned flows show static
    /// ID details, and unscanned ones show editable ID fields and the document upload. eSIM types
    /// hide delivery and the EAN section, while PHYSICAL_SIM and PKI show EAN and let
    /// ShowDeliveryOptions decide the delivery panels. ACTIVATE_SIM is handled only after a scan,
    /// and any other combination leaves the flags unchanged. A null SIM type throws on the first
    /// comparison, and the catch leaves only FooterType set.
    /// </summary>
    private void ChooseUserCheckoutUI()
    {
        try
        {
            // The footer is set before the branches, so it applies even when no branch matches.
            this.FooterType = OnboardingFooterTypeEnum.OB_TWO_BUTTONS;
            if ((OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM" || OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM_PKI") && OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
            {
                this.IsToShowIDDetailsView = false;
                this.IsToShowEsimLayout = false;
                this.IsToShowDocumentUploadLayout = false;
                this.IsToShowIDStaticDetailsView = true;
                this.IsToShowDeliveryOptionsLayout = false;
                this.IsToShowCityPickerLayout = false;
                this.IsToOBPaymentOptionsLayout = false;
                this.OBSubmitText = this._languageManager.Language.Title.OnBoarding.VERIFYEMAIL;
                this.IsToShowEANSection = false;
            }
            else if ((OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM" || OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM_PKI") && !OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
            {
                this.IsToShowIDDetailsView = true;
                this.IsToShowEsimLayout = false;
                this.IsToShowDocumentUploadLayout = true;
                this.IsToShowIDStaticDetailsView = false;
                this.IsToShowCityPickerLayout = false;
                this.IsToShowDeliveryOptionsLayout = false;
                this.IsToOBPaymentOptionsLayout = false;
                this.OBSubmitText = this._languageManager.Language.Title.OnBoarding.VERIFYEMAIL;
                this.IsToShowEANSection = false;
            }
            else if ((OnBoardingDataManager.Instance.MNPSelectedSimType.type == "PHYSICAL_SIM" || OnBoardingDataManager.Instance.MNPSelectedSimType.type == "PKI") && OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
            {
                this.IsToShowIDDetailsView = false;
                this.IsToShowEsimLayout = false;
                this.IsToShowDocumentUploadLayout = false;
                this.IsToShowIDStaticDetailsView = true;
                // The city-picker flag set here is replaced when ShowDeliveryOptions runs at the
                // end of this branch.
                this.IsToShowCityPickerLayout = false;
                this.IsToShowEANSection = true;
                this.OBSubmitText = this._languageManager.Language.BtnLabel.Submit.ToUpper();
                ShowDeliveryOptions(OnBoardingDataManager.Instance.MNPSelectedSimType.homeDelivery, OnBoardingDataManager.Instance.MNPSelectedSimType.storeDelivery);
            }
            else if ((OnBoardingDataManager.Instance.MNPSelectedSimType.type == "PHYSICAL_SIM" || OnBoardingDataManager.Instance.MNPSelectedSimType.type == "PKI") && !OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
            {
                this.IsToShowIDDetailsView = true;
                this.IsToShowEsimLayout = false;
                this.IsToShowDocumentUploadLayout = true;
                this.IsToShowIDStaticDetailsView = false;
                // Overwritten by ShowDeliveryOptions just below, so the final city-picker state
                // depends on which delivery options the SIM type offers.
                this.IsToShowCityPickerLayout = true;
                this.IsToShowEANSection = true;
                this.OBSubmitText = this._languageManager.Language.BtnLabel.Submit.ToUpper();
                ShowDeliveryOptions(OnBoardingDataManager.Instance.MNPSelectedSimType.homeDelivery, OnBoardingDataManager.Instance.MNPSelectedSimType.storeDelivery);
            }
            else if (OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ACTIVATE_SIM" && OnBoardingDataManager.Instance.ISOBFlowPassedThroughScan)
            {
                this.IsToShowIDDetailsView = false;
                this.IsToShowEsimLayout = false;
                this.IsToShowDocumentUploadLayout = false;
                this.IsToShowIDStaticDetailsView = true;
                this.IsToShowDeliveryOptionsLayout = false;
                this.IsToShowCityPickerLayout = false;
                this.OBSubmitText = this._languageManager.Language.BtnLabel.Submit.ToUpper();
                this.IsToShowEANSection = false;
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Maps the two availability flags to panel visibility, a default delivery method and a marker
    /// string. For example, home false and store true shows only the store panel, chooses Pickup
    /// and gives "SHOW_STORE"; both true shows both panels, chooses Delivery and gives "SHOW_BOTH".
    /// Executing DeliveryOptionCommand also writes the method to OnBoardingDataManager and sets
    /// InfoText, and it recomputes the city-picker flag to the same value set here.
    /// </summary>
    private void ShowDeliveryOptions(bool homeDelivery, bool storeDelivery)
    {
        if (!homeDelivery && !storeDelivery)
        {
            this.IsToShowDeliveryOptionsLayout = false;
            this.IsToShowDeliveryOptionsHomeLayout = false;
            this.IsToShowDeliveryOptionsStoreLayout = false;
            this.IsToShowCityPickerLayout = false;
            // With neither option offered, Pickup is still executed, so DeliveryMethod does not
            // keep the constructor's Delivery default.
            this.DeliveryOptionCommand.Execute(DeliveryMethodEnum.Pickup);
            this.ShowSelectedDeliveryOptions = "HIDE_BOTH";
        }
        else if (!homeDelivery && storeDelivery)
        {
            this.IsToShowDeliveryOptionsLayout = true;
            this.IsToShowDeliveryOptionsHomeLayout = false;
            this.IsToShowDeliveryOptionsStoreLayout = true;
            this.IsToShowCityPickerLayout = false;
            this.DeliveryOptionCommand.Execute(DeliveryMethodEnum.Pickup);
            this.ShowSelectedDeliveryOptions = "SHOW_STORE";
        }
        else if (!storeDelivery && homeDelivery)
        {
            this.IsToShowDeliveryOptionsLayout = true;
            this.IsToShowDeliveryOptionsHomeLayout = true;
            this.IsToShowDeliveryOptionsStoreLayout = false;
            this.IsToShowCityPickerLayout = true;
            this.DeliveryOptionCommand.Execute(DeliveryMethodEnum.Delivery);
            this.ShowSelectedDeliveryOptions = "SHOW_HOME";
        }
        else
        {
            this.IsToShowDeliveryOptionsLayout = true;
            this.IsToShowDeliveryOptionsHomeLayout = true;
            this.IsToShowDeliveryOptionsStoreLayout = true;
            this.IsToShowCityPickerLayout = true;
            this.DeliveryOptionCommand.Execute(DeliveryMethodEnum.Delivery);
            this.ShowSelectedDeliveryOptions = "SHOW_BOTH";
        }
    }

    /// <summary>
    /// Builds the checkout-info request from the shared onboarding state. isFromDigitalUser true
    /// drops TransactionId. PaymentType follows the selected connection key, and the plan id comes
    /// from the PAYG plan when PlanIsPAYG is set, otherwise from the selected plan specification.
    /// </summary>
    protected Matrixx20OBActivateCustomer CreateRequestForActivateCustomer(bool isFromDigitalUser = false)
    {
        var request = new Matrixx20OBActivateCustomer
        {
            UserInformation = OnBoardingDataManager.Instance.UserInformation,
            Msisdn = OnBoardingDataManager.Instance.MNPValidateOTPResponse.tempNumber,
            MsisdnReservationId = OnBoardingDataManager.Instance.MNPOnBoardingUuid,
            PlanSubscriptionPeriod = OnBoardingDataManager.Instance.PlanIsPAYG ? PlanSubscriptionPeriodEnum.PREPAID : PlanSubscriptionPeriodEnum.POSTPAID,
            VanityType = VanityTypeEnum.NonVanity,
            RequestType = GetRequestType(),
            TransactionId = isFromDigitalUser ? null : this.TransactionId,
            DeliveryMethod = this.DeliveryMethod.ToString(),
            IsEsimAutoInstall = this.IsEsimAutoInstallSwitch,
            OnboardingToken = OnBoardingDataManager.Instance.MNPToken
        };

        // Compares against the upper-case key "PREPAID". Any other key, including null, gives
        // "Postpaid".
        if (OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey == "PREPAID")
        {
            request.PaymentType = "Prepaid";
            request.OnboardingToken = null;
        }
        else
        {
            request.PaymentType = "Postpaid";
            request.OnboardingToken = null;
        }

        if (OnBoardingDataManager.Instance.PlanIsPAYG)
            request.SelectedPlanId = OnBoardingDataManager.Instance.PAYGPlan.Id.ToString();
        else
            request.SelectedPlanId = OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId.ToString();

        // Sends the raw SIM type string; it is the same value that drives ChooseUserCheckoutUI.
        request.SimType = OnBoardingDataManager.Instance.MNPSelectedSimType.type;
        return request;
    }

    /// <summary>
    /// With a request argument, it attaches the scan data and an address built from the selected
    /// city, and publishes that address. Without one, which is how SubmitCartRequestStatus calls
    /// it, it only republishes the selected city through UpdateSelectedCity. Both paths need
    /// SelectedCity to be non-null.
    /// </summary>
    private void UpdateVeltezoAndAddress(Matrixx20OBActivateCustomer result = null)
    {
        if (result != null)
        {
            result.Veltezo = OnBoardingDataManager.Instance.UqodoData;
            result.DeliveryAddress = new Address
            {
                CityName = this.SelectedCity.ItemName,
                CityId = this.SelectedCity.Id.ToString()
            };
            OnBoardingDataManager.Instance.DeliveryAddress = result.DeliveryAddress;
        }
        else
        {
            this.UpdateSelectedCity();
        }
    }

    /// <summary>
    /// Replaces OnBoardingDataManager.DeliveryAddress with a new Address whose name and street are
    /// both the city's ItemName. Any house number or contact details on the previous address are
    /// dropped. A null SelectedCity throws; GetCreateCustomerRequestStatus calls this first without
    /// its own try, so the exception reaches that method's caller.
    /// </summary>
    public void UpdateSelectedCity()
    {
        var selectedAddress = new Address
        {
            CityName = SelectedCity.ItemName,
            CityId = SelectedCity.Id.ToString(),
            Street = SelectedCity.ItemName
        };

        OnBoardingDataManager.Instance.DeliveryAddress = selectedAddress;
    }

    /// <summary>
    /// Shows a dialog with fixed text and one OK button wired to GoCancelCommand, which dismisses
    /// the dialog.
    /// </summary>
    public void ShowConfirmationDialogForESimOutSideCountry()
    {
        djv.ShowGenericConfirmationDialog("warning_icon", "eSIM Not Available Outside Oman Country\n We're sorry, but eSIM technology is currently only available within Oman. \nIf you're located outside Oman, we apologize for any inconvenience. Please stay tuned for updates on eSIM availability in your region.", "", this._languageManager.Language.BtnLabel.Ok, this.GoCancelCommand);
    }

    /// <summary>
    /// Returns 1 for PREPAID, PREPAID_DIGITAL and TOURIST plans and 0 for every other plan type.
    /// </summary>
    protected int GetRequestType()
    {
        if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID)
            return 1;
        else if (OnBoardingDataManager.Instance.SelectedPlanType ==  Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL ||OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
            return 1;
        else
            return 0;
    }

    /// <summary>
    /// Only stores the receiver. ChooseIDButton opens the picker, and ImagePicker_CompletionHandler
    /// forwards the result. Passing null, the default, turns forwarding off.
    /// </summary>
    public void StartScanService(IGetDocumentFromGallery GetDocument = null)
    {
        this.GetDocument = GetDocument;
    }

    /// <summary>
    /// Picker callback: stores the image string first, then forwards it with the tag captured when
    /// the button was pressed.
    /// </summary>
    void ImagePicker_CompletionHandler(object obj, string selectedDocumentString)
    {
        DocumentImageString = selectedDocumentString;
        if (GetDocument != null)
        {
            GetDocument.OnGetDocument(ImageTag, DocumentImageString);
        }
    }
    #endregion

    #region Commands
    /// <summary>
    /// Sets ImageTag before opening the picker, because the completion handler reads ImageTag
    /// instead of receiving the tag.
    /// </summary>
    public RelayCommand<string> ChooseIDButton { get; private set; }
    private RelayCommand<string> CreateChooseIDButtonCommand()
    {
        return new RelayCommand<string>(tag =>
        {
            this.ImageTag = tag;
            this._photoPickerService.ShowImagePicker(ImagePicker_CompletionHandler);
        });
    }

    public RelayCommand ViewYourOrderCommand { get; private set; }
    private RelayCommand CreateViewYourOrder()
    {
        // Sends a string under CheckoutSummaryNavigation for a messenger subscriber to act on,
        // then logs the view-order analytics event.
        return new RelayCommand(async () =>
        {
            Messenger.Default.Send<string>("doit", OBUserCheckOutMessengerKeys.CheckoutSummaryNavigation);
            this.LogActionViewOrderEvent();
        });
    }

    /// <summary>
    /// SendEmailOTP passes this command as the navigation parameter of OBVerifyEmailOTPView. For
    /// eSIM types it creates the customer and continues to ConfirmOrder; for other SIM types it
    /// only invokes CheckLocationPermissions.
    /// </summary>
    public RelayCommand StartPaymentForEsim { get; private set; }
    private RelayCommand CreateStartPaymentForEsim()
    {
        return new RelayCommand(async () =>
        {
            if (OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM" || OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM_PKI")
            {
                // On Android the loading flag is set on the main thread; other platforms set it
                // directly.
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                    this.RunOnMainThread(() => { this.IsLoading = true; });
                else
                    this.IsLoading = true;

                try
                {
                    await this.GetCreateCustomerRequestStatus(false);
                }
                catch (Exception)
                {
                    // Loading is cleared here only on an exception. On the normal path,
                    // ConfirmOrder or the customer-creation failure branch clears it.
                    this.IsLoading = false;
                }
            }
            else
            {
                this.CheckLocationPermissions?.Invoke();
            }
        });
    }

    public RelayCommand SubmitCommand { get; private set; }
    private RelayCommand CreateSubmitCommand()
    {
        return new RelayCommand(async () =>
        {
            // Analytics is logged before the enabled check, so taps while the button is disabled
            // are still counted.
            IsLoading = true;
            this.LogActionSubmitOrderEvent();

            if (!this.ConfirmButtonEnabled)
            {
                IsLoading = false;
                return;
            }

            try
            {
                // ValidateModel also pushes error texts onto the registered form fields when
                // validation fails.
                if (await this.ValidateModel())
                {
                    // eSIM on a POSTPAID or PREPAID plan stops here and goes through email OTP
                    // first. eSIM on other plan types, such as TOURIST, and all non-eSIM types
                    // fall through to customer creation.
                    if (OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM" || OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM_PKI")
                    {
                        if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.POSTPAID || OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID)
                        {
                            // SendEmailOTP is async void and is not awaited, so IsLoading is
                            // cleared on the next line while the OTP request is still running.
                            // That method signals loading through ToggleLoading messages instead.
                            this.SendEmailOTP();
                            IsLoading = false;
                            return;
                        }
                    }

                  await this.GetCreateCustomerRequestStatus(false);

                    this.IsLoading = false;
                }
                else
                {
                    this.IsLoading = false;
                }
            }
            catch (Exception)
            {
                this.IsLoading = false;
            }
        });
    }

    /// <summary>
    /// Clears TransactionId and parses CustomerId as an int; a non-numeric id throws, is swallowed,
    /// and nothing further happens. Only a positive checkoutValue with card payment starts a
    /// payment. Pay-later, and any amount of zero or less, submit the cart with IsPaymentLater
    /// true. For example, checkoutValue 0 with DEBIT_AND_CREDIT_CARD skips the payment page and
    /// submits directly.
    /// </summary>
    public async Task ConfirmOrder(PaymentOptionEnum method)
    {
        IsLoading = true;
        try
        {
            TransactionId = null;
            var userId = int.Parse(OnBoardingDataManager.Instance.CustomerId);
            if (this.checkoutValue > 0 && method == PaymentOptionEnum.DEBIT_AND_CREDIT_CARD)
            {
                await this.StartPayment(userId, this.checkoutValue);

            }
            else if (this.checkoutValue > 0 && method == PaymentOptionEnum.PAY_LATER)
            {
                await ActivateCustomerWithSubmitOrder(true);
            }
            else
            {
                await ActivateCustomerWithSubmitOrder(true);
            }
        }
        catch (Exception)
        {
        }
        // Cleared as soon as StartPayment returns, even though the payment dialog and the
        // background polling are still running.
        IsLoading = false;
    }

    /// <summary>
    /// The flag passed through becomes SubmitCartRequestStatus's IsPaymentLater parameter, so true
    /// means unpaid.
    /// </summary>
    private async Task ActivateCustomerWithSubmitOrder(bool paymentStatus)
    {
        IsLoading = true;
        await this.SubmitCartRequestStatus(paymentStatus);
    }

    /// <summary>
    /// Requests an email OTP for Email and reports loading both through IsLoading and through the
    /// ToggleLoading message. On success it logs the OTP step and navigates to the OTP view,
    /// handing over StartPaymentForEsim. On failure it shows the server message, and an exception
    /// only clears loading.
    /// </summary>
    private async void SendEmailOTP()
    {
        IsLoading = true;
        Messenger.Default.Send<bool>(true, nameof(OBUserCheckOutMessengerKeys.ToggleLoading));
        try
        {
            var result = await MNPOnboardingManager.Instance.GenerateEmailOtp(Email);

            // The OTP counts as sent only when the call succeeds and otpsent is true; anything
            // else shows the error message.
            if (result.HasSuccess && result.Result.otpsent == true)
            {
                IsLoading = false;
                Messenger.Default.Send<bool>(false, nameof(OBUserCheckOutMessengerKeys.ToggleLoading));
                this.LogActionVerifyOTPEvent();
                this.NavigateTo<RelayCommand>("OBVerifyEmailOTPView", this.StartPaymentForEsim, NavigationStackMode.NORMAL);
            }
            else
            {
                IsLoading = false;
                Messenger.Default.Send<bool>(false, nameof(OBUserCheckOutMessengerKeys.ToggleLoading));
                this.ShowGenericErrorPopup(result.ErrorMessage);
            }
        }
        catch (Exception)
        {
            IsLoading = false;
            Messenger.Default.Send<bool>(false, nameof(OBUserCheckOutMessengerKeys.ToggleLoading));
        }
    }

    /// <summary>
    /// Opens a payment transaction for the amount, keeps its TransactionId, opens the payment page
    /// in a web dialog whose cancel action runs CancelPaymentCommand, and then starts polling.
    /// userId is only forwarded to the poller. A failed start shows the error and clears loading.
    /// </summary>
    protected async Task StartPayment(long userId, double valueToBePayed)
    {
        try
        {
            IsLoading = true;
            var result = await Matrixx20BillingManager.Matrixx20BeginPaymentTransactionForMNP(valueToBePayed);
            var descriptionKey = this._languageManager.Language.BtnLabel.PayNow;
            if (result.HasSuccess)
            {
                this.LogActionStartPaymentEvent();
                this.TransactionId = result.Result.TransactionId;
                this.IsLoading = false;
                djv.ShowWebDialog(descriptionKey, null, null, result.Result.BeginPaymentTransactionUrl, null, "", this.CancelPaymentCommand);
                this.VerifyPaymentStatus(userId);
            }
            else
            {
                IsLoading = false;
                this.ShowGenericErrorPopup(result.ErrorMessage);
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Polls the transaction status every 5 seconds on a background task. Polling stops on SUCCESS
    /// or FAILED, or when the token is cancelled; a null result or any other status means another
    /// round. The source, token and transaction id are copied into locals, so a later payment that
    /// replaces the fields does not redirect this loop.
    /// </summary>
    private void VerifyPaymentStatus(long userId)
    {
        try
        {
            this.PaymentCancellationSourceToken = new CancellationTokenSource();
            var shouldCheckTransactionStatus = true;
            this.PaymentToken = this.PaymentCancellationSourceToken.Token;
            var cancellationSource = this.PaymentCancellationSourceToken;
            var paymentToken = this.PaymentToken;
            var transactionId = this.TransactionId;

            Task.Factory.StartNew(async () =>
            {
                while (shouldCheckTransactionStatus)
                {
                    if (!paymentToken.IsCancellationRequested)
                    {
                        // The wait comes before each check, so the first status request goes out 5
                        // seconds after the dialog opens. A cancel during the wait still lets that
                        // one check run.
                        await Task.Delay(5000);

                        var result = await Matrixx20BillingManager.VerifyPaymentTransaction(new Matrixx20TransactionStatusRequest
                        {
                            UserId = userId,
                            TransactionId = transactionId.Value
                        });

                        if (result?.Result == null)
                            continue;

                        if (result.Result.status == Matrixx20TransactionStatusEnum.SUCCESS.ToString())
                        {
                            // Sends "closeIt" under the success key, stops the loop and cancels
                            // the source, then hands the transaction id to the success handler,
                            // which submits the cart as paid.
                            Messenger.Default.Send<string>("closeIt", BaseCheckoutMessengerKeys.PaymentDoneSuccessfully.ToString());
                            shouldCheckTransactionStatus = false;
                            cancellationSource.Cancel();
                            this.PaymentDoneSuccessfulyHandler(result.Result, transactionId.Value);
                        }
                        else if (result.Result.status == Matrixx20TransactionStatusEnum.FAILED.ToString())
                        {
                            // Failure follows the same order, but the failed key and handler are
                            // used and no cart is submitted.
                            Messenger.Default.Send<string>("closeIt", BaseCheckoutMessengerKeys.PaymentFailed.ToString());
                            shouldCheckTransactionStatus = false;
                            cancellationSource.Cancel();
                            this.PaymentFailedHandler(result.Result);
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
    /// Publishes the selected city, creates the customer and stores the returned CustomerId, which
    /// ConfirmOrder later parses, and then confirms with the current payment option. A failed
    /// creation clears loading and shows a retry message. There is no try here, so exceptions
    /// propagate to the calling command.
    /// </summary>
    public async Task GetCreateCustomerRequestStatus(bool isDCRMPrepaid)
    {
        this.UpdateSelectedCity();
        var result = await Matrixx20OnBoardingManager.CreateCustomer(this.CreateMNPCustomerRequest());
        if (result.HasSuccess)
        {
            OnBoardingDataManager.Instance.CustomerId = result.Result.CustomerId;
            await this.ConfirmOrder(this.PaymentOptionEnum);
        }
        else
        {
            this.IsLoading = false;
            this.ShowRetryMessage(result.ErrorMessage);
        }
    }

    /// <summary>
    /// Builds the create-customer request. The customer sub-type comes from the scanned document
    /// type id: "1" and "6" select the two resident sub-types, and anything else, including null,
    /// selects visitors. Person blocks come from DigitalMNPRequestBuilder helpers, and the address
    /// block is filled from constant values. On an exception, the partly filled request is
    /// returned.
    /// </summary>
    public CreateCustomerRequest CreateMNPCustomerRequest()
    {
        var request = new CreateCustomerRequest();
        try
        {
            request.CustomerGroupType = CustomerType.generalPublic.ToString();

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

            var customerInformation = new CustomerInformation()
            {
                NameInfo = DigitalMNPRequestBuilder.CreateNameInformation(),
                CustomerDetails = DigitalMNPRequestBuilder.CreateCustomerDetails(),
                CustomerIdentity = DigitalMNPRequestBuilder.CreateIdentityDocuments(),
                CustomerPreferences = DigitalMNPRequestBuilder.GetLanguagePreference(),
                ContactMedium = DigitalMNPRequestBuilder.CreateCustomerContact(),
                CustomerDocument = DigitalMNPRequestBuilder.CreateCustomerDocuments()
            };
            request.Veltezo = OnBoardingDataManager.Instance.UqodoData;

            // MSISDN is set only when an OTP response exists and carries a non-empty temp number;
            // otherwise it is left unset.
            if (OnBoardingDataManager.Instance.MNPValidateOTPResponse != null && !string.IsNullOrEmpty(OnBoardingDataManager.Instance.MNPValidateOTPResponse.tempNumber))
            {
                request.MSISDN = OnBoardingDataManager.Instance.MNPValidateOTPResponse.tempNumber;

            }

            // Only PREPAID maps to "Prepaid". Every other plan type, PREPAID_DIGITAL included,
            // becomes "Postpaid" here.
            request.LineType = OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID ? "Prepaid" : "Postpaid";
            var address = new CustmerAddress();
            address.Wilaya = "Bausher";
            address.City = "Muscat";

            address.LocalityName = "Al Ghubra";
            address.Region = "Muscat";

            address.HouseNumber = "123";
            address.WayNumber = "123";
            address.PcCode = "100";
            address.PoBox = "100";
            address.IsPrimaryAddress = true;
            var customerAddress = new List<CustmerAddress>();
            customerAddress.Add(address);
            customerInformation.Address = customerAddress;

            // customerInformation is attached only after the address list has been added to it.
            request.CustomerInformation = customerInformation;

            var additionalInformation = new Dictionary<string, string>();
            additionalInformation.Add("Comment", "This is for Prepaid");
            request.AdditionalInformation = DigitalMNPRequestBuilder.GetAdditionalInformation(additionalInformation);
            request.TheqaTransactionId = OnBoardingDataManager.Instance.TheqaTransactionId;

        }
        catch (Exception)
        {
        }
        return request;
    }

    /// <summary>
    /// Starts from the builder's MNP real-sale cart, then adds billing contact, prices, delivery
    /// info and one ID document taken from DigitalUserInformation. On an exception, the cart is
    /// returned with only the parts built so far.
    /// </summary>
    public CreateCartRequest CreateMNPCartRequest()
    {

        var result = DigitalMNPRequestBuilder.Instance.GetCreateCartRequest(OrderGroupType.MNP, OrderType.REAL_SALE, "0");
        try
        {
            var billingAccountInfo = new BillingAccountInfo
            {
                MobileNo = OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber,
                Email = OnBoardingDataManager.Instance.DigitalUserInformation.Email
            };
            result.BillingAccountInfo = billingAccountInfo;

            var paymentInfo = new PaymentInfo
            {
                TaxPrice = OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice,
                RegularPrice = OnBoardingDataManager.Instance.DigitalPlanPrice,
                PaymentStatus = Globals.digitalPaidStatus,
                Units_of_Currency = Globals.digitalCurrencyCode
            };
            result.PaymentInfo = paymentInfo;

            // Inside MNP onboarding the shared delivery method is forced to Store here, which
            // replaces the value SubmitCartRequestStatus set just before this call.
            if (Globals.IsInMNPOnboarding)
            {
                OnBoardingDataManager.Instance.DeliveryMethod = DeliveryMethodEnum.Store;
            }
            var deliveryList = new List<DeliveryAddress>();
            // Store, Delivery and Pickup take this branch, and any other method, such as Home,
            // takes the else branch. For example, eSIM outside MNP onboarding arrives as Home and
            // gets its list from UpdateDeliveryInfo.
            if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Store || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Delivery || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Pickup)
            {
                if (OnBoardingDataManager.Instance.DeliveryAddress != null)
                {
                    deliveryList.Add(new DeliveryAddress
                    {
                        ContactName = OnBoardingDataManager.Instance.DeliveryAddress.FullName ?? OnBoardingDataManager.Instance.DigitalUserInformation._Name.FirstName,
                        ContactNumber = OnBoardingDataManager.Instance.DeliveryAddress.ContactNumber ?? OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber,
                        ContactEmail = OnBoardingDataManager.Instance.DigitalUserInformation.Email,
                        HouseNumber = OnBoardingDataManager.Instance.DeliveryAddress.HouseNr,
                        WayNumber = OnBoardingDataManager.Instance.DeliveryAddress.Street,
                        CityId = Convert.ToInt32(OnBoardingDataManager.Instance.DeliveryAddress.CityId),
                        City = OnBoardingDataManager.Instance.DeliveryAddress.CityName,
                        Street = OnBoardingDataManager.Instance.DeliveryAddress.Street
                    });
                }
                else
                {
                    deliveryList = Matrixx20BaseNavigationViewModel.UpdateDeliveryInfo(deliveryList);
                }
            }
            else
            {
                deliveryList = Matrixx20BaseNavigationViewModel.UpdateDeliveryInfo(deliveryList);
            }
            var notifyCourierFlag = false;
            if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Store || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Delivery || OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Pickup)
                notifyCourierFlag = true;
            var deliveryMethod = OnBoardingDataManager.Instance.DeliveryMethod.ToString();
            // Delivery is sent as Home and Pickup as Store; Store and Home pass through unchanged.
            if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Delivery)
                deliveryMethod = DeliveryMethodEnum.Home.ToString();
            if (OnBoardingDataManager.Instance.DeliveryMethod == DeliveryMethodEnum.Pickup)
                deliveryMethod = DeliveryMethodEnum.Store.ToString();
            var docList = new List<DocumentList>();
            // The name joins the document short code, DateUtils' Unix timestamp of today's date
            // and the extension; for example code X, timestamp T and extension jpg give "XT.jpg".
            var documentname = string.Format(OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode + DateUtils.GetUnixTimestamp(DateTime.Now.Date) + "." + OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension);
            docList.Add(new DocumentList()
            {
                DocumentType = OnBoardingDataManager.Instance.DigitalUserInformation.DocumentTypeShortCode,
                DocumentName = documentname,
                DocumentContentType = "base64",
                DocumentContent = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentContent,
                DocumentExtention = OnBoardingDataManager.Instance.DigitalUserInformation.IdentificationDocument.DocumentExtension,
                DocumentUploadDateTime = DateUtils.GetUnixTimestamp(DateTime.Now.Date),
                DocumentUploadChannel = "mobileApp",
                DocumentUploadUser = "mobileApp"
            });
            result.DocumentList = docList;
            // StoreName carries the published address's city name, or null when no address exists.
            var cityName = OnBoardingDataManager.Instance.DeliveryAddress?.CityName;
            var deliveryInfo = new DeliveryInfo
            {
                DeliveryType = deliveryMethod,
                PickupComments = "",
                Address = deliveryList,
                StoreName = cityName,
                NotifyCourierFlag = notifyCourierFlag
            };
            result.DeliveryInfo = deliveryInfo;


            result.TheqaTransactionId = OnBoardingDataManager.Instance.TheqaTransactionId;

        }
        catch (Exception)
        {
        }
        return result;
    }

    /// <summary>
    /// Publishes the city, sets the shared delivery method (Home for eSIM, Store otherwise), builds
    /// the cart and lets SubmitECRequest complete it, then submits it. Success or failure becomes a
    /// GenericSuccessDataManager for the result page and an analytics event. When no plan
    /// specification is selected, the analytics plan name falls back to the PAYG label and the plan
    /// id to a fixed value.
    /// </summary>
    private async Task SubmitCartRequestStatus(bool IsPaymentLater, int transactionID = 0)
    {
        try
        {
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                this.RunOnMainThread(() => { this.IsLoading = true; });
            else
                this.IsLoading = true;

            this.UpdateVeltezoAndAddress();

            if (OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM" || OnBoardingDataManager.Instance.MNPSelectedSimType.type == "ESIM_PKI")
            {
                OnBoardingDataManager.Instance.DeliveryMethod = DeliveryMethodEnum.Home;
            }
            else
            {
                OnBoardingDataManager.Instance.DeliveryMethod = DeliveryMethodEnum.Store;
            }

            // PostLogin or PreLogin is chosen by whether a user is already active; it is used only
            // for analytics.
            var loginMethod = Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser
                ? "PostLogin"
                : "PreLogin";
            var sendECAPIRequest = CreateMNPCartRequest();
            // SubmitECRequest changes the same request object in place, so it must run before
            // SubmitCart sends it.
            this.SubmitECRequest(sendECAPIRequest, IsPaymentLater, transactionID);

            var result = await Matrixx20OnBoardingManager.SubmitCart(sendECAPIRequest);
            GenericSuccessDataManager GenericSuccessModel;
            if (result.HasSuccess)
            {
                // Selected products are cleared only after a successful submission, so a failed
                // one keeps them.
                OnBoardingDataManager.Instance.SelectProducts.Clear();
                var planName = OnBoardingDataManager.Instance.SelectedPlanSpecification != null ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.PlanConfName : this._languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                var planId = OnBoardingDataManager.Instance.SelectedPlanSpecification != null ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
                GenericSuccessModel = new GenericSuccessDataManager(
                            "MNP_ACTIVATION",
                            "SUCCESS",
                            planName,
                            result.Result.OrderId ?? "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "");

                var ClevertapPlanname = OnBoardingDataManager.Instance.SelectedPlanSpecification != null ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : this._languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                this._clevertapService?.PushViewEventMNPProperties(
                    CleverTapConstants.ActionEventName.MNP,
                    loginMethod,
                    OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey ?? "",
                    OnBoardingDataManager.Instance?.MNPSelectedSimType.type ?? "",
                    ClevertapPlanname,
                    planId,
                    this.checkoutValue,
                    CleverTapConstants.SuccessName.SUCCESS,
                    result.ErrorMessage ?? "",
                    result.StatusCode.ToString() ?? "");
            }
            else
            {
                GenericSuccessModel = new GenericSuccessDataManager(
                     "MNP_ACTIVATION",
                     "FAILED",
                     "",
                     "",
                     "",
                     "",
                     "",
                     "",
                     "",
                     "");
                var ClevertapPlanname = OnBoardingDataManager.Instance.SelectedPlanSpecification != null ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : this._languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
                var ClevertapPlanid = OnBoardingDataManager.Instance.SelectedPlanSpecification != null ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
                this._clevertapService?.PushViewEventMNPProperties(
                    CleverTapConstants.ActionEventName.MNP,
                     loginMethod,
                     OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey ?? "",
                     OnBoardingDataManager.Instance?.MNPSelectedSimType?.type ?? "",
                     ClevertapPlanname,
                     ClevertapPlanid,
                     this.checkoutValue,
                     CleverTapConstants.FailureName.FAILURE,
                     result.ErrorMessage ?? "",
                     result.ErrorCode ?? "");
            }
            // Android navigates on the main thread and clears loading there; other platforms clear
            // loading and hand the model to a messenger subscriber.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
            {
                this.RunOnMainThread(() =>
                {
                    this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                    this.IsLoading = false;
                });
            }
            else
            {
                this.IsLoading = false;
                Messenger.Default.Send<GenericSuccessDataManager>(
                GenericSuccessModel,
                OBUserCheckOutMessengerKeys.NavigateToGenericSuccessPage);
            }
        }
        catch (Exception)
        {
            // Any exception reports FAILED: mobile navigates to it on the main thread, other
            // platforms receive it through the messenger.
            GenericSuccessDataManager GenericSuccessModel = new GenericSuccessDataManager(
                  "MNP_ACTIVATION",
                  "FAILED",
                  "",
                  "",
                  "",
                  "",
                  "",
                  "",
                  "",
                  "");
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
            {
                this.RunOnMainThread(() =>
                {
                    this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
                    this.IsLoading = false;
                });
            }
            else
            {
                this.IsLoading = false;
                Messenger.Default.Send<GenericSuccessDataManager>(
                 GenericSuccessModel,
                 OBUserCheckOutMessengerKeys.NavigateToGenericSuccessPage);
            }
        }
    }

    /// <summary>
    /// Completes the cart in place: line and payment type, paid or unpaid status, the transaction
    /// id only when paid, the credit limit on base-plan items, reservation types on MSISDN items,
    /// four contact entries and two payment items. Exceptions are swallowed, which can leave the
    /// request partly updated.
    /// </summary>
    private void SubmitECRequest(CreateCartRequest request, bool IsPaymentLater, int transactionID = 0)
    {
        try
        {
            request.LineType = "Mobile";
            // The connection key is compared with "PREPAID"; anything else gives "Postpaid".
            request.PaymentType = OnBoardingDataManager.Instance.MNPSelectedConnection.ConnectionKey == "Prepaid".ToUpper() ? "Prepaid" : "Postpaid";

            request.PaymentInfo.PaymentStatus = IsPaymentLater ? Globals.digitalUnPaidStatus : Globals.digitalPaidStatus;
            request.IsPostActivation = false;
            // For example, a paid call with the default transactionID of 0 sends "0", and a
            // pay-later call sends null.
            request.TransactionId = IsPaymentLater ? null : transactionID.ToString();
            request.SimType = OnBoardingDataManager.Instance.MNPSelectedSimType.type;
            // Only the first product of the first offering of each item is checked, and an item
            // with an empty list or a null ItemType throws into the catch.
            foreach (var orderItem in request.OrderItems)
            {
                if (orderItem.ProductOffering[0].Product[0].ItemType == ExpoGroupCodeEnum.basePlan.ToString().ToUpper())
                {
                    var creditProfile = new CreditProfileInformation { CreditLimit = creditLimit.ToString() };
                    orderItem.ProductOffering[0].Product[0].AccountRef = new AccountRefInfo { CreditProfile = creditProfile };
                    if (OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.ProductRelation != null)
                        orderItem.ProductOffering[0].Product[0].ProductRelation = new Selfcare.PCL.B2B.DAL.Models.OBProductRelation { Id = OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.ProductRelation.Id, Name = OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart.ProductRelation.Name };
                }

                if (orderItem.ProductOffering[0].Product[0].ItemType.ToLower() == ExpoGroupCodeEnum.MSISDN.ToString().ToLower())
                {
                    // Three of the four paid/vanity combinations set a reservation type. Pay-later
                    // with a vanity number keeps whatever the builder set.
                    if (!IsPaymentLater && orderItem.ProductOffering[0].Product[0].IsVanityNumber)
                    {
                        orderItem.ProductOffering[0].Product[0].ReservationType = "Paid Vanity Reservation";
                    }
                    if (!IsPaymentLater && !orderItem.ProductOffering[0].Product[0].IsVanityNumber)
                    {
                        orderItem.ProductOffering[0].Product[0].ReservationType = "Paid Non-Vanity Reservation";
                    }
                    if (IsPaymentLater && !orderItem.ProductOffering[0].Product[0].IsVanityNumber)
                    {
                        orderItem.ProductOffering[0].Product[0].ReservationType = "Not Paid Non-Vanity Reservation";
                    }
                }
            }
            var contactMedium = new List<ContactMediumRequest>();
            contactMedium.Add(new ContactMediumRequest { Name = ExpoGroupCodeEnum.ALTERNATE_MOBILE_NO.ToString(), Value = OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber, Type = "string" });
            contactMedium.Add(new ContactMediumRequest { Name = ExpoGroupCodeEnum.EMAIL.ToString(), Value = OnBoardingDataManager.Instance.DigitalUserInformation.Email, Type = "string" });
            // LANGUAGE_ID is "2" when the active language is Arabic and "1" otherwise, while
            // PREF_LANGUAGE_ID is always "1".
            contactMedium.Add(new ContactMediumRequest { Name = ExpoGroupCodeEnum.LANGUAGE_ID.ToString(), Value = Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC ? "2" : "1", Type = "integer" });
            contactMedium.Add(new ContactMediumRequest { Name = ExpoGroupCodeEnum.PREF_LANGUAGE_ID.ToString(), Value = "1", Type = "integer" });
            request.ContactMedium = contactMedium;

            var paymentItemList = new List<PaymentItem>();
            var firstPaymentItem = new PaymentItem
            {
                Name = "DUE_AMOUNT",
                Amount = this.checkoutValue,
                AdditionalInformation = null
            };
            paymentItemList.Add(firstPaymentItem);

            var securityDepositPaid = new PaymentAdditionalInfo
            {

                Name = "IS_DEPOSIT_AMOUNT_PAID",
                Value = !IsPaymentLater
            };
            var securityDeposit = new PaymentItem
            {
                Name = "SECURITY_DEPOSIT",
                Amount = this.securityDepositValue,
                AdditionalInformation = securityDepositPaid
            };
            paymentItemList.Add(securityDeposit);

            // This list replaces any payment items the builder set.
            request.PaymentInfo.PaymentItem = paymentItemList;
            request.onboardingToken = OnBoardingDataManager.Instance.MNPToken;


        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Cancels the current polling source; the poller sees this at the top of its next pass and
    /// stops. Before any payment has started, the source is null and nothing happens.
    /// </summary>
    public RelayCommand CancelPaymentCommand { get; private set; }
    private RelayCommand CreateCancelPaymentCommand()
    {
        return new RelayCommand(() =>
        {
            this.PaymentCancellationSourceToken?.Cancel();
        });
    }
    public RelayCommand<DeliveryMethodEnum> DeliveryOptionCommand { get; private set; }
    private RelayCommand<DeliveryMethodEnum> CreateDeliveryOptionCommand()
    {
        // Stores the mode locally and in OnBoardingDataManager, shows the city picker only for
        // Delivery, and switches InfoText between the delivery and store-pickup descriptions.
        return new RelayCommand<DeliveryMethodEnum>((DeliveryMethodEnum deliveryMode) =>
        {
            this.DeliveryMethod = deliveryMode;
            this.IsToShowCityPickerLayout = deliveryMode == DeliveryMethodEnum.Delivery;
            OnBoardingDataManager.Instance.DeliveryMethod = this.DeliveryMethod;
            if (this.DeliveryMethod == DeliveryMethodEnum.Delivery)
                this.InfoText = this._languageManager.Language.Title.OnBoarding.DeliveryDesc;
            else
                this.InfoText = this._languageManager.Language.Title.OnBoarding.DeliveryDescForStorePickup;
        });
    }
    public RelayCommand<PaymentOptionEnum> PaymentOptionCommand { get; private set; }
    private RelayCommand<PaymentOptionEnum> CreatePaymentOptionCommand()
    {
        // Only records the choice. It takes effect when GetCreateCustomerRequestStatus passes it
        // to ConfirmOrder, and the next LoadLabels call resets it to card.
        return new RelayCommand<PaymentOptionEnum>((PaymentOptionEnum paymentOption) =>
        {
            this.PaymentOptionEnum = paymentOption;
        });
    }
    public RelayCommand GoCancelCommand { get; private set; }
    private RelayCommand CreateGoToCancelCommand()
    {
        // Closes the dialog opened by ShowConfirmationDialogForESimOutSideCountry, whose button is
        // wired to this command.
        return new RelayCommand(() =>
        {
            this.djv.DismissOGGenericDialog();
        });
    }
    /// <summary>
    /// Runs every rule asynchronously. On failure, each registered field shows the first error
    /// whose Target.ToString() equals its key, or hides its error when none matches. On success the
    /// fields are not touched, so error text shown earlier stays until the next failed run.
    /// </summary>
    public async Task<bool> ValidateModel()
    {
        var validationResult = await Validator.ValidateAllAsync();

        if (!validationResult.IsValid)
        {
            foreach (var item in this.FormFields)
            {
                var error = validationResult.ErrorList.FirstOrDefault(x => x.Target.ToString() == item.Key);

                if (error != null)
                    item.Value.ShowError(error.ErrorText);
                else
                    item.Value.HideError();
            }
        }
        return validationResult.IsValid;
    }

    /// <summary>
    /// Passes when validation is true and otherwise returns a failure carrying error; type plays no
    /// part in the result.
    /// </summary>
    private RuleResult GetValidationRule(DeliveryMethodEnum type, bool validation, string error)
    {
        return RuleResult.Assert(validation, error);
    }

    /// <summary>
    /// Rules are registered once, in the constructor, so the TOURIST check uses the plan type
    /// present at construction. Email must be a valid address. Tourists only need a non-empty
    /// contact number, while other plans must match the B2B phone format. Full name must be
    /// non-empty, and a city must be selected, where the Id 0 placeholder also counts.
    /// </summary>
    private void AddValidationRules()
    {
        this.Validator.AddRule(() => this.Email, () => RuleResult.Assert(ValidateFields.MandatoryEmailIsValid(this.Email), this._languageManager.Language.Error.ValidationInvalidEmail));

        if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
        {
            this.Validator.AddRule(() => this.ContactNumber, () => RuleResult.Assert(ValidateFields.EmptyPhoneNumberValidation(this.ContactNumber), this._languageManager.Language.Error.CannotBeBlank));
        }
        else
        {
            this.Validator.AddRule(() => this.ContactNumber, () => RuleResult.Assert(ValidateFields.B2BPhoneNumberValidation(this.ContactNumber), this._languageManager.Language.Error.B2BValidationInvalidPhoneNumber));
        } 
        this.Validator.AddRule(() => this.FullName, () => RuleResult.Assert(!ValidateFields.IsEmpty(this.FullName), this._languageManager.Language.Error.CannotBeBlank));
        this.Validator.AddRule(() => this.SelectedCity, () => this.GetValidationRule(DeliveryMethodEnum.Delivery, this.SelectedCity != null, this._languageManager.Language.Error.ValidationInvalid));
    }

    /// <summary>
    /// Acts as an upsert: registering a second field under the same key replaces the first.
    /// </summary>
    public void AddFormField(string key, IFormField field)
    {
        if (this.FormFields.ContainsKey(key))
            this.FormFields[key] = field;
        else
            this.FormFields.Add(key, field);
    }

    /// <summary>
    /// Setting SelectedCity to null skips the setter's side effects, so
    /// OnBoardingDataManager.DeliveryAddress keeps the last city that was published.
    /// </summary>
    public void CleanFields()
    {
        this.Errors?.Clear();
        this.SelectedCity = null;
        this.CityHasBeenSelected = false;
    }

    /// <summary>
    /// The base cleanup runs first, then this screen's own fields are reset.
    /// </summary>
    public override void Clean(string key)
    {
        base.Clean(key);
        this.CleanFields();
    }
    #region Matrixx20BaseNavigationViewModel Overrides
    /// <summary>
    /// These base-class hooks return null or do nothing here. This flow builds its requests through
    /// CreateRequestForActivateCustomer, CreateMNPCustomerRequest and CreateMNPCartRequest.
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
    /// Called by the poller after a SUCCESS status. It logs the card type, or an empty string, and
    /// submits the cart as paid with the polled transaction id. Because it is async void, its
    /// continuation runs on the poller's background thread, and SubmitCartRequestStatus moves the
    /// UI work to the main thread only on Android.
    /// </summary>
    protected override async void PaymentDoneSuccessfulyHandler(FetchTransactionStatusResponse transactionStatusResponse, int transactionID)
    {
        this.LogActionSuccessPaymentEvent(transactionStatusResponse.cardType ?? "");
        await this.SubmitCartRequestStatus(false, transactionID);
    }

    /// <summary>
    /// Shows a FAILED result page under "ONBRD_CHECKOUT", unlike the "MNP_ACTIVATION" key used
    /// after cart submission. It then logs the failure with the status response's message and
    /// status and records the failure analytics step. The loading flag is not touched here.
    /// </summary>
    protected override void PaymentFailedHandler(FetchTransactionStatusResponse transactionStatusResponse)
    {
        GenericSuccessDataManager GenericSuccessModel = new GenericSuccessDataManager(
                            "ONBRD_CHECKOUT",
                            "FAILED",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "");
        if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
        {
            this.RunOnMainThread(() =>
            {
                this.NavigateTo<GenericSuccessDataManager>("GenericSuccessView", GenericSuccessModel, NavigationStackMode.NORMAL);
            });
        }
        else
        {
            Messenger.Default.Send<GenericSuccessDataManager>(
            GenericSuccessModel,
            OBUserCheckOutMessengerKeys.NavigateToGenericSuccessPage);
        }

        var planName = OnBoardingDataManager.Instance.SelectedPlanSpecification != null ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName : this._languageManager.Language.Title.OnBoarding.PayAsYouGoPlan;
        var planId = OnBoardingDataManager.Instance.SelectedPlanSpecification != null ? OnBoardingDataManager.Instance.SelectedPlanSpecification?.planId : "435";
        var loginMethod = Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser
                ? "PostLogin"
                : "PreLogin";
        this._clevertapService?.PushViewEventMNPProperties(
     CleverTapConstants.ActionEventName.MNP,
                loginMethod,
                     OnBoardingDataManager.Instance?.OBSelectedProductType?.redirectionKey,
                     OnBoardingDataManager.Instance?.MNPSelectedSimType?.type,
                     planName,
                     planId,
                     this.checkoutValue,
            CleverTapConstants.FailureName.FAILURE,
            transactionStatusResponse.message ?? "",
            transactionStatusResponse.status ?? "");
    
        this.LogActionFailurePaymentEvent(transactionStatusResponse.cardType ?? "");
    }
    #endregion
    #endregion

    #region Properties

    #region OBOrderSummaryViewModel
    /// <summary>
    /// Null on every platform except Android, where the constructor creates it.
    /// </summary>
    public OBOrderSummaryViewModel OBOrderSummaryViewModel
    {
        get => this._OBOrderSummaryViewModel;
        set => this.Set(nameof(OBOrderSummaryViewModel), ref this._OBOrderSummaryViewModel, value);
    }
    #endregion

    #region IsToShowDocumentUploadLayout

    public bool IsToShowDocumentUploadLayout
    {
        get => this._isToShowDocumentUploadLayout;
        set => this.Set(() => this.IsToShowDocumentUploadLayout, ref this._isToShowDocumentUploadLayout, value);
    }
    #endregion

    #region OkPickerButtonText
    public string OkPickerButtonText
    {
        get => this._okPickerButtonText;
        set => this.Set(() => this.OkPickerButtonText, ref this._okPickerButtonText, value);
    }
    #endregion

    #region CancelPickerButtonText
    public string CancelPickerButtonText
    {
        get => this._cancelPickerButtonText;
        set => this.Set(() => this.CancelPickerButtonText, ref this._cancelPickerButtonText, value);
    }
    #endregion

    #region ShowSelectedDeliveryOptions
    public string ShowSelectedDeliveryOptions
    {
        get => this._showSelectedDeliveryOptions;
        set => this.Set(() => this.ShowSelectedDeliveryOptions, ref this._showSelectedDeliveryOptions, value);
    }
    #endregion

    #region IsToShowDeliveryOptionsHomeLayout

    public bool IsToShowDeliveryOptionsHomeLayout
    {
        get => this._isToShowDeliveryOptionsHomeLayout;
        set => this.Set(() => this.IsToShowDeliveryOptionsHomeLayout, ref this._isToShowDeliveryOptionsHomeLayout, value);
    }
    #endregion

    #region ContactNumberLabel
    public string ContactNumberLabel
    {
        get => this._contactNumberLabel;
        set => this.Set(() => this.ContactNumberLabel, ref this._contactNumberLabel, value);
    }
    #endregion

    #region CountryDialCode
    /// <summary>
    /// For non-TOURIST plans any assignment stores "+968". TOURIST plans keep the assigned value,
    /// such as the dial code from the checkout response.
    /// </summary>
    public string CountryDialCode
    {
        get => this._countryDialCode;
        set
        {
            if (OnBoardingDataManager.Instance.SelectedPlanType != Matrixx20SubscriptionTypeEnum.TOURIST)
            
                this.Set(() => this.CountryDialCode, ref this._countryDialCode, "+968");

            else
                this.Set(() => this.CountryDialCode, ref this._countryDialCode, value);
        }
    }
    #endregion

    #region ContactNumber
    /// <summary>
    /// Writes through to both UserInformation and DigitalUserInformation, so the request builders
    /// and SubmitECRequest read the number the user typed.
    /// </summary>
    public string ContactNumber
    {
        get => this._contactNumber;
        set
        {
            this.Set(() => this.ContactNumber, ref this._contactNumber, value);
            OnBoardingDataManager.Instance.UserInformation.MobileNumber = this.ContactNumber;
            OnBoardingDataManager.Instance.DigitalUserInformation.MobileNumber = this.ContactNumber;
        }
    }
    #endregion

    #region EmailLabel
    public string EmailLabel
    {
        get => this._emailLabel;
        set => this.Set(() => this.EmailLabel, ref this._emailLabel, value);
    }
    #endregion

    #region InstallEsimDesc
    public string InstallEsimDesc
    {
        get => this._installEsimDesc;
        set => this.Set(() => this.InstallEsimDesc, ref this._installEsimDesc, value);
    }
    #endregion

    #region IsEsimAutoInstallSwitch
    /// <summary>
    /// Unlike the other properties, this one raises no change notification.
    /// CreateRequestForActivateCustomer reads it when building the request.
    /// </summary>
    public bool IsEsimAutoInstallSwitch
    {
        get => this._isEsimAutoInstallSwitch;
        set => this._isEsimAutoInstallSwitch = value;
    }
    #endregion

    #region Email
    /// <summary>
    /// Writes through to three places in OnBoardingDataManager; the OTP request, the cart billing
    /// info and the contact entries all read the email from those places.
    /// </summary>
    public string Email
    {
        get => this._email;
        set
        {
            this.Set(() => this.Email, ref this._email, value);
            OnBoardingDataManager.Instance.OBContactEmail = this.Email;
            OnBoardingDataManager.Instance.UserInformation.Email = this.Email;
            OnBoardingDataManager.Instance.DigitalUserInformation.Email = this.Email;
        }
    }
    #endregion

    #region DeliveryMethod
    public DeliveryMethodEnum DeliveryMethod
    {
        get => this._deliveryMethod;
        set => this.Set(() => this.DeliveryMethod, ref this._deliveryMethod, value);
    }
    #endregion

    #region PaymentOptionEnum
    public PaymentOptionEnum PaymentOptionEnum
    {
        get => this._paymentOptionEnum;
        set => this.Set(() => this.PaymentOptionEnum, ref this._paymentOptionEnum, value);
    }
    #endregion

    #region FullNameLabel
    public string FullNameLabel
    {
        get => this._fullNameLabel;
        set => this.Set(() => this.FullNameLabel, ref this._fullNameLabel, value);
    }
    #endregion

    #region FullName
    public string FullName
    {
        get => this._fullName;
        set => this.Set(() => this.FullName, ref this._fullName, value);
    }
    #endregion

    #region DateOfBirthFloatHintText
    public string DateOfBirthFloatHintText
    {
        get => this._dateOfBirthFloatHintText;
        set => this.Set(() => this.DateOfBirthFloatHintText, ref this._dateOfBirthFloatHintText, value);
    }
    #endregion

    #region DateOfBirthPlaceholder
    public string DateOfBirthPlaceholder
    {
        get => this._dateOfBirthPlaceholder;
        set => this.Set(() => this.DateOfBirthPlaceholder, ref this._dateOfBirthPlaceholder, value);
    }
    #endregion

    #region DateOfBirthTextDisplay
    public string DateOfBirthTextDisplay
    {
        get => this._dateOfBirthTextDisplay;
        set => this.Set(() => this.DateOfBirthTextDisplay, ref this._dateOfBirthTextDisplay, value);
    }
    #endregion

    #region DateOfBirth
    /// <summary>
    /// Besides storing the raw value, it converts it to a DateTime and formats day/month/year
    /// display text with slashes, so all three stay consistent.
    /// </summary>
    public long DateOfBirth
    {
        get => this._dateOfBirth;
        set
        {
            this.Set(() => this.DateOfBirth, ref this._dateOfBirth, value);
            this.BirthdateinDatetime = DateUtils.GetDateTime(value);
            this.DateOfBirthTextDisplay = DateUtils.DatetimeFormatter(value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/");
        }
    }
    #endregion

    #region IDExpiryFloatHintText
    public string IDExpiryFloatHintText
    {
        get => this._iDExpiryFloatHintText;
        set => this.Set(() => this.IDExpiryFloatHintText, ref this._iDExpiryFloatHintText, value);
    }
    #endregion

    #region IDExpiryPlaceholder
    public string IDExpiryPlaceholder
    {
        get => this._iDExpiryPlaceholder;
        set => this.Set(() => this.IDExpiryPlaceholder, ref this._iDExpiryPlaceholder, value);
    }
    #endregion

    #region IDExpiryTextDisplay
    public string IDExpiryTextDisplay
    {
        get => this._iDExpiryTextDisplay;
        set => this.Set(() => this.IDExpiryTextDisplay, ref this._iDExpiryTextDisplay, value);
    }
    #endregion

    #region IDExpiryDate
    /// <summary>
    /// Mirrors DateOfBirth: each assignment refreshes the DateTime copy and the formatted display
    /// text.
    /// </summary>
    public long IDExpiryDate
    {
        get => this._iDExpiryDate;
        set
        {
            this.Set(() => this.IDExpiryDate, ref this._iDExpiryDate, value);
            this.IDExpiryinDatetime = DateUtils.GetDateTime(value);
            this.IDExpiryTextDisplay = DateUtils.DatetimeFormatter(value, DateUtils.DateFormats.DAY_MONTH_YEAR_SLASHED, "/");
        }
    }
    #endregion

    #region IDNumberLabel
    public string IDNumberLabel
    {
        get => this._iDNumberLabel;
        set => this.Set(() => this.IDNumberLabel, ref this._iDNumberLabel, value);
    }
    #endregion

    #region IDNumber
    public string IDNumber
    {
        get => this._iDNumber;
        set => this.Set(() => this.IDNumber, ref this._iDNumber, value);
    }
    #endregion

    #region IDNumberLabelText

    public string IDNumberLabelText
    {
        get => this._iDNumberLabelText;
        set => this.Set(() => this.IDNumberLabelText, ref this._iDNumberLabelText, value);
    }
    #endregion

    #region IDNumberValueText
    public string IDNumberValueText
    {
        get => this._iDNumberValueText;
        set => this.Set(() => this.IDNumberValueText, ref this._iDNumberValueText, value);
    }
    #endregion

    #region NationalityLabelText

    public string NationalityLabelText
    {
        get => this._nationalityLabelText;
        set => this.Set(() => this.NationalityLabelText, ref this._nationalityLabelText, value);
    }
    #endregion

    #region NationalityValueText
    public string NationalityValueText
    {
        get => this._nationalityValueText;
        set => this.Set(() => this.NationalityValueText, ref this._nationalityValueText, value);
    }
    #endregion

    #region IDExpiryDateLabelText

    public string IDExpiryDateLabelText
    {
        get => this._iDExpiryDateLabelText;
        set => this.Set(() => this.IDExpiryDateLabelText, ref this._iDExpiryDateLabelText, value);
    }
    #endregion

    #region IDExpiryDateValueText
    public string IDExpiryDateValueText
    {
        get => this._iDExpiryDateValueText;
        set => this.Set(() => this.IDExpiryDateValueText, ref this._iDExpiryDateValueText, value);
    }
    #endregion

    #region DateOfBirthLabelText

    public string DateOfBirthLabelText
    {
        get => this._dateOfBirthLabelText;
        set => this.Set(() => this.DateOfBirthLabelText, ref this._dateOfBirthLabelText, value);
    }
    #endregion

    #region DateOfBirthValueText
    public string DateOfBirthValueText
    {
        get => this._dateOfBirthValueText;
        set => this.Set(() => this.DateOfBirthValueText, ref this._dateOfBirthValueText, value);
    }
    #endregion

    #region PersonalDetailsTitleText
    public string PersonalDetailsTitleText
    {
        get => this._personalDetailsTitleText;
        set => this.Set(() => this.PersonalDetailsTitleText, ref this._personalDetailsTitleText, value);
    }
    #endregion

    #region DeliveryOptionsTitleText
    public string DeliveryOptionsTitleText
    {
        get => this._deliveryOptionsTitleText;
        set => this.Set(() => this.DeliveryOptionsTitleText, ref this._deliveryOptionsTitleText, value);
    }
    #endregion

    #region ChooseGovernorateTitleText
    public string ChooseGovernorateTitleText
    {
        get => this._chooseGovernorateTitleText;
        set => this.Set(() => this.ChooseGovernorateTitleText, ref this._chooseGovernorateTitleText, value);
    }
    #endregion

    #region InfoText
    public string InfoText
    {
        get => this._infoText;
        set => this.Set(() => this.InfoText, ref this._infoText, value);
    }
    #endregion

    #region IsToShowIDDetailsView
    public bool IsToShowIDDetailsView
    {
        get => this._isToShowIDDetailsView;
        set => this.Set(() => this.IsToShowIDDetailsView, ref this._isToShowIDDetailsView, value);
    }
    #endregion

    #region IsToShowIDStaticDetailsView
    public bool IsToShowIDStaticDetailsView
    {
        get => this._isToShowIDStaticDetailsView;
        set => this.Set(() => this.IsToShowIDStaticDetailsView, ref this._isToShowIDStaticDetailsView, value);
    }
    #endregion

    #region IsToShowCityPickerLayout
    public bool IsToShowCityPickerLayout
    {
        get => this._isToShowCityPickerLayout;
        set => this.Set(() => this.IsToShowCityPickerLayout, ref this._isToShowCityPickerLayout, value);
    }
    #endregion

    #region IsToShowDeliveryOptionsLayout
    public bool IsToShowDeliveryOptionsLayout
    {
        get => this._isToShowDeliveryOptionsLayout;
        set => this.Set(() => this.IsToShowDeliveryOptionsLayout, ref this._isToShowDeliveryOptionsLayout, value);
    }
    #endregion

    #region IsToShowDeliveryOptionsStoreLayout
    public bool IsToShowDeliveryOptionsStoreLayout
    {
        get => this._isToShowDeliveryOptionsStoreLayout;
        set => this.Set(() => this.IsToShowDeliveryOptionsStoreLayout, ref this._isToShowDeliveryOptionsStoreLayout, value);
    }
    #endregion

    #region IsToOBPaymentOptionsLayout
    public bool IsToOBPaymentOptionsLayout
    {
        get => this._isToOBPaymentOptionsLayout;
        set => this.Set(() => this.IsToOBPaymentOptionsLayout, ref this._isToOBPaymentOptionsLayout, value);
    }
    #endregion

    #region IsToShowEsimLayout

    public bool IsToShowEsimLayout
    {
        get => this._isToShowEsimLayout;
        set => this.Set(() => this.IsToShowEsimLayout, ref this._isToShowEsimLayout, value);
    }
    #endregion

    #region HomeDeliveryText
    public string HomeDeliveryText
    {
        get => this._homeDeliveryText;
        set => this.Set(() => this.HomeDeliveryText, ref this._homeDeliveryText, value);
    }
    #endregion

    #region StorePickupText
    public string StorePickupText
    {
        get => this._storePickupText;
        set => this.Set(() => this.StorePickupText, ref this._storePickupText, value);
    }
    #endregion

    #region HomeDeliveryImage
    public string HomeDeliveryImage
    {
        get => this._homeDeliveryImage;
        set => this.Set(() => this.HomeDeliveryImage, ref this._homeDeliveryImage, value);
    }
    #endregion

    #region StorePickupImage
    public string StorePickupImage
    {
        get => this._storePickupImage;
        set => this.Set(() => this.StorePickupImage, ref this._storePickupImage, value);
    }
    #endregion

    #region CityPlaceholder
    public string CityPlaceholder
    {
        get => this._cityPlaceholder;
        set => this.Set(() => this.CityPlaceholder, ref this._cityPlaceholder, value);
    }
    #endregion

    #region SelectedCity
    /// <summary>
    /// Null is stored but has no further effect. A non-null value marks a city as chosen, shows its
    /// ItemName as the placeholder and republishes the delivery address through UpdateSelectedCity.
    /// </summary>
    public City SelectedCity
    {
        get => this._selectedCity;
        set
        {
            this.Set(() => this.SelectedCity, ref this._selectedCity, value);
            if (value != null)
            {
                this.CityHasBeenSelected = true;
                this.CityPlaceholder = this.SelectedCity.ItemName;
                this.UpdateSelectedCity();
            }

        }
    }
    #endregion

    #region CityHasBeenSelected
    public bool CityHasBeenSelected
    {
        get => this._cityHasBeenSelected;
        set => this.Set(() => this.CityHasBeenSelected, ref this._cityHasBeenSelected, value);
    }
    #endregion

    #region RemoveImageButtonText
    public string RemoveImageButtonText
    {
        get => this._removeImageButtonText;
        set => this.Set(() => this.RemoveImageButtonText, ref this._removeImageButtonText, value);
    }
    #endregion

    #region CollectionCities
    public FastObservableCollection<City> CollectionCities
    {
        get => this._collectionCities;
        set => this.Set(() => this.CollectionCities, ref this._collectionCities, value);
    }
    #endregion

    #region OBViewYourOrderText
    public string OBViewYourOrderText
    {
        get => this._oBViewYourOrderText;
        set => this.Set(() => this.OBViewYourOrderText, ref this._oBViewYourOrderText, value);
    }
    #endregion

    #region OBSubmitText
    public string OBSubmitText
    {
        get => this._oBSubmitText;
        set => this.Set(() => this.OBSubmitText, ref this._oBSubmitText, value);
    }
    #endregion

    #region EANInfoIcon
    public string EANInfoIcon
    {
        get => this._eanInfoIcon;
        set => this.Set(() => this.EANInfoIcon, ref this._eanInfoIcon, value);
    }
    #endregion

    #region EANBoxtitle
    public string EANBoxtitle
    {
        get => this._eanBoxtitle;
        set => this.Set(() => this.EANBoxtitle, ref this._eanBoxtitle, value);
    }
    #endregion

    #region ValidateCustomerResponse
    /// <summary>
    /// Set only after a successful checkout-info call; on Android the order summary view model
    /// receives the same response.
    /// </summary>
    public Matrixx20UserCheckoutResponse ValidateCustomerResponse
    {
        get => this._validateCustomerResponse;
        set
        {
            this.Set(() => this.ValidateCustomerResponse, ref this._validateCustomerResponse, value);
        }
    }
    #endregion

    #region EANBoxSubtitle
    public string EANBoxSubtitle
    {
        get => this._eanBoxSubtitle;
        set => this.Set(() => this.EANBoxSubtitle, ref this._eanBoxSubtitle, value);
    }
    #endregion

    #region EANFormattedLabel
    public OoFormattedText EANFormattedLabel
    {
        get => this._eanFormattedLabel;
        set => this.Set(() => this.EANFormattedLabel, ref this._eanFormattedLabel, value);
    }
    #endregion

    #endregion

    #region Analytics Functions
    /// <summary>
    /// Each logging method pushes one GA4 onboarding event with a step name, step number and
    /// action, plus product, SIM, plan ("PAYG" when no plan is selected) and number type. Later
    /// steps add delivery, payment and value fields. Every method swallows its own exceptions, so
    /// analytics failures do not stop the checkout flow.
    /// </summary>
    public void LogScreenViewedEvent()
    {
        try
        {
            var googleAnalyticsProperties = new Dictionary<string, object>
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Personal Details" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "8" },
                { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType?.title },
                { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.MNPSelectedSimType?.name },
                { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 }
            };

            this._googleAnalyticsService?.PushGA4EventWithProperties(
                Globals.GoogleAnalyticsConstants.Onboarding, googleAnalyticsProperties);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Unlike LogScreenViewedEvent, this reads the product and SIM without null-conditional access,
    /// so a missing one throws and the event is silently skipped; the same holds for the methods
    /// below.
    /// </summary>
    public void LogActionViewOrderEvent()
    {
        try
        {
            var googleAnalyticsProperties = new Dictionary<string, object>
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Personal Details" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "8" },
                { Globals.GoogleAnalyticsConstants.Action, "View Order Tapped" },
                { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.MNPSelectedSimType.name },
                { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 }
            };

            this._googleAnalyticsService?.PushGA4EventWithProperties(
                Globals.GoogleAnalyticsConstants.Onboarding, googleAnalyticsProperties);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Adds the shared delivery method, so the event reports whatever DeliveryOptionCommand last
    /// stored.
    /// </summary>
    public void LogActionSubmitOrderEvent()
    {
        try
        {
            var googleAnalyticsProperties = new Dictionary<string, object>
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Personal Details" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "8" },
                { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress" },
                { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.MNPSelectedSimType.name },
                { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() }
            };

            this._googleAnalyticsService?.PushGA4EventWithProperties(
                Globals.GoogleAnalyticsConstants.Onboarding, googleAnalyticsProperties);
        }
        catch (Exception)
        {
        }
    }

    public void LogActionVerifyOTPEvent()
    {
        try
        {
            var googleAnalyticsProperties = new Dictionary<string, object>
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Verify OTP" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "9" },
                { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.MNPSelectedSimType.name },
                { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() }
            };

            this._googleAnalyticsService?.PushGA4EventWithProperties(
                Globals.GoogleAnalyticsConstants.Onboarding, googleAnalyticsProperties);
        }
        catch (Exception)
        {
        }
    }

    public void LogActionStartPaymentEvent()
    {
        try
        {
            var googleAnalyticsProperties = new Dictionary<string, object>
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Payment Option Start" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "10" },
                { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.MNPSelectedSimType.name },
                { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() }
            };

            this._googleAnalyticsService?.PushGA4EventWithProperties(
                Globals.GoogleAnalyticsConstants.Onboarding, googleAnalyticsProperties);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Revenue is the selected plan's cart price, which is null when no plan specification exists.
    /// The lifetime-value constant is chosen by whether the product's redirection key is "PREPAID",
    /// and the purchase value is checkoutValue.
    /// </summary>
    public void LogActionSuccessPaymentEvent(string cardType)
    {
        try
        {
            var googleAnalyticsProperties = new Dictionary<string, object>
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Order Success" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "12" },
                { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.MNPSelectedSimType.name },
                { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() },
                { Globals.GoogleAnalyticsConstants.PaymentOption, cardType },
                { Globals.GoogleAnalyticsConstants.CurrencyCode, "OMR" },
                { Globals.GoogleAnalyticsConstants.Revenue, OnBoardingDataManager.Instance.SelectedPlanSpecification?.submitCart?.Price },
                { Globals.GoogleAnalyticsConstants.LifetimeValue, OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "PREPAID" ? Globals.GoogleAnalyticsConstants.PrepaidAmountLTV : Globals.GoogleAnalyticsConstants.PostpaidAmountLTV },
                { Globals.GoogleAnalyticsConstants.PurchaseValue, checkoutValue },
                { Globals.GoogleAnalyticsConstants.IsLifetimeValue, "Yes" }
            };

            this._googleAnalyticsService?.PushGA4EventWithProperties(
                Globals.GoogleAnalyticsConstants.Onboarding, googleAnalyticsProperties);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Step 13 records the card type (empty when null) and fills Revenue with the same
    /// PREPAID-keyed lifetime-value choice as the success event.
    /// </summary>
    public void LogActionFailurePaymentEvent(string cardType)
    {
        try
        {
            var googleAnalyticsProperties = new Dictionary<string, object>
            {
                { Globals.GoogleAnalyticsConstants.StepName, "Order Failure" },
                { Globals.GoogleAnalyticsConstants.StepNumber, "13" },
                { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                { Globals.GoogleAnalyticsConstants.SimName, OnBoardingDataManager.Instance.MNPSelectedSimType.name },
                { Globals.GoogleAnalyticsConstants.PlanName, OnBoardingDataManager.Instance.SelectedPlanSpecification?.planName ?? "PAYG" },
                { Globals.GoogleAnalyticsConstants.MobileNumberType, OnBoardingDataManager.Instance.SelectedNumberVanityTypeGA4 },
                { Globals.GoogleAnalyticsConstants.DeliveryOption, OnBoardingDataManager.Instance.DeliveryMethod.ToString() },
                { Globals.GoogleAnalyticsConstants.PaymentOption, cardType ?? "" },
                { Globals.GoogleAnalyticsConstants.CurrencyCode, "OMR" },
                { Globals.GoogleAnalyticsConstants.Revenue, OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "PREPAID" ? Globals.GoogleAnalyticsConstants.PrepaidAmountLTV : Globals.GoogleAnalyticsConstants.PostpaidAmountLTV }
            };

            this._googleAnalyticsService?.PushGA4EventWithProperties(
                Globals.GoogleAnalyticsConstants.Onboarding, googleAnalyticsProperties);
        }
        catch (Exception)
        {
        }
    }
    #endregion

    #region MessengerKeys


    /// <summary>
    /// nameof makes each value equal to its member name; for example, Email holds "Email". These
    /// are the kinds of keys that AddFormField and ValidateModel compare with rule targets.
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
    /// Channel names for messenger traffic used in this class. NavigateToGenericSuccessPage is
    /// written as a literal with the same text as its name, and the others come from nameof.
    /// </summary>
    public static class OBUserCheckOutMessengerKeys
    {
        public const string CheckoutSummaryNavigation = nameof(CheckoutSummaryNavigation);
        public const string ToggleLoading = nameof(ToggleLoading);
        public const string InstallESim = nameof(InstallESim);
        public const string WJb3KjRVsReq = nameof(WJb3KjRVsReq);
        public const string NavigateToGenericSuccessPage = "NavigateToGenericSuccessPage";
    }
    #endregion Messenger Keys

}
