/*
 * Holds strings in a set of independent classes whose names group them as button labels, messages,
 * error texts, unit labels, a line-break string, menu option labels and document type names. It
 * also declares two small holders: one with a single string and one pairing a page key with a
 * boolean flag. Every member is a public auto-property with a getter and setter and no logic, so
 * whatever is assigned, including null or an empty string, is read back unchanged. A new instance
 * starts with every string null and the one bool false until a caller sets them. No class
 * references another and no state is shared, so each instance keeps its own values.
 */
using System;

namespace Selfcare.PCL.CymevikData.Domain
{
    /// <summary>
    /// Represents a list of button labels.
    /// </summary>
    public class BtnLabel
    {
       
        /// <summary>
        /// Local data button label.
        /// </summary>
        public string LocalData { get; set; }
        /// <summary>
        /// International Data button label.
        /// </summary>
        public string IntlData { get; set; }

        /// <summary>
        /// OnBoarded entry point.
        /// </summary>
        public string OnboardingEntryPoint { get; set; }
        /// <summary>
        /// Like every property in this class, this is an auto-property with no validation. It reads
        /// back exactly what was last assigned and stays null on a new instance until set.
        /// </summary>
        public string SwitchToCymevik { get; set; }
        public string QuickLogin { get; set; }
        public string PortIn { get; set; }
        /// <summary>
        /// NumberTransfer and PortIn are separate properties, so each needs its own value.
        /// </summary>
        public string NumberTransfer { get; set; }
        public string Signup { get; set; }
        public string Buy { get; set; }
        public string Migrate { get; set; }
        public string Allow { get; set; }
        public string Ok { get; set; }
        public string Cancel { get; set; }
        public string StopAutoRenewal { get; set; }
        public string EnableAutoRenewal { get; set; }
        /// <summary>
        /// Recharge, RechargeButtonTitle and RechargeMore are three independent properties, so
        /// assigning one leaves the others null or unchanged.
        /// </summary>
        public string Recharge { get; set; }
        /// <summary>
        /// PayNow and PayNowButtonTitle are separate properties, so a value set on one is not seen
        /// through the other.
        /// </summary>
        public string PayNow { get; set; }
        /// <summary>
        /// ChoosePlan, ChooseAnotherPlan, ChooseANewPlan and NewPlan each hold their own value, and
        /// none falls back to another when null.
        /// </summary>
        public string ChoosePlan { get; set; }
        public string ActivateNow { get; set; }
        public string Data { get; set; }
        public string Voice { get; set; }
        public string Digital { get; set; }
        public string Sms { get; set; }
        public string Roaming { get; set; }
        public string KnowMore { get; set; }
        /// <summary>
        /// SignUp differs from Signup above only by letter case. C# identifiers are case-sensitive,
        /// so these are two properties and setting one leaves the other unchanged.
        /// </summary>
        public string SignUp { get; set; }
        public string En { get; set; }
        public string Ar { get; set; }
        public string Login { get; set; }
        public string GetTheNewShababiah { get; set; }
        public string CreateAccount { get; set; }
        public string Continue { get; set; }
        public string FindYourNumber { get; set; }
        public string Customize { get; set; }
        public string Daily { get; set; }
        public string Weekly { get; set; }
        public string Monthly { get; set; }
        public string Save { get; set; }
        public string GetPinCode { get; set; }
        public string CreateNewAccountLogin { get; set; }
        /// <summary>
        /// CreateNewAccountLogin and CreateNewAccountNext are independent strings, so each must be
        /// assigned separately.
        /// </summary>
        public string CreateNewAccountNext { get; set; }
        public string UploadDocument { get; set; }
        public string OpenHome { get; set; }
        /// <summary>
        /// Proceed, ProceedBtn and ProceedSelectedLocation are three separate properties, so a
        /// value set on one does not fill the others.
        /// </summary>
        public string Proceed { get; set; }
        public string ChooseAnotherPlan { get; set; }
        public string ReviewAddons { get; set; }
        public string Checkout { get; set; }
        public string CheckoutPay { get; set; }
        public string SaveCheckout { get; set; }

        public string BookCheckout { get; set; }
       
        public string ConfirmOrder { get; set; }
        public string PlanDetails { get; set; }
        /// <summary>
        /// IWantThis and IWantThisPlan are separate, so each keeps its own value.
        /// </summary>
        public string IWantThis { get; set; }
        public string IWantThisPlan { get; set; }
        public string PayAsYouGo { get; set; }
        public string RestartConfiguration { get; set; }
        public string SeeAllPrepaid { get; set; }
        public string International { get; set; }
        public string Local { get; set; }
        public string Recurring { get; set; }
        public string OneTime { get; set; }
        public string Nonstop { get; set; }
        public string ConfirmContinue { get; set; }
        public string ScanDocument { get; set; }
        public string ScanResultAllOk { get; set; }
        public string AddDocManually { get; set; }
        public string Retry { get; set; }
        /// <summary>
        /// PrePaid and PostPaid are independent of PrePaidButtonLabel and PostPaidButtonLabel
        /// further down, so all four must be set for all four to be non-null.
        /// </summary>
        public string PrePaid { get; set; }
        public string PostPaid { get; set; }
        public string Close { get; set; }
        public string Open { get; set; }
        public string ActivatePlan { get; set; }
        public string Resubscribe { get; set; }
        public string InvoicesButtonTitle { get; set; }
        public string PayNowButtonTitle { get; set; }
        public string PaymentHistory { get; set; }
        public string UseVoucher { get; set; }
        /// <summary>
        /// CymevikRedemptions and RedeemBtnTitle are separate properties, so neither reads through
        /// to the other.
        /// </summary>
        public string CymevikRedemptions { get; set; }
        public string PDF { get; set; }
        public string EditProfile { get; set; }
        public string CheckNecessaryDocuments { get; set; }
        public string BookAppointment { get; set; }
        public string PayDeposit { get; set; }
        public string Change { get; set; }
        public string ChangeCreditLimit { get; set; }
        public string NewAddon { get; set; }
        public string NewPlan { get; set; }
        public string UpgradePlan { get; set; }
        public string Renew { get; set; }
        public string MoreInformation { get; set; }
        public string ShahryMixPlan { get; set; }
        public string ShababiahMixPlan { get; set; }
        public string BuildPlanLater { get; set; }
        public string LearnMore { get; set; }
        /// <summary>
        /// ChooseANewPlan is distinct from ChoosePlan and ChooseAnotherPlan above, and it stays
        /// null until assigned.
        /// </summary>
        public string ChooseANewPlan { get; set; }

        //BYOP
        public string IHaveAPrebookedNumber { get; set; }
        public string Yes { get; set; }
        public string No { get; set; }
        public string ChooseAnotherContract { get; set; }
        public string ViewDetails { get; set; }
        public string AddMore { get; set; }
        public string AddPurchase { get; set; }

        public string SelectLocation { get; set; }
        public string Update { get; set; }
        public string UpdateLater { get; set; }
        public string Submit { get; set; }
        public string UpdateNow { get; set; }
        public string Explore { get; set; }
        /// <summary>
        /// BackToHome, Home, GoToHomeButtonText, GoToHomeButtonTextSmall and GotoHomePage are five
        /// independent strings. Filling one leaves the other four as they were.
        /// </summary>
        public string BackToHome { get; set; }
        public string BuyAnAddon { get; set; }
        public string BuyAPlan { get; set; }
        public string RechargeButtonTitle { get; set; }
        public string GoToHomeButtonText { get; set; }
        public string LetsGoButtonText { get; set; }
        /// <summary>
        /// GoToHomeButtonTextSmall is its own property, and nothing here derives it from
        /// GoToHomeButtonText.
        /// </summary>
        public string GoToHomeButtonTextSmall { get; set; }
        public string Manage { get; set; }
        public string UpgradeNow { get; set; }
        public string VisitEshop { get; set; }
        public string Home { get; set; }
        public string RecommendedButtonTitle { get; set; }

        public string CorporateUser { get; set; }
        public string IndividualUser { get; set; }
        public string RegisterNow { get; set; }
        public string ResendButton { get; set; }
        public string GotoHomePage { get; set; }
        public string Back { get; set; }
        public string TrackOrder { get; set; }

        /// <summary>
        /// LocalBtn, GCCBtn and WorldBtn are separate from Local and International above, so each
        /// pair is assigned independently.
        /// </summary>
        public string LocalBtn { get; set; }
        public string GCCBtn { get; set; }
        public string WorldBtn { get; set; }
        public string ChangePlanBtn { get; set; }
        public string ProceedBtn { get; set; }
        public string ContinueShoppingBtn { get; set; }
        /// <summary>
        /// RemoveBtn, Remove and Delete are three independent properties.
        /// </summary>
        public string RemoveBtn { get; set; }
        public string CancelOrder { get; set; }

        public string RaiseTicket { get; set; }
        /// <summary>
        /// PostPaidButtonLabel is distinct from PostPaid, and the same holds for PrePaidButtonLabel
        /// and PrePaid.
        /// </summary>
        public string PostPaidButtonLabel { get; set; }
        public string TouristPack { get; set; }
        public string PrePaidButtonLabel { get; set; }
        public string ViewAllButtonLabel { get; set; }
        public string BuildNowButtonLabel { get; set; }
        public string ShowOrder { get; set; }
        public string View { get; set; }
        public string Activate { get; set; }
        public string Delete { get; set; }
        public string AddToCart { get; set; }
        public string Add { get; set; }
        public string Edit { get; set; }
        public string CreateCompanyProfile { get; set; }

        public string BackToChangePlan { get; set; }
        public string CreateNewCompany { get; set; }
        public string SubmitTicket { get; set; }
        public string OrderNow { get; set; }
        public string Remove { get; set; }

        /// <summary>
        /// ProceedSelectedLocation is independent of Proceed and ProceedBtn, and it is null until
        /// set.
        /// </summary>
        public string ProceedSelectedLocation { get; set; }

        public string Send { get; set; }

        public string Next { get; set; }
        public string OptOutBtnTitle { get; set; }
        //Illion
        public string ScanYourId { get; set; }
        /// <summary>
        /// ScanYourId, ScanYourIdButtonText and ScanYourPassportButtonText each hold their own
        /// value.
        /// </summary>
        public string ScanYourIdButtonText { get; set; }
        public string ScanYourPassportButtonText { get; set; }
        public string PassportGCCBtnTitle { get; set; }
        public string PassportWorldBtnTitle { get; set; }
        public string PassportInflightBtnTitle { get; set; }
        public string EnableBtnTitle { get; set; }
        /// <summary>
        /// RedeemBtnTitle stays null until assigned, like every other property here.
        /// </summary>
        public string RedeemBtnTitle { get; set; }

        /// <summary>
        /// Subscribe autopay button label.
        /// </summary>
        public string SubscribeAutoPayBtn { get; set; }
        /// <summary>
        /// UpdateInfoBtn, Update, UpdateNow and UpdateLater are four independent properties.
        /// </summary>
        public string UpdateInfoBtn { get; set; }
        public string ManageAutoPay { get; set; }
        public string EShop { get; set; }
        public string VerifySimCard { get; set; }
        public string RechargeMore { get; set; }
        /// <summary>
        /// VerifyButtonTitle and VerifySimCard are separate strings, so setting one does not set
        /// the other.
        /// </summary>
        public string VerifyButtonTitle { get; set; }
    }

    /// <summary>
    /// Represents the numbered list of messages relevant to the application.
    /// </summary>
    public class Msg
    {
        /// <summary>
        /// Like BtnLabel, this class only stores strings. It does no formatting or combining, and
        /// each property is null until assigned.
        /// </summary>
        public string ChangeLanguage { get; set; }
        public string KeepNumberInsuccess { get; set; }
        public string KeepNumberInsuccessDescription { get; set; }
        public string KeepNumberInsuccessInfo { get; set; }
        public string KeepNumberSuccess { get; set; }
        public string PortedNumberSuccess { get; set; }
        public string PortedNumberDescription { get; set; }
        public string PinCodeSuccess { get; set; }

        public string BlinkFrontSplashMessage { get; set; }
        public string BlinkBackSplashMessage { get; set; }
        public string BlinkFrontCardInstructions { get; set; }
        public string BlinkBackCardInstructions { get; set; }
        public string NewAddedAddons { get; set; }
        public string CheckAddonsUsage { get; set; }
        public string NewAddedPlan { get; set; }
        public string CheckPlanUsage { get; set; }
        public string CloseConfirmationDialogMessage { get; set; }
        public string BillingCycleUpdated { get; set; }
        public string NoAddonsSelected { get; set; }
        public string NoBYOPsToShow { get; set; }
        public string CancelBundleMessage { get; set; }
        /// <summary>
        /// CancelBundleSuccessMessage is independent of DigitalCancelBundleSuccessMessage below, so
        /// the two can hold different text.
        /// </summary>
        public string CancelBundleSuccessMessage { get; set; }
        public string RenewAddon { get; set; }
        public string RenewAddonSuccess { get; set; }
        public string CancelAddon { get; set; }
        public string CancelAddonSuccess { get; set; }
        public string AutoRenewableAddon { get; set; }
        public string OneTimeAddon { get; set; }
        public string PayAsYouGoDetails { get; set; }
        public string ExperidDocument { get; set; }
        public string RemoveAddonMessage { get; set; }
        public string EtcInformationMessage { get; set; }
        public string UnavailableGpsMessage { get; set; }
        public string AppointmentSuccessfull { get; set; }
        public string ChangeCreditLimitSuccessfull { get; set; }
        public string MigrationInsufficientRechargeAmount { get; set; }
        public string MigrationRechargeError { get; set; }
        public string MigrationPosToPosErrorDescription { get; set; }
        public string MigrationValidateCustomerError { get; set; }
        public string IDExpiryMessage { get; set; }
        public string ManuallyUpdateMessage { get; set; }
        public string PlanPurchaseConfirmation { get; set; }
        public string SuccesfullyUpdateID { get; set; }
        /// <summary>
        /// DiscountedAddOnPurchaseSuccessMessage, AddOnPurchaseSuccessMessage and
        /// DigitalAddOnPurchaseSuccessMessage are three separate properties, and none falls back to
        /// another when null.
        /// </summary>
        public string DiscountedAddOnPurchaseSuccessMessage { get; set; }
        public string RechargeDescriptionText { get; set; }
        public string BuyPlanDescriptionText { get; set; }
        public string CurrentCreditDescriptionText { get; set; }
        /// <summary>
        /// CurrentCreditDescriptionText1 is a separate property from CurrentCreditDescriptionText,
        /// so each needs its own assignment.
        /// </summary>
        public string CurrentCreditDescriptionText1 { get; set; }
        public string RechargeConfirmationMessage { get; set; }
        public string RechargeConfirmationLongMessage { get; set; }
        public string YouHaveEarndScratchCard { get; set; }
        public string CreditDeductionDescriptionText { get; set; }
        public string ScratchCardExpiredMeesaage { get; set; }
        public string AddOnPurchaseSuccessMessage { get; set; }
        public string EbillUpdateMesg { get; set; }
        public string EbillOptOutMesg { get; set; }
        public string DirectDebitIsEnableMsg { get; set; }
        public string VerifyEmailText { get; set; }
        public string CompanySaveSuccess { get; set; }
        public string DocumentSsaveSucces { get; set; }
        /// <summary>
        /// MandatoryDocPromptMessage and MandatoryDocSaveAndUploadMessage are independent, so each
        /// holds its own text.
        /// </summary>
        public string MandatoryDocPromptMessage { get; set; }
        public string FailedDocumentsToUpload { get; set; }
        public string MandatoryDocSaveAndUploadMessage { get; set; }
        public string SelectDeliveryOption { get; set; }
        public string SelectDeliveryAddress { get; set; }
        public string DoYouWantToCancelOrder { get; set; }
        public string DoYouWantToDeletePlan { get; set; }
        public string CartExpired { get; set; }
        public string BYOPTemplateSaved { get; set; }
        public string NumberNotAvailable { get; set; }

        public string BusinessAppointmentBooked { get; set; }
        public string RejectDocumentConfirmMessage { get; set; }
        public string RejectedCommentsQuotes { get; set; }
        public string B2BCustomerSupportText { get; set; }
        public string TicketRaisedSuccessMessage { get; set; }

        //Digital Messages
        public string DeliveryNotAvailable { get; set; }
        /// <summary>
        /// Each Digital-prefixed property here is separate from its unprefixed counterpart above.
        /// For example, DigitalRenewAddonSuccess does not read through to RenewAddonSuccess.
        /// </summary>
        public string DigitalCancelBundleSuccessMessage { get; set; }
        public string DigitalRenewAddonSuccess { get; set; }
        public string DigitalAddOnPurchaseSuccessMessage { get; set; }
        public string DigitalNewAddedPlan { get; set; }
        public string TopMsgAutoPay { get; set; }
        /// <summary>
        /// From here the names mix snake_case and camelCase with the PascalCase above. Reflection
        /// reports each name exactly as declared, so any name-based lookup must match that
        /// spelling.
        /// </summary>
        public string total_outstanding { get; set; }
        public string AddNewCardMsg { get; set; }
        public string RemoveCardMsg { get; set; }
        public string RemoveCardConfirmation { get; set; }
        public string UpdateInfoMsg { get; set; }
        public string SubsriptionConfirmationMsg { get; set; }
        public string GenericMsgOnPurchase { get; set; }
        public string VeltezoDocumentUploadError { get; set; }

        /// <summary>
        /// This is a plain string like the rest, and its long snake_case name is the property name
        /// as written.
        /// </summary>
        public string dialog_purchase_dataplan_changebaseplan_5G { get; set; }

        public string postpaidplan_buyproduct_success { get; set; }

        /// <summary>
        /// emailIDUnavailable and emailIDUnavailableError are separate properties, so each keeps
        /// its own value.
        /// </summary>
        public string emailIDUnavailable { get; set; }

        public string emailIDUnavailableError { get; set; }

        /// <summary>
        /// updateEmailId starts with a lowercase letter, and reflection reports it with that exact
        /// casing.
        /// </summary>
        public string updateEmailId { get; set; }

        //Illion

        public string prepare_your_id { get; set; }
        public string enable_camera_to_scan_ID { get; set; }
        public string scan_both_sides { get; set; }
        public string scan_front_back_wait { get; set; }
        public string facial_verify { get; set; }
        public string camera_enable { get; set; }
        public string validate_personal { get; set; }
        public string pay_online { get; set; }
        public string pay_omani_international { get; set; }
        public string verification_succesful { get; set; }
        /// <summary>
        /// OTP_for_email and emailVerification are independent strings.
        /// </summary>
        public string OTP_for_email { get; set; }
        public string emailVerification { get; set; }
        public string ProccedToScanID { get; set; }
    }

    /// <summary>
    /// Represents the list of error messages related to application.
    /// </summary>
    public class Error
    {
        /// <summary>
        /// Every error text here is a settable string with no checks, so an empty or null value is
        /// stored as given.
        /// </summary>
        public string QPCymevikAccountNumberValidation { get; set; }
        public string VoucherCodeValidation { get; set; }
        public string CannotBeBlank { get; set; }
        /// <summary>
        /// This property holds only text. No digit count is stored in this class.
        /// </summary>
        public string PleaseEnterMinDigits { get; set; }
        public string CymevikNumberValidationMessage { get; set; }
        public string QPCymevikNumberValidation { get; set; }
        public string GeneralNumberValidationMessage { get; set; }
        public string ValidationInvalidUsername { get; set; }
        /// <summary>
        /// ValidationInvalidEmptyPassword is independent of B2BValidationInvalidEmptyPassword
        /// further down, and the same holds for the confirm-password pair.
        /// </summary>
        public string ValidationInvalidEmptyPassword { get; set; }
        public string ValidationInvalidConfirmPassword { get; set; }
        public string ValidationInvalidEmail { get; set; }
        /// <summary>
        /// Oops, GenericError and SomethingWentWrong are three separate properties, and none
        /// substitutes for another when null.
        /// </summary>
        public string Oops { get; set; }
        public string PinCodeIncorrect { get; set; }
        public string PinCodeVerificationFailed { get; set; }

        /// <summary>
        /// ValidationEmpty and ValidationInvalid are separate from the field-specific
        /// ValidationInvalid* properties below.
        /// </summary>
        public string ValidationEmpty { get; set; }
        public string ValidationInvalid { get; set; }
        public string AgeValidation { get; set; }
        public string DocumentExpiryValidation { get; set; }
        public string BlinkInvalidScan { get; set; }
        public string NoRecordForSearch { get; set; }
        public string CouldNotSubscribeBundles { get; set; }
        public string EmailNotConfigured { get; set; }
        public string AlreadySubscribed { get; set; }

        public string GenericError { get; set; }
        public string MigrationFailedMessage { get; set; }
        public string ValidationInvalidVoucherCode { get; set; }
        public string ValidationEmptyVoucherCode { get; set; }
        public string SomethingWentWrong { get; set; }
        public string ValidationInvalidFirstName { get; set; }
        public string ValidationInvalidLastName { get; set; }
        public string ValidationInvalidTitle { get; set; }
        public string ValidationInvalidTermsAndConditions { get; set; }
        public string ValidationInvalidCompanyName { get; set; }
        public string ValidationInvalidCompanyRegistrationNumber { get; set; }
        public string ValidationInvalidIndustryType { get; set; }
        public string ValidationInvalidCompanyClass { get; set; }
        public string ValidationInvalidSegment { get; set; }
        public string ValidationInvalidCity { get; set; }
        public string ValidationInvalidPOBox { get; set; }
        public string ValidationInvalidPCCode { get; set; }
        public string ValidationInvalidCRNExpiryDate { get; set; }
        public string InvalidCRN { get; set; }
        public string B2BValidationInvalidPhoneNumber { get; set; }

        public string ValidationInvalidPlanName { get; set; }
        public string ValidationForNumberSelectionForPlan { get; set; }
        public string FileFormatNotSupported { get; set; }
        public string CartMaximumNumberCountReached { get; set; }

        public string ValidationContractPeriod { get; set; }

        public string BYOPMaxCountReached { get; set; }

        public string ChangePlanFailed { get; set; }

        public string NumberReservationFailed { get; set; }

        public string DocUplaodErrorMessage { get; set; }
        public string StorePickupInformationIsMandatory { get; set; }

        /// <summary>
        /// B2BValidationInvalidConfirmPassword is separate from ValidationInvalidConfirmPassword
        /// and PasswordsNeedToMatch, so all three can differ.
        /// </summary>
        public string B2BValidationInvalidConfirmPassword { get; set; }
        public string B2BValidationInvalidEmptyPassword { get; set; }

        public string ValidationAlphabetCompanyName { get; set; }

        public string StorePickupIsNotAvailble { get; set; }

        public string EmailNotVerified { get; set; }

        public string DocumentUploadSizeIsMoreTheLimit { get; set; }

        public string InvalidOTP { get; set; }

        public string ChooseNumberToProceed { get; set; }

        public string ValidationCompanyNameLength { get; set; }
        public string ValidationCRNLength { get; set; }
        public string CRNInValidCharacters { get; set; }

        /// <summary>
        /// PasswordsNeedToMatch stores text only, and no comparison of passwords happens in this
        /// class.
        /// </summary>
        public string PasswordsNeedToMatch { get; set; }
        public string YourPasswordNeedsToBeStrong { get; set; }

        public string TechnologiesNotAvailable { get; set; }
       
        //Date Selection Validation message alert
        public string DateSelectValidationMsg { get; set; }
        //Payment Type Selection Validation msg alert
        public string SelectPaymentTypeValidationMsg { get; set; }
        //Payment Default Card Validation msg alert
        public string DefaultCardSelectValidationMsg { get; set; }
        /// <summary>
        /// This property uses mixed snake_case, and reflection reports the name exactly as written.
        /// </summary>
        public string Track_ticket_no_data_message { get; set; }

        //App Error
        public string NFCNotSupportedErrorMsg { get; set;}
    }

    /// <summary>
    /// Represents the list of cost measuring units relevant in the application.
    /// </summary>
    public class Unit
    {
        /// <summary>
        /// Label for Gigabytes(GB) unit.
        /// </summary>
        public string GB { get; set; }
        /// <summary>
        /// Label for Terabytes(TB) unit.
        /// </summary>
        public string TB { get; set; }
        /// <summary>
        /// Label for Megabytes(MB) unit.
        /// </summary>
        public string MB { get; set; }
        /// <summary>
        /// Label for Minutes(Min) unit.
        /// </summary>
        public string Min { get; set; }
        /// <summary>
        /// Label for Short Message Service(SMS) unit.
        /// </summary>
        public string SMS { get; set; }

        /// <summary>
        /// PlanSMS is independent of SMS above, so each must be assigned.
        /// </summary>
        public string PlanSMS { get; set; }
        /// <summary>
        /// MONTH is a separate property from the shorter unit names that follow.
        /// </summary>
        public string MONTH { get; set; }
        public string Da { get; set; }
        public string We { get; set; }
        public string Mo { get; set; }
        /// <summary>
        /// Bz_mb, Bz_min and Bz_sms are separate from MB, Min and SMS above, so each holds its own
        /// value.
        /// </summary>
        public string Bz_mb { get; set; }
        public string Bz_min { get; set; }
        public string Bz_sms { get; set; }
        /// <summary>
        /// Each *WithValue property is a plain string. This class holds no number and does no
        /// substitution.
        /// </summary>
        public string SecsWithValue { get; set; }

        /// <summary>
        /// GBWithValue, TBWithValue and MBWithValue are separate from GB, TB and MB, so setting a
        /// unit label does not fill its WithValue form.
        /// </summary>
        public string GBWithValue { get; set; }
        public string TBWithValue { get; set; }
        public string MBWithValue { get; set; }
        public string MinWithValue { get; set; }
        /// <summary>
        /// B2BGBWithValue is independent of GBWithValue.
        /// </summary>
        public string B2BGBWithValue { get; set; }
        /// <summary>
        /// NAValue is null on a new instance until assigned, like every property here.
        /// </summary>
        public string NAValue { get; set; }
        //Currency + value
        public string OmrSymbol { get; set; }
        /// <summary>
        /// OmrSymbol, OmrSymbolWithValue and OmrSymbolWithValueForiOS are three independent
        /// strings, and none is derived from another.
        /// </summary>
        public string OmrSymbolWithValue { get; set; }
        public string OmrSymbolWithValueForiOS { get; set; }
    }
    /// <summary>
    /// This class holds a single settable string. A new instance has it null, and any assigned
    /// text, including an empty string, is returned unchanged.
    /// </summary>
    public class SpecialChar
    {
        //Line Break
        public string LineBreak { get; set; }

    }
    /// <summary>
    /// This class is independent of BtnLabel. Its Home and Roaming are separate from the same-named
    /// properties there, so each class needs its own values.
    /// </summary>
    public class StickyMenuOptionLabel
    {
        /// <summary>
        /// Each of these properties is an unvalidated string, null until assigned.
        /// </summary>
        public string More { get; set; }
        public string MyPlan { get; set; }
        public string Home { get; set; }
        public string Nojoom { get; set; }
        public string CallHistory { get; set; }
        public string Roaming { get; set; }
        public string CreditTransfer { get; set; }
        public string SpecialOffers { get; set; }
        public string Gifts { get; set; }
        public string Shop { get; set; }
    }


    /// <summary>
    /// This class holds four strings, one per named document kind.
    /// </summary>
    public class DocumentType
    {
        public string OmaniIDCard { get; set; }
        public string OmaniResidentCard { get; set; }
        public string Passport { get; set; }
        /// <summary>
        /// OmaniResidentID and OmaniResidentCard are separate properties, so each holds its own
        /// value.
        /// </summary>
        public string OmaniResidentID { get; set; }
    }

    /// <summary>
    /// This class wraps one string property, and nothing in the class reads or transforms it.
    /// </summary>
    public class ProcData
    {
        /// <summary>
        /// iString is null on a new instance and holds whatever is assigned, including an empty
        /// string.
        /// </summary>
        public string iString { get; set; }
    }

    #region Skip Mandatory Document
    /// <summary>
    /// This class pairs a string key with a flag. The two properties are independent, so assigning
    /// PageKey does not change IsFirstPageView.
    /// </summary>
    public class Page
    {
        /// <summary>
        /// No format or uniqueness is enforced, so null, empty or repeated keys are all accepted.
        /// </summary>
        public string PageKey { get; set; }

        /// <summary>
        /// A bool auto-property defaults to false, so a new Page reports false here until a caller
        /// sets it to true.
        /// </summary>
        public bool IsFirstPageView { get; set; }
    }
    #endregion
}
