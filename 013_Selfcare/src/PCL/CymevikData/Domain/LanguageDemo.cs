/*
 * Defines a tree of plain data classes that hold strings, with Language at the root and Title
 * nesting ProductType, OnBoardingTitle and AfterSalesTitle. No class here has logic, a constructor
 * or initializers, so every string and every nested object stays null until a caller assigns it. A
 * deep read such as language.Title.OnBoarding.ESIM needs both Title and OnBoarding to be set
 * first, or it throws NullReferenceException. Members are told apart only by their names, so any
 * code that looks them up by name depends on their exact spelling and casing.
 */
namespace Selfcare.PCL.CymevikData.Domain
{
    /// <summary>
    /// Root object: each property holds a whole group object, not a string. Nothing here assigns
    /// them, so Title, Placeholder and SpinnerTitles start as null and each group must be set on
    /// its own.
    /// </summary>
    public class Language
    {
		public Title Title { get; set; }
		public Placeholder Placeholder { get; set; }
		public SpinnerTitles SpinnerTitles { get; set; }
		public Label Label { get; set; }
		public BtnLabel BtnLabel { get; set; }
		public Msg Msg { get; set; }
		public Error Error { get; set; }
		public Unit Unit { get; set; }
		public SpecialChar SpecialChar { get; set; }

	    public StickyMenuOptionLabel StickyMenuOptionLabel { get; set; }

		/// <summary>
		/// This property has the type DocumentType, while Placeholder.DocumentType further down is
		/// a string. The two are unrelated members that only share a name.
		/// </summary>
		public DocumentType DocumentType { get; set; }
	}

    /// <summary>
    /// Six independent strings, read through Title.ProductType. A product kind with no property
    /// here has no slot in this model, so adding one means adding a property.
    /// </summary>
    public class ProductType
    {
        public string Data { get; set; }

        public string Voice { get; set; }

        public string Digital { get; set; }

        public string Sms { get; set; }

        public string Roaming { get; set; }

        public string Local { get; set; }
    }

    /// <summary>
    /// Held directly by Language rather than under Title, so it is read as
    /// language.SpinnerTitles.Mr. It is four separate strings, with no list or order a spinner
    /// could enumerate.
    /// </summary>
    public class SpinnerTitles
    {
        public string Mr { get; set; }

        public string Ms { get; set; }

        public string Mrs { get; set; }

        public string Dr { get; set; }
    }

    /// <summary>
    /// Onboarding group, read through Title.OnBoarding. Its names mix all-caps forms such as
    /// CHOOSESIM with Pascal case such as HalaFlexi and PersonalDetails. Each must keep its exact
    /// casing, because C# and any name-based lookup treat differently cased names as different
    /// members.
    /// </summary>
    public class OnBoardingTitle
    {
        public string ENABLELOCATION { get; set; }

        public string ESIMUNAVAILABLE { get; set; }

        public string SHOPHALA { get; set; }

        public string SHOPSHAHRY { get; set; }

        public string SHOPHOME { get; set; }

        public string CHOOSEPRODUCT { get; set; }

        public string CHOOSESIM { get; set; }

        public string ESIM { get; set; }

        public string PHYSICALSIM { get; set; }

        public string PKISIM { get; set; }

        public string ADDAPLAN { get; set; }

        public string STANDARDSIM { get; set; }

        public string ESIMDESC { get; set; }

        public string HALAPLAN { get; set; }

        public string HalaFlexi { get; set; }

        public string HalaData { get; set; }

        public string ADDTHISPLAN { get; set; }

        public string PKISIMDESC { get; set; }

        public string MOBILENUMBER { get; set; }

        public string SEARCHNUMBER { get; set; }

        public string PersonalDetails { get; set; }

        public string CONTACTNUMBER { get; set; }

        public string EMAIL { get; set; }

		public string FULLNAME { get; set; }

        public string IDNUMBER { get; set; }

        public string IDEXPIRYDATE { get; set; }

        public string DATEOFBIRTH { get; set; }

        public string VIEWYOURORDER { get; set; }

        public string VERIFYEMAIL { get; set; }

        /// <summary>
        /// OrderSummary here is separate from Title.OrderSummaryTitle and Title.Summary, so setting
        /// one leaves the other two null.
        /// </summary>
        public string OrderSummary { get; set; }

        public string Items { get; set; }

        public string Total { get; set; }

        public string Upfront { get; set; }

        public string OTPVerification { get; set; }

        public string ENTEREMAILCODE { get; set; }

        public string UploadyourID { get; set; }

        public string IDProof { get; set; }

        public string ScanyouID { get; set; }

        public string DeliveryOption { get; set; }

        public string HomeDelivery { get; set; }

        public string StorePickup { get; set; }

        public string CHOOSEYOURGOVERNORATE { get; set; }

        public string DeliveryDesc { get; set; }

        public string DeliveryDescForStorePickup { get; set; }

        /// <summary>
        /// This holds text only; nothing in this class computes or checks a rate from it.
        /// </summary>
        public string FivePercentVAT { get; set; }

        public string CheckoutTitle { get; set; }

        public string RecommendPlansTitle { get; set; }

        public string PayAsYouGoPlan { get; set; }

        public string CreateAccountTitle { get; set; }

        public string CreateNewAccountTitle { get; set; }

        /// <summary>
        /// ChooseANumberTitle and ChoosePlanTitle here are distinct from Title.ChooseANumber and
        /// Title.ChooseAPlan, so each pair has to be filled separately.
        /// </summary>
        public string ChooseANumberTitle { get; set; }

        public string ChoosePlanTitle { get; set; }

        public string SearchNewNumberTitle { get; set; }

        public string DeliveryTitle { get; set; }

        /// <summary>
        /// AfterSalesTitle also has a SelectAddonTitle. title.OnBoarding.SelectAddonTitle and
        /// title.AfterSales.SelectAddonTitle are separate values, so filling one does not fill the
        /// other.
        /// </summary>
        public string SelectAddonTitle { get; set; }

        public string BlinkFrontTitle { get; set; }

        public string BlinkBackTitle { get; set; }

        public string BlinkResultTitle { get; set; }

        public string MigrateBalancesTitle { get; set; }

        public string MigrateErrorTitle { get; set; }

        public string YourLocationTitle { get; set; }

        public string Notifications { get; set; }

        public string ScanCardTitle { get; set; }

        /// <summary>
        /// Read and written only under this exact name. A name-based mapping that spells the key
        /// any other way leaves it null.
        /// </summary>
        public string ACTVIATESIMUNAVAILABLE { get; set; }
	}

    /// <summary>
    /// After-sales group, read through Title.AfterSales. It is a separate object from OnBoarding,
    /// so a Title can have one of them set while the other is still null.
    /// </summary>
    public class AfterSalesTitle
    {
        public string PlanCheckoutTitle { get; set; }

        public string AddonsCheckoutTitle { get; set; }

        public string MoreAddons { get; set; }

        public string PlanOffersTitle { get; set; }

        public string SelectAddonTitle { get; set; }

        public string DiscountedAddonTitle { get;set; }

        public string RoamingInformationTitle { get;set; }

        public string InvoicesTitle { get;set; }

        public string MoreTitle { get; set; }

        public string MyAccountTitle { get; set; }

        public string IncreaseCreditLimitTitle { get; set; }

        /// <summary>
        /// BillingCycle, BillingHistory and BillPayment are three independent strings with no
        /// shared structure.
        /// </summary>
        public string BillingCycle { get; set; }

        public string CreditLimitTitle { get; set; }

        public string InvoicesDetailsTitle { get; set; }

        public string StoreLocatorTitle { get; set; }

        public string BookAppointment { get; set; }

        public string BillingHistory { get; set; }

        public string BillPayment { get; set; }

        public string SimReplacement { get; set; }
    }

    /// <summary>
    /// Mixes three nested group objects with many flat strings. A flat value such as Title.Checkout
    /// can be read even when the nested groups are null; a nested one such as
    /// Title.AfterSales.MoreTitle cannot.
    /// </summary>
    public class Title
    {
        public ProductType ProductType { get; set; }

        public OnBoardingTitle OnBoarding { get; set; }

        public AfterSalesTitle AfterSales { get; set; }

        public string EntryPageTitle { get; set; }

        public string AppName { get; set; }

        public string HomeViewTitle { get; set; }

        public string NojoomViewTitle { get; set; }

        public string Shortcuts { get; set; }

        public string WarningMessage { get; set; }

        public string Success { get; set; }

        public string KeepMyNumber { get; set; }

        public string WeAreSorry { get; set; }

        /// <summary>
        /// Placeholder also has a VerifyNumber. language.Title.VerifyNumber and
        /// language.Placeholder.VerifyNumber are distinct strings.
        /// </summary>
        public string VerifyNumber { get; set; }

        public string OtpValidation { get; set; }

        /// <summary>
        /// RechargeSuccess and RechargeSuccessTitle further down are two separate properties, so a
        /// value set under one name is not visible through the other.
        /// </summary>
        public string RechargeSuccess { get; set; }

        public string PaymentSuccess { get; set; }

        public string ConfirmYourPlan { get; set; }

        public string CustomizePlanTitle { get; set; }

        public string CreditLimitExceededWarningTitle { get; set; }

        public string PayAsYouGo { get; set; }

        public string ChooseANumber { get; set; }

        public string Checkout { get; set; }

        public string AddonFloatingButtonTitle { get; set; }

        public string CloseConfirmationDialogTitle { get; set; }

        public string MyPlan { get; set; }

        public string PaySecurityDepositTitle { get; set; }

        public string InvoicesEmailTitle { get; set; }

        public string CancelBundleTitleConfirmDialog { get; set; }

        public string RenewAddonTitle { get; set; }

        public string CancelAddonTitle { get; set; }

        public string AutoRenewableAddonTitle { get; set; }

        public string OneTimeAddonTitle { get; set; }

        public string EtcInfoTitle { get; set; }

        public string AllPromotionsTitle { get;set; }
    
        public string ManageSavedCardsTitle { get;set; }

        public string UpdateYourIDDetails { get; set; }

        public string Alert { get;set; }

		public string PurchaseSuccessTitle { get; set; }

		public string RechargeSuccessTitle { get; set; }

        public string RewardedGifts { get; set; }

        public string VasEntertainmentTitle { get; set; }

        public string VasGiftCardTitle { get; set; }

        public string From { get; set; }

        public string To { get; set; }

        public string VasDonationTitle { get; set; }

        public string RequestReceived { get; set; }

        public string AddPlanTitle { get; set; }

        public string SimOnlyTitle { get; set; }

        public string SimAndPlanTitle { get; set; }

        public string BackButtonTitle { get; set; }

        public string ViewPlanTitle { get; set; }

        public string ScanSimCardTitle { get; set; }

        public string NextButtonTitle { get; set; }

        public string BonusButtonTitle { get; set; }

        public string QuickLinks { get; set; }

        public string QuickPaymentTitle { get;set; }

        public string BusinessLandingPageTitle { get; set; }

        public string RegisterBusinessUser { get; set; }

        public string VerifyCredentials { get; set; }

        public string CreateCompanyProfileTitle { get; set; }

        public string CompanyBillingAddressTitle { get; set; }

        public string UploadDocumentsTitle { get; set; }

        public string eShopTitle { get; set; }

        public string DeliveryAddressTitle { get; set; }

        public string NumberSummaryTitle { get; set; }

        public string ValidationAndPaymentTitle { get; set; }

        public string SimDeliveryTitle { get; set; }

        /// <summary>
        /// Distinct from OnBoarding.OrderSummary and from Summary just below, even though all three
        /// relate to order summaries by name.
        /// </summary>
        public string OrderSummaryTitle { get; set; }

        public string Summary { get; set; }

        public string ChooseAPlan { get;set; }

        public string ActivePlans { get; set; }

        public string ManageSavedPlans { get; set; }

        public string ChangePlan { get; set; }

        public string TrackYourOrder { get; set; }

        public string MonitorOrderStatus { get; set; }

        public string RaiseATicket { get; set; }

        public string B2BTrackProgress { get; set; }

        public string B2BTrackCancelled { get; set; }

        public string B2BTrackChecked { get; set; }

        public string B2BTrackEmpty { get; set; }

        public string B2BTrackWarning { get; set; }

        public string B2BTrackStatusIndicator { get; set; }

        public string B2BPhoneNotValidMessage { get; set; }
		
        /// <summary>
        /// These come in pairs: a text and a matching _title member for both activate and
        /// deactivate, four independent strings in all. Setting one does not fill its partner.
        /// </summary>
        public string activate_voice_service_confirmation { get; set; }

        public string deactivate_voice_service_confirmation { get; set; }

        public string activate_voice_service_confirmation_title { get; set; }

        public string deactivate_voice_service_confirmation_title { get; set; }

        /// <summary>
        /// The snake_case members from here on are ordinary auto-properties like the Pascal-case
        /// ones. Their names must stay exactly as written, underscores included, for any lookup by
        /// name.
        /// </summary>
        public string digital_my_order { get; set; }

        public string digial_sim { get; set; }

        public string track_my_order { get; set; }

        public string track_your_sim { get; set; }

        public string digital_enter_mobile { get; set; }
		public string digital_temp_code_text { get; set; }

		public string enter_track_id { get; set; }

        public string digital_enter_sim { get; set; }

        public string digital_order_of { get; set; }

        public string digital_track_order { get; set; }

        public string digital_track_shipping { get; set; }

        public string digital_no_orders_list { get; set; }
        public string dialog_purchase_dataplan_changebaseplan_title { get; set; }
        public string StarzPlayFreeTitle { get; set; }
        public string OrderTracking { get; set; }
    }    

    /// <summary>
    /// Placeholder group, held directly by Language. Several members name similar fields, for
    /// example PhoneNumber, MobileNumber, MobileNumberHolderText, SelectPhoneNumberHolder and
    /// EnterYourMobileNumber. All of them are separate strings, and each must be set on its own.
    /// </summary>
    public class Placeholder
    {
        public string PlaceholderPhoneNumber { get; set; }

        public string PlaceholderUsername { get; set; }

        public string PlaceholderPassword { get; set; }

        public string PlaceholderConfirmPassword { get; set; }

        public string PlaceholderEmail { get; set; }

        public string PlaceholderNewPassword { get; set; }

        public string PinCode { get; set; }

        public string VerifyNumber { get;set; }

        public string Price { get; set; }

        public string MobileNumber { get; set; }

        public string YourEmail { get; set; }

        public string Surname { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A plain string here, unlike the DocumentType-typed property on Language.
        /// </summary>
        public string DocumentType { get; set; }

        public string DocumentId { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string FullNameAdr { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneEmail { get; set; }

        public string Store { get; set; }

        public string AdditionalInfo { get; set; }

        public string LastName { get; set; }

        public string CivilNumber { get; set; }

        public string Nationality { get; set; }

        public string DateOfBirth { get; set; }

        public string ExpireDate { get; set; }

        /// <summary>
        /// IDExpiryDate, ExpireDate, DateOfBirth and CRNExpiryDateHolderText are all plain strings.
        /// The class has no date type or format, only text.
        /// </summary>
        public string IDExpiryDate { get;set; }

        public string InsertCode { get; set; }

        public string DefaultPlaceHolder { get; set; }

        public string AllPlaces { get; set; }

        public string Select { get; set; }

        public string ChooseStore { get; set; }

        public string ChooseService { get; set; }

        public string DatePlaceholder { get; set; }

        public string AppointmentTimePlaceholder { get; set; }
        public string InsertVoucherNumber { get; set; }

		public string POBOXNumber { get; set; }

		public string District { get; set; }

		public string LatLng { get; set; }

        public string WayNumber { get; set; }

		/// <summary>
		/// PhoneMask is also just a string; nothing in this class applies it to any input.
		/// </summary>
		public string PhoneMask { get; set; }
		public string EmailHolderText { get; set; }

        public string MobileNumberHolderText { get; set; }

		public string PasswordHolderText { get; set; }

        public string FirstNameHolderText { get; set; }

		public string LastNameHolderText { get; set; }

		public string ReEnterPasswordHolderText { get; set; }

        public string TitleDefaultSelect { get; set; }

        public string CompanyNameHolderText { get; set; }

        public string CompanyRegistartionNumberHolderText { get; set; }

        public string CRNExpiryDateHolderText { get; set; }

        public string IndustryTypeHolderText { get; set; }

        public string CompanyClassHolderText { get; set; }

		public string SelectCityPlaceHolder { get; set; }

		public string EnterPOBoxPlaceHolder { get; set; }

		public string SelectPCCodePlaceHolder { get; set; }

        public string SearchPlaceHolder { get; set; }

		public string SegmentsHolderText { get; set; }
        /// <summary>
        /// The members below follow the same pattern as the rest. Each one defaults to null, and
        /// adding another needs only one more auto-property.
        /// </summary>
        public string KeywordPlaceHolder { get; set; }
        public string WilayatPlaceHolder { get; set; }
        public string GovernoratePlaceHolder { get; set; }
        public string TelcomAdminPlaceHolder { get; set; }
        public string SelectPhoneNumberHolder { get; set; }
        public string PlanNamePlaceHolder { get; set; }
        public string SelectContractPeriodPlaceHolder { get; set; }
        public string EmailAddress { get; set; }
        public string MapSearchdesc { get; set; }
        public string EnterCRNNumber { get; set; }
        public string EnterYourMobileNumber { get; set; }
        public string EnterWorkOrderNumber { get; set; }



    }
}
