/*
 * Holds a large set of text values as public read-write string properties, plus one
 * string-to-string dictionary, with no methods, constructor logic or validation of its own. Other
 * code fills an instance by assigning properties and later reads them back. The class never
 * derives one value from another, so each property returns exactly the reference last stored in
 * it. Nothing is initialised, so on a freshly constructed instance every property reads null until
 * some caller sets it. There is no static state: each instance is independent, and setting a
 * property on one leaves every other instance untouched.
 */
namespace Selfcare.PCL.CymevikData.Domain
{
    /// <summary>
    /// Not sealed, not partial and without Equals, GetHashCode or ToString overrides. Two instances
    /// holding identical strings therefore still compare unequal with == and Equals, and ToString
    /// returns the type's full name. Only the implicit parameterless constructor exists, so object
    /// initialisers or individual assignments are the only way to populate it. A subclass may add
    /// members but cannot override these properties, since none is virtual.
    /// </summary>
    public class Label
    {
        /// <summary>
        /// Auto-property with no backing logic. On a new Label it reads null, so
        /// label.Welcome.Length throws NullReferenceException until a value is assigned. An empty
        /// string assigned here stays empty and is distinct from null. The same holds for every
        /// string property below; none has a default, fallback or trimming.
        /// </summary>
        public string Welcome { get; set; }
        /// <summary>
        /// LoginWithTheqa and LoginWithUsername are independent slots. Assigning one leaves the
        /// other null or at its old value, so a reader must check the exact member it uses rather
        /// than infer it from its neighbour.
        /// </summary>
        public string LoginWithTheqa { get; set; }
        public string LoginWithUsername { get; set; }
        public string DontHaveAnAccount { get; set; }
        public string CustomerFavorites { get; set; }
        public string SignUpNew { get; set; }
        public string SelectService { get; set; }
        public string ChooseService { get; set; }
        public string NextStep { get; set; }
        public string ChooseSimType { get; set; }
        public string WhichSimType { get; set; }
        public string EnterMobileNumberForSwitch { get; set; }
        public string MNPMobileNumber { get; set; }
        public string MNPMobileNumberDescription { get; set; }
        public string MNPEnterOTP { get; set; }
        public string MNPChooseConnection { get; set; }
        public string CivilNumber { get; set; }
        public string EnterYour9DigitCivilNumber { get; set; }
        public string EnterYourCivilNumber { get; set; }
        public string Authentication { get; set; }
        /// <summary>
        /// Theqa is a separate member from LoginWithTheqa even though one name contains the other.
        /// Reflection lookups such as Type.GetProperty match whole member names, so a value keyed
        /// as Theqa never lands in LoginWithTheqa.
        /// </summary>
        public string Theqa { get; set; }
        public string CVMOfferSuccessMessage { get; set; }
        public string WelcomeToOcymevikAppp { get; set; }
        public string LoginToManageYourConnection { get; set; }
        public string EnterUsername { get; set; }
        public string EnterPassword { get; set; }
        public string EnterPhoneNumber { get; set; }
        public string EnterEmail { get; set; }
        public string EnterPasswordAgain { get; set; }
        public string LoginOrSignup { get; set; }
        public string MoreLinks { get; set; }
        public string Shop { get; set; }
        public string HappyToSeeYou { get; set; }
        public string JustFewThingsToStarted { get; set; }
        /// <summary>
        /// ForgotUsernamePassword, UserNameOrPassword and Forgot each hold a whole string. The
        /// class never joins Forgot with UserNameOrPassword, so any combined text is either stored
        /// whole in one member or assembled by the caller.
        /// </summary>
        public string ForgotUsernamePassword { get; set; }
        public string UserNameOrPassword { get; set; }
        public string Forgot { get; set; }
        public string VpnPopUpLabel { get; set; }
        public string EntryPageSignupLabel { get; set; }
        public string BuyNewSimAndPlan { get; set; }
        public string MigrateYourCymevikNumberToNewPlan { get; set; }
        public string EntryPageLoginLabel { get; set; }
        public string EntryPageLoginWithLogin { get; set; }
        public string UserRegistered { get; set; }
        public string Login { get; set; }
        /// <summary>
        /// Three numbered properties rather than an array or list, so code cannot loop over them by
        /// index. A caller wanting all of them must name each one, and adding a fourth would need a
        /// new property plus every reader updated. Any one of them can be null while the others are
        /// set.
        /// </summary>
        public string LoadingData1 { get; set; }
        public string LoadingData2 { get; set; }
        public string LoadingData3 { get; set; }
        /// <summary>
        /// Each tier is its own string, with no enum, lookup table or ordering here. Mapping a tier
        /// value to BlueTier, SilverTier, GoldTier or PlatinumTier is left to the caller, and an
        /// unrecognised tier gets no fallback from this class.
        /// </summary>
        public string BlueTier { get; set; }
        public string SilverTier { get; set; }
        public string GoldTier { get; set; }
        public string PlatinumTier { get; set; }
        public string Nojoom { get; set; }
        public string GuestWelcomeMessageLabel { get; set; }
        public string GuestWelcomeMessageSubLabel { get; set; }
        public string WelcomeMessageLabel { get; set; }
        public string WelcomeMessageSubLabel { get; set; }
        public string RechargeOffer { get; set; }
        public string FreeData { get; set; }
        public string DataUsed { get; set; }
        /// <summary>
        /// Stored as a string despite the unit in the name, and never parsed here. Arithmetic needs
        /// int.Parse or TryParse by the caller, and comparison as text misleads: under ordinal
        /// ordering "1000" sorts before "500" because '1' precedes '5'.
        /// </summary>
        public string RechargeOfferValueMB { get; set; }
        public string ExpiryDate { get; set; }
        public string Credit { get; set; }
        public string TotalOutstanding { get; set; }
        /// <summary>
        /// MoreInformation, MoreInformationUnderline and MoreInfo further down are three unrelated
        /// storage slots. Nothing keeps them equal, so updating one text leaves the other two as
        /// they were.
        /// </summary>
        public string MoreInformation { get; set; }
        public string MoreInformationUnderline { get; set; }
        public string BonusExtra15 { get; set; }
        public string MyPlans { get; set; }
        public string MyAddons { get; set; }
        public string NewShababiahPlans { get; set; }
        public string DefaultCardNewShababiahTitle { get; set; }
        public string DefaultCardNewShababiahDescription { get; set; }
        public string MorePlans { get; set; }
        public string DefaultCardMorePlansTitle { get; set; }
        public string DefaultCardMorePlansDescription { get; set; }
        public string AddOns { get; set; }
        public string DefaultCardAddonsDescription { get; set; }
        public string AddMoreAddons { get; set; }
        public string ChooseAddon { get; set; }
        public string Promotions { get; set; }
        public string LegalStuff { get; set; }
        public string AlreadyCustomer { get; set; }
        public string MoreInfo { get; set; }
        public string CustomizeYourShababiah { get; set; }
        public string PrivacyPolicyAgreement { get; set; }
        public string RechargeAndBillPayment { get; set; }
        public string BookStoreAppointment { get; set; }
        public string TrackMySIM { get; set; }
        public string Faqs { get; set; }
        public string Directory { get; set; }
        public string NearByStores { get; set; }
        public string TalkToUs { get; set; }
        public string WhatDoYouWant { get; set; }
        public string RegisterWelcomeMessageTitle { get; set; }
        public string RegisterHelperMessage { get; set; }
        public string InsertDetails { get; set; }
        public string SubTitleChoosePlan { get; set; }
        public string SubTitleSpecialAddons { get; set; }
        public string ResendOtp { get; set; }
        public string ResendOtpAlert { get; set; }
        public string InsertOtp { get; set; }
        public string PinCode { get; set; }
        public string PreBookedNumber { get; set; }
        public string DocumentID { get; set; }
        public string DocumentProvidedBefore { get; set; }
        public string YourPreBookedNumber { get; set; }
        public string Extra { get; set; }
        public string CustomizePlanBottomLabel { get; set; }
        public string AutoRenewable { get; set; }
        public string Or { get; set; }
        public string ChooseOneCombination { get; set; }
        public string SubTitlePlansPreference { get; set; }
        public string NoContract { get; set; }
        /// <summary>
        /// TwelveMonthContract and TwentyFourMonthContract hold text only. The class has no numeric
        /// field for a contract length, so a month count such as 12 or 24 cannot be read back from
        /// here as a number.
        /// </summary>
        public string TwelveMonthContract { get; set; }
        public string TwentyFourMonthContract { get; set; }
        public string PortingYourNumber { get; set; }
        public string PortingYourNumberDescription { get; set; }
        public string WhereWillSentSms { get; set; }
        public string PortingYourNumberBottomLabel { get; set; }
        public string CreateNewAccountFormTitle { get; set; }
        public string CreateNewAccountBottomMessageLabel { get; set; }
        public string CodeDidntArrive { get; set; }
        public string AskAnotherHere { get; set; }
        public string EnterTheSixDititCode { get; set; }
        public string WeveSendItTo { get; set; }
        public string SecurityCheck { get; set; }
        public string DocumentImage { get; set; }
        public string NotAvailable { get; set; }
        public string Uploading { get; set; }
        public string Uploaded { get; set; }
        public string DocumentTypes { get; set; }
        public string IdentityDocument { get; set; }
        public string AllFieldsAreMandatory { get; set; }
        public string DearCustomer { get; set; }
        public string AutoRenewCancel { get; set; }
        public string Congratulations { get; set; }
        public string SuccessMessageDailyOffers { get; set; }
        public string WatchOutForDailyOffers { get; set; }
        public string CongratulationNewPlan { get; set; }
        /// <summary>
        /// CongratulationsSmall is independent of Congratulations above and of CongratsLabel and
        /// CongratsTextLabel later. Assigning any one of them sets only that member; the others
        /// stay null or keep their earlier value.
        /// </summary>
        public string CongratulationsSmall { get; set; }
        public string ThisIsYourNewShahryNumber { get; set; }
        public string ThisIsYourNewShababiahNumber { get; set; }
        public string MigrationMessage { get; set; }
        public string ThisIsYourNewNumber { get; set; }
        public string WeWillPortYourNumber { get; set; }
        public string AsSoonAsPossible { get; set; }
        public string CongratulationDescriptionPortingNumber { get; set; }
        public string CongratulationDescription { get; set; }
        public string AttentionTitle { get; set; }
        public string AttentionDescription { get; set; }
        public string CreditLimitWarningDescription { get; set; }
        public string DepositsTitle { get; set; }
        public string Search { get; set; }
        public string SilverToBuy { get; set; }
        public string MoreNumbers { get; set; }
        public string NumbersReservedDuring { get; set; }
        public string Book { get; set; }
        public string KeepCurrentNumber { get; set; }
        public string SelectNewNumber { get; set; }
        public string OurSuggestion { get; set; }
        public string SearchOtherSeq { get; set; }
        public string SearchOtherNumbers { get; set; }
        public string IncludingNumbers { get; set; }
        public string DeliveryViewTitleLabel { get; set; }
        public string DeliveryViewSubtitleLabel { get; set; }
        public string ExpandbleTitleViewAddress { get; set; }
        public string ExpandbleTitleViewBook { get; set; }
        public string DeliveriInfoLabel { get; set; }
        public string AlmostDone { get; set; }
        public string PleaseValidateChoicesLabel { get; set; }
        public string WhilePortabilityProcessedLabel { get; set; }
        public string MyNumberLabel { get; set; }
        public string NumberToBePortedLabel { get; set; }
        public string PlanLabel { get; set; }
        public string BYOPPlanLabel { get; set; }
        public string ByopLabel { get; set; }
        public string ShahryMixplanLabel { get; set; }
        public string ShababiahMixplanLabel { get; set; }
        public string ContractPlanAndExtrasLabel { get; set; }
        public string AddonsLabel { get; set; }
        public string PaymentSummary { get; set; }
        public string CreditBalance { get; set; }
        public string CreditDebit { get; set; }
        public string PayWith { get; set; }
        public string UseAnotherCard { get; set; }
        public string UseCreditDebitCard { get; set; }
        public string Subtotal { get; set; }
        public string Balance { get; set; }
        public string FromCreditBalance { get; set; }
        public string Estore { get; set; }
        public string DeliveryDetailsLabel { get; set; }
        public string MonthlyCharges { get; set; }
        public string TotalCostLabel { get; set; }
        public string TotalChargesLabel { get; set; }
        public string SelectPaymentMethodLabel { get; set; }
        public string BeforeAgreeWithTermsLabel { get; set; }
        public string IAgreeWithTermsAndConditions { get; set; }
        public string AgreeWithTermsAndConditions { get; set; }
        public string IAgreeWithPrivacyStatement { get; set; }
        /// <summary>
        /// TermsAndConditions is one of several terms-named members, along with TermsandCondition,
        /// TermsAndCondition, SimTermsandCondition, RegisterTermsAndConditions and
        /// ESIMTermsAndConditions. Each is stored separately, and only exact-name access keeps them
        /// apart.
        /// </summary>
        public string TermsAndConditions { get; set; }
        public string PrivacyStatement { get; set; }
        public string SilverNumber { get; set; }
        public string PayLater { get; set; }
        public string Address { get; set; }
        public string Name { get; set; }
        public string Contact { get; set; }
        public string Street { get; set; }
        public string AppointmentBooked { get; set; }
        public string MyNumberSilver { get; set; }
        public string StillNotconvinced { get; set; }
        public string PayAsYouGoInfo { get; set; }
        public string OptimizeText { get; set; }
        public string SwipeNearPricesText { get; set; }
        public string CustomizeText { get; set; }
        public string EditCustomText { get; set; }
        public string ChooseDocType { get; set; }
        public string ScanProcess { get; set; }
        public string AutoScanDoc { get; set; }
        public string BasePlan { get; set; }
        public string PlanDetails { get; set; }
        public string SecurityDepositTitle { get; set; }
        public string SecurityDeposit { get; set; }
        public string OneTimeSubscription { get; set; }
        public string ActiveTabText { get; set; }
        public string HistoryTabText { get; set; }
        public string Remaining { get; set; }
        public string TotalUsed { get; set; }
        public string Whatsapp { get; set; }
        public string Snapchat { get; set; }
        /// <summary>
        /// RenewsInDate, ExpiresInDate and ExpiredInDate are strings, not DateTime values. The
        /// class neither holds, formats nor compares any date, so any date shown alongside them has
        /// to be supplied separately.
        /// </summary>
        public string RenewsInDate { get; set; }
        public string ExpiresInDate { get; set; }
        public string ExpiredInDate { get; set; }
        public string RoamingInfoHistoryLabel { get; set; }
        public string MiniBillCardTitle { get; set; }
        public string CreditLimitLabel { get; set; }
        public string TotalOutstandingLabel { get; set; }
        public string PayNow { get; set; }
        public string AllInvoices { get; set; }
        public string Month { get; set; }
        public string Total { get; set; }
        public string Details { get; set; }
        public string ChooseQuickAction { get; set; }
        public string MyNumbers { get; set; }
        public string LinesAndBilling { get; set; }
        public string BillingCycle { get; set; }
        public string CreditLimit { get; set; }
        public string PayBill { get; set; }
        public string ViewBill { get; set; }
        public string ViewUsage { get; set; }
        /// <summary>
        /// AvaliableCreditBalance is referenced only under this exact spelling. It shares nothing
        /// with CreditBalance or RemainingCredit, so filling one of those leaves this member null.
        /// </summary>
        public string AvaliableCreditBalance { get; set; }
        public string OtherServices { get; set; }
        public string MySubscriptions { get; set; }
        public string RequestingCreditLimit { get; set; }
        public string CurrentLimitIs { get; set; }
        public string IncreaseCreditLimitDepositRequired { get; set; }
        public string VisitUsAnytimeCymevikStores { get; set; }
        /// <summary>
        /// DearCustomerComma is separate from DearCustomer above. The class appends no punctuation,
        /// so any difference between the two exists only in the values assigned to them.
        /// </summary>
        public string DearCustomerComma { get; set; }
        public string DateLabel { get; set; }
        public string WeAreBillingInThisDayLabel { get; set; }
        public string YouCanChooseAnotherOne { get; set; }
        public string YouChangeThreeTimesBilling { get; set; }
        public string CurrentLabel { get; set; }
        public string EachLabel { get; set; }
        public string DayLabel { get; set; }
        public string MyCreditLimit { get; set; }
        public string InUse { get; set; }
        public string ChooseAnotherCreditLimit { get; set; }
        public string PaygRates { get; set; }
        public string PaygConsumptions { get; set; }
        public string BillAndInvoices { get; set; }
        public string Commitments { get; set; }
        public string PayDueAmountToProceed { get; set; }
        public string Plans { get; set; }
        public string MyPlansInvoicesTitle { get; set; }
        public string BilledAmount { get; set; }
        public string PreviousMonthAmount { get; set; }
        public string MinimumPaymentAmount { get; set; }
        public string CurrentMonthAmount { get; set; }
        /// <summary>
        /// Looked up under this exact spelling. Type.GetProperty("CurrentBalance") on this class
        /// returns null, because no member has that name.
        /// </summary>
        public string CurrenBalance { get; set; }
        public string BarredAccount { get; set; }
        public string UnbilledAmount { get; set; }
        public string Voucher { get; set; }
        public string PaymentMethod { get; set; }
        public string ChooseOne { get; set; }
        public string TopSeller { get; set; }
        public string NewText { get; set; }
        public string SelectPeriod { get; set; }
        public string Data { get; set; }
        public string Voice { get; set; }
        public string TwoValuesText { get; set; }
        public string InvoicesEmailMessage { get; set; }
        public string CreditOrDebitCard { get; set; }
        public string RemainingCredit { get; set; }
        public string UnbilledSubscriptionCharges { get; set; }
        public string Streaming { get; set; }
        public string Gaming { get; set; }
        public string Optional { get; set; }
        public string Unlimited { get; set; }
        public string SmartSimTitle { get; set; }
        public string SmartSimItemTitle { get; set; }
        public string SmartSimDescription { get; set; }
        public string SearchNumberGuideline { get; set; }
        public string YouAreChangingCurrentPlanSubscription { get; set; }
        public string ToChangeTheContractMessage { get; set; }
        public string PayTheEtcAmount { get; set; }
        public string AddRemainingValueToOrder { get; set; }
        public string IAgreeToPayETCAmount { get; set; }
        public string ETopUp { get; set; }
        public string MinimunLiability { get; set; }
        public string Deposit { get; set; }
        public string WriteOffValue { get; set; }
        public string ETC { get; set; }
        public string ContractAndPlan { get; set; }
        public string Amount { get; set; }
        public string ContractCharge { get; set; }
        public string Endless { get; set; }
        public string Onnet { get; set; }
        public string PostPaidPlanMigrateInfoLabel { get; set; }
        public string AttentionPlease { get; set; }
        public string CurrentBalancesWillBeMigrated { get; set; }
        public string BalancesWillBeMigrated { get; set; }
        public string IncreaseCreditYourDocuments { get; set; }
        public string IncreaseCreditYourDocumentsFormattedText { get; set; }
        public string IncreaseCreditLimitDepositRefunded { get; set; }
        public string RemoveAddon { get; set; }
        public string UpfrontCharges { get; set; }
        public string SeeTheNearStore { get; set; }
        public string Store { get; set; }
        public string StoreName { get; set; }
        public string StoreDescription { get; set; }
        public string StoreAddress { get; set; }
        public string StoreOpen { get; set; }
        public string StoreClose { get; set; }
        public string StoreWorkHours { get; set; }
        public string StoreLunchHours { get; set; }
        public string CallNumber { get; set; }
        public string ShowDirections { get; set; }
        public string Time { get; set; }
        public string Service { get; set; }
        public string NotesOptional { get; set; }
        public string Appointment { get; set; }
        public string GetCymevikSupportAppointment { get; set; }
        public string NojoomPoints { get; set; }
        public string MigrationOtpValidation { get; set; }
        public string EmailSignUp { get; set; }
        /// <summary>
        /// BronzeToBuy, MyNumberBronze and NumbersReservedDuringBronze sit apart from SilverToBuy,
        /// MyNumberSilver and NumbersReservedDuring earlier. The two sets share no storage, so code
        /// switching between them must pick the matching member itself.
        /// </summary>
        public string BronzeToBuy { get; set; }
        public string MyNumberBronze { get; set; }
        public string NumbersReservedDuringBronze { get; set; }
        public string AvaliablePromotionsTitle { get; set; }
        public string FlexiMinutes { get; set; }
        public string FlexiData { get; set; }
        /// <summary>
        /// The underscore names are ordinary property names. Purchase_Confirmation and
        /// Purchase_Confirmation_new hold separate values, and assigning the second neither clears
        /// nor overwrites the first.
        /// </summary>
        public string Purchase_Confirmation { get; set; }
        public string Purchase_Confirmation_new { get; set; }
        public string Mabrook_Success_Message { get; set; }
        public string TrackRaiseTicket { get; set; }
        public string TrackRequest { get; set; }
        public string TrackTicket { get; set; }
        public string UpdateIDDetails { get; set; }
        public string AutoScanLabel { get; set; }
        public string Important { get; set; }
        public string ImportantDetails { get; set; }
        public string IDProofLabel { get; set; }
        public string Expired { get; set; }
        public string Valid { get; set; }
        public string UpdateIDStatusLabel { get; set; }
        public string TakePictureofCard { get; set; }
        public string PendingRequest { get; set; }
        public string DailyCharges { get; set; }
        public string WeeklyCharges { get; set; }
        public string TotalCharges { get; set; }
        public string SuccessFullyEnabled { get; set; }
        public string DirectDebitEnabledText { get; set; }
        public string AutoPaymentMessage { get; set; }
        public string PayUpFrontCharges { get; set; }
        public string ExploreMoreAddOns { get; set; }
        public string GetOfferOnAddOns { get; set; }
        public string OBSimOnly { get; set; }
        public string OBSimAndPlan { get; set; }
        public string UnableChangePassword { get; set; }
        public string PasswordSuccesfullyChanged { get; set; }
        /// <summary>
        /// Like every member, this is a bare get/set pair. Reading it straight after construction
        /// returns null rather than a generic or empty text.
        /// </summary>
        public string GenericSuccessTabsBoxTitle { get; set; }

        //VAS
        public string VasEntertainmentLabel { get; set; }
        public string VasGiftCardLabel { get; set; }
        public string VasDonationLabel { get; set; }
        /// <summary>
        /// ESIMVerifyEmailText, VerifyEmail and VerifyEmailLabel later are three distinct members
        /// whose capitalisation of the same words differs. Code that builds member names from text
        /// must reproduce each one exactly.
        /// </summary>
        public string ESIMVerifyEmailText { get; set; }

        //GiftCard
        public string GiftCard { get; set; }
        public string NoCardAvailable { get; set; }
        public string PurchaseHistory { get; set; }
        public string DateRange { get; set; }
        /// <summary>
        /// PurchaseAvaliable and PurchasesAvaliable are separate singular and plural slots. The
        /// class picks neither by count, so a caller showing 1 purchase versus 4 must choose the
        /// member itself.
        /// </summary>
        public string PurchaseAvaliable { get; set; }
        public string PurchasesAvaliable { get; set; }
        public string ActiviationCodeLabel { get; set; }
        public string ValidToLabel { get; set; }
        public string SerialLabel { get; set; }
        public string ValueLabel { get; set; }
        public string RegionLabel { get; set; }
        public string GiftCardLabel { get; set; }
        public string PurchasedOnLable { get; set; }
        /// <summary>
        /// NoGiftCardsFound and NoCardAvailable are independent. Setting one does not make the
        /// other non-null.
        /// </summary>
        public string NoGiftCardsFound { get; set; }
        public string ExploreGiftCards { get; set; }
        public string Reload { get; set; }


        //Minibill Summary
        public string SubscriptionChargedlabel { get; set; }
        public string UsageChargedLabel { get; set; }
        public string AdjustmentLabel { get; set; }
        public string BilldateLabel { get; set; }
        public string MiniBillSumarryInfoLabel { get; set; }
        public string MiniBillSummaryTitle { get; set; }


        //Recharge Success
        public string CongratsTextLabel { get; set; }
        public string RechargeSuccessTextLabel { get; set; }
        public string RechargeSuccessNoGiftTextLabel { get; set; }
        public string RechargeSuccessWithVoucherLabel { get; set; }
        public string EarnedScratchCardTextLabel { get; set; }
        public string WinDataAndLocalMinsTextLabel { get; set; }
        public string EarnedForRecharingDebitOrCreditCardTextLabel { get; set; }
        public string MoreDescriptionRechargesWinDataAndMin { get; set; }
        public string ScratchToWin { get; set; }
        public string YouWonTextLabel { get; set; }
        /// <summary>
        /// Singular and plural forms for hours, minutes and seconds are six separate strings. The
        /// class does not choose by count, so for 1 remaining hour versus 3 the caller must read
        /// OnlyHourLeftLabel or OnlyHoursLeftLabel itself. A null in either slot surfaces only when
        /// that branch runs.
        /// </summary>
        public string OnlyHoursLeftLabel { get; set; }
        public string OnlyHourLeftLabel { get; set; }
        public string OnlyMinsLeftLabel { get; set; }
        public string OnlyMinLeftLabel { get; set; }
        public string OnlySecondsLeftLabel { get; set; }
        public string OnlySecondLeftLabel { get; set; }
        public string GiftDescriptionLabel { get; set; }
        public string OTTLowBalanceRechargePlusServiceSubscribedSuccess { get; set; }
        public string PaymentSuccesfullTextLabel { get; set; }
        public string PaymentSuccesfullwithGiftTextLabel { get; set; }
        public string FailureDescriptionLabel { get; set; }
        public string FailureTitle { get; set; }
        public string TransactionUnsuccessfulTitle { get; set; }
        public string TransactionUnsuccessfulDescription { get; set; }
        public string BillPaymentSuccess { get; set; }


        //EAN Centralized
        public string EANTitle { get; set; }
        public string EANSubitle { get; set; }
        /// <summary>
        /// EANDescription1 to EANDescription4 are four numbered members, not a collection. Code
        /// that shows them in order must list all four names, and a null in one does not affect the
        /// others.
        /// </summary>
        public string EANDescription1 { get; set; }
        public string EANDescription2 { get; set; }
        public string EANDescription3 { get; set; }
        public string EANDescription4 { get; set; }

        //EAN Popup
        public string EANPopupTitle { get; set; }
        public string EANPopupDescription1 { get; set; }
        public string EANPopupDescription2 { get; set; }
        public string EANPopupDescription3 { get; set; }
        public string MoreAddons { get; set; }
        public string PlanOffersTitle { get; set; }

        /// <summary>
        /// Instances have no locking. If one thread assigns ReceiveInvoiceTitle and
        /// CurrentEmailTitle while another reads them, the reader can see one new and one old
        /// value, since each property is written on its own.
        /// </summary>
        public string ReceiveInvoiceTitle { get; set; }
        public string CurrentEmailTitle { get; set; }
        public string DirectDebitTitle { get; set; }
        public string DirectDebitDesc { get; set; }

        public string OptoutEbill { get; set; }
        public string FiveGSuccessDescription { get; set; }
        public string FiveGHeader { get; set; }
        public string FiveGDevicenotCompatible { get; set; }
        public string FiveGActiveSuccessDescription { get; set; }
        public string FiveGOnHeader { get; set; }
        public string LearnMore { get; set; }
        public string FiveGActivationReceivedLabel { get; set; }
        public string FiveGSMSActivationMsg { get; set; }
        public string FiveGPendingHeader { get; set; }
        public string FiveGPendingDescription { get; set; }
        public string ChooseBenefit { get; set; }

        public string SimOnlyLabel { get; set; }
        public string SimAndPlanLabel { get; set; }
        public string SmartSimTitleLabel { get; set; }
        public string SmartSimSubTitleLabel { get; set; }
        public string PlanTitleTextLabel { get; set; }
        public string PlanSubTitleTextLabel { get; set; }
        public string BonusDataTextLabel { get; set; }

        /// <summary>
        /// DataFooterTextLabel1, DataFooterTextLabel2 and DataFooterTextLabel3 follow the same
        /// numbered pattern as LoadingData1 to LoadingData3. Nothing here iterates them, and each
        /// needs its own assignment.
        /// </summary>
        public string DataFooterTextLabel1 { get; set; }
        public string DataFooterTextLabel2 { get; set; }
        public string DataFooterTextLabel3 { get; set; }

        public string UserTypeHeader { get; set; }
        public string WelcomeHeader { get; set; }
        public string WelcomeSubHeader { get; set; }
        public string WelcomeMessage { get; set; }
        public string WelcomeMessageCompanyStatusDesc { get; set; }
        public string DocumentsHeader { get; set; }
        public string DocumentsSubHeader { get; set; }
        public string CompanyRegistrationNumber { get; set; }
        public string ChamberOfCommerceCertificate { get; set; }
        public string MunicipalityPermit { get; set; }
        public string IDCopyOfTheContactPerson { get; set; }
        public string AuthorizedSignatory { get; set; }
        public string UserTitle { get; set; }
        /// <summary>
        /// Required is a string property, not a validation attribute. It marks nothing as
        /// mandatory, and the class enforces no required members; every property may remain null.
        /// </summary>
        public string Required { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Email { get; set; }
        public string MobileNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// The class never compares ReEnterPassword with Password or any other pair of members. Any
        /// check that two values match has to be done by the caller.
        /// </summary>
        public string ReEnterPassword { get; set; }
        public string SelectTitleLabel { get; set; }
        public string PasswordHintText { get; set; }
        public string EnterOTP { get; set; }
        public string DidnotReciveEmailLink { get; set; }
        public string VerifyEmail { get; set; }
        public string HaveVerifiedEmail { get; set; }
        public string DidnotReciveOTP { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// CompanyRegistartionNumber is distinct from CompanyRegistrationNumber a few members above
        /// and from CompanyRegNumber and CompanyRegLabel below. All four are stored separately, and
        /// nothing copies one into another.
        /// </summary>
        public string CompanyRegistartionNumber { get; set; }
        public string CRNExpiryDate { get; set; }
        public string IndustryType { get; set; }
        public string CompanyClass { get; set; }
        public string Segment { get; set; }
        public string City { get; set; }
        public string POBox { get; set; }
        public string PCCode { get; set; }
        public string IAgreeToTheTermsLabel { get; set; }
        public string RegisterTermsAndConditions { get; set; }
        public string FileSizeInfoLabel { get; set; }


        public string CompanyRegNumber { get; set; }
        public string UploadLabel { get; set; }
        public string ScanLabel { get; set; }
        public string CongratsLabel { get; set; }
        public string RegsitrationSuccessLabel { get; set; }
        public string RegsitrationUpdateSuccessLabel { get; set; }
        public string CRNNumberLabel { get; set; }
        public string EmailSentLabel { get; set; }
        public string SuccessfullyRegisteredLabel { get; set; }
        public string ThanksForRegisteringLabel { get; set; }
        /// <summary>
        /// EmailLabel, Email and EnterEmail are three separate slots. Reflection by the name Email
        /// returns only the Email member, never EmailLabel.
        /// </summary>
        public string EmailLabel { get; set; }
        public string ProfileCreatedSuccessfullyLabel { get; set; }
        public string CRNLabel { get; set; }
        public string TicketTypeLabel { get; set; }
        public string StatusLabel { get; set; }

        public string CymevikBusinessLabel { get; set; }
        public string FirstPurchaseLabel { get; set; }
        public string ChoosePhoneNumbersLabel { get; set; }
        public string ChoosePhoneNumberActivatedFreeText { get; set; }
        public string ChoosePhoneNumberActivatedSilverText { get; set; }

        public string FreeLabel { get; set; }
        public string SilverLabel { get; set; }
        public string SearchNumberLabel { get; set; }
        public string WayNumberLabel { get; set; }
        public string WilayatLabel { get; set; }
        public string VilaApartmentNumberLabel { get; set; }
        public string GovernorateLabel { get; set; }
        public string LandmarkDeliveryInstructionsLabel { get; set; }
        public string ItemsLabel { get; set; }
        public string FreeNumberLabel { get; set; }
        public string SilverNumberLabel { get; set; }
        public string OrderSucessInfoLabel { get; set; }

        public string OrderEmailInfoLabel { get; set; }
        public string ValidationYourselfText { get; set; }
        public string SelectPaymentOptionText { get; set; }
        public string UpfrontText { get; set; }
        public string DebitOrCreditCardLabel { get; set; }

        public string CreatePlanNoteLabel { get; set; }
        public string PlanNameLabel { get; set; }
        public string VoiceInMinutesLabel { get; set; }
        public string DataPlanInGBLabel { get; set; }
        public string VoiceInMinutesWithOutStarLabel { get; set; }
        public string DataPlanInGBWithOutStarLabel { get; set; }
        public string SelectDataRoamingLabel { get; set; }
        public string DataRoamingLabel { get; set; }
        public string DataRoamingNoteLabel { get; set; }
        public string DataRoamingGCCNoteLabel { get; set; }
        public string MinutesIncludedInRoamingLabel { get; set; }
        public string SelectContractPeriodLabel { get; set; }
        public string SimCardDeliveryNoteLabel { get; set; }

        public string DeliveryOptionsLabel { get; set; }
        public string DeliveryAddressLabel { get; set; }
        public string ApartmentNumberLabel { get; set; }
        public string HouseOrBuildingNumberLabel { get; set; }
        public string CityLabel { get; set; }
        public string DeliveryModeTextLabel { get; set; }
        public string ContractTextLabel { get; set; }
        public string ContractNoteTextLabel { get; set; }
        public string OrderSummaryLabel { get; set; }
        /// <summary>
        /// SessionExpiryLabel holds text only. No timer, timestamp or duration is kept in this
        /// class.
        /// </summary>
        public string SessionExpiryLabel { get; set; }
        public string MonthlyLabel { get; set; }

        public string ChooseTelcomAdminLabel { get; set; }
        public string TelcomAdminLabel { get; set; }
        public string SelectTelcomAdminLabel { get; set; }
        public string ChooseTelcomAdminNoteLabel { get; set; }
        public string ActiveSubscriptionsLabel { get; set; }
        public string StandardPlansLabel { get; set; }
        public string SavedPlansLabel { get; set; }
        public string EShopLabel { get; set; }
        public string CreateCompanyLabel { get; set; }
        public string TrackTicketLabel { get; set; }
        public string TrackRequestLabel { get; set; }

        public string OfficeDeliveryLabel { get; set; }
        public string CymevikStoreLabel { get; set; }

        public string ReSubmitTitleLabel { get; set; }
        public string OrderNumberLabel { get; set; }
        public string ServiceTypeLabel { get; set; }
        public string OrderStatusLabel { get; set; }
        public string OtherStatusLabel { get; set; }
        public string MSISDNActivationStatusLabel { get; set; }

        public string FooterFreeLabel { get; set; }
        public string FooterSilverLabel { get; set; }
        public string NormalNumberLabel { get; set; }
        public string SpecialNumberLabel { get; set; }
        public string FooterNormalNumberLabel { get; set; }
        public string FooterSpecialNumberLabel { get; set; }
        public string FooterCostLabel { get; set; }

        public string StandardPlanLabel { get; set; }
        public string StandardPlanHelpTextLabel { get; set; }
        public string BYOPHeaderLabel { get; set; }
        public string BYOPHelpLabel { get; set; }
        public string BYOPCardLabel1 { get; set; }
        public string BYOPCardLabel2 { get; set; }
        public string BYOPCardLabel3 { get; set; }

        public string SavedPlanLabel { get; set; }
        public string SavedPlanHelpLabel { get; set; }
        public string PlanDescriptionLabel { get; set; }
        public string PlanVoiceLabel { get; set; }
        public string PlanDataLabel { get; set; }
        public string InternationalCallingDiscountLabel { get; set; }
        public string PlanRoamingMinsLabel { get; set; }
        public string PlanGccLabel { get; set; }
        public string PlanCostLabel { get; set; }
        public string PlanCugLabel { get; set; }
        public string PlanVoiceLabelUnlimited { get; set; }
        public string PlanMonthlyChargeLabel { get; set; }

        /// <summary>
        /// CUGLabel, CUGUnlimitedLabel and PlanCugLabel above are independent members. PlanCugLabel
        /// differs from CUGLabel in both wording and capitalisation, so exact-name lookups never
        /// confuse them.
        /// </summary>
        public string CUGLabel { get; set; }
        public string CUGUnlimitedLabel { get; set; }
        public string ChangePlanOrderSucessInfoLabel { get; set; }
        public string InternationalDiscountLabel { get; set; }
        public string BuildYourPlanLabel { get; set; }

        public string CustomizePlanLabel { get; set; }
        public string GivePlanNameLabel { get; set; }
        public string DateLabelText { get; set; }
        public string SearchOrderNumberText { get; set; }
        public string RemovePlanLabel { get; set; }
        public string RemovePlanConfirmMessage { get; set; }
        public string CompanyRegLabel { get; set; }
        public string EnterNameLabel { get; set; }
        public string PhoneNumberLabel { get; set; }
        public string SelectStoreLabel { get; set; }
        public string SelectDateLabel { get; set; }
        public string SelectTimeLabel { get; set; }
        public string CompanyContractLabel { get; set; }
        public string UpgradeMessageLabel { get; set; }

        public string DowngradeMessageLabel { get; set; }
        public string ChangePlanConfirmationLabel { get; set; }
        public string ExitProcessLabel { get; set; }
        public string ExitProcessDescriptionLabel { get; set; }
        public string ETCDetailsText { get; set; }
        /// <summary>
        /// ETCLabel and ETCDetailsText are separate from the shorter ETC member earlier. None of
        /// the three is computed from another.
        /// </summary>
        public string ETCLabel { get; set; }
        public string ClickHereLabel { get; set; }
        public string ManualAddressLabel { get; set; }

        public string CancelSuccessLabel { get; set; }
        public string CancelSuccessDescription { get; set; }
        public string ChangePlanSuccessMessage { get; set; }
        public string StandardDelivery { get; set; }
        public string ExpressDelivery { get; set; }
        public string StandardDeliveryTime { get; set; }
        public string ExpressDeliveryTime { get; set; }

        /// <summary>
        /// The only non-string member, and the only one written with its full namespace, since this
        /// file has no using directives. It starts null and the class never creates it, so reading
        /// a key on a new Label throws NullReferenceException. Once set, the getter returns that
        /// same instance, so entries added through any reference are seen by every holder. With the
        /// default comparer, lookup is ordinal and case-sensitive, the indexer throws
        /// KeyNotFoundException on a missing key, Add throws ArgumentException on a duplicate, and
        /// TryGetValue returns false.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> B2BCompanyRegistrationStatus { get; set; }

        /// <summary>
        /// NoContractLabel is a separate member from NoContract earlier. Exact-name access is the
        /// only thing that distinguishes them, and assigning one leaves the other untouched.
        /// </summary>
        public string NoContractLabel { get; set; }
        public string SelectDocType { get; set; }
        public string GalleryLabel { get; set; }
        public string PDFLabel { get; set; }
        public string EshopSavedPlansLabel { get; set; }
        public string ChangePlanNoteLabel { get; set; }
        public string StandardPlanLocalDataDescriptionLabel { get; set; }

        public string ProTipLabel { get; set; }
        public string ProTipDescription { get; set; }

        public string CompanyRegistrationAddressNoteLabel { get; set; }

        public string CompanyRegDocuments { get; set; }
        public string IDCopyOfTheContactPersonDocPage { get; set; }
        
        /// <summary>
        /// B2BByopLabel, ByopLabel and BYOPPlanLabel differ in prefix and capitalisation and are
        /// stored separately. A case-sensitive lookup for BYOPLabel finds none of them.
        /// </summary>
        public string B2BByopLabel { get; set; }
        
        /// <summary>
        /// LocalLabel, GCCLabel and WorldLabel are three fixed members rather than a dictionary
        /// keyed by region. Supporting another region would mean adding a property and updating
        /// every reader.
        /// </summary>
        public string LocalLabel { get; set; }
        public string GCCLabel { get; set; }
        public string WorldLabel { get; set; }

        public string AttachmentScreenshot { get; set; }

        public string EnterReason { get; set; }
        public string ReasonDescription { get; set; }

        //BYOP Inclusions
        public string InclusionVoiceMinLabel { get; set; }
        public string InclusionAnyNetMinLabel { get; set; }
        public string InclusionOnNetMinLabel { get; set; }
        public string InclusionCugMinLabel { get; set; }

        public string InclusionSmsLabel { get; set; }
        public string InclusionLocalDataLabel { get; set; }
        public string InclusionGccDataLabel { get; set; }
        public string InclusionWorldDataLabel { get; set; }
        public string InclusionInternationalMinLabel { get; set; }

        public string InclusionVoiceMinutesLabel { get; set; }
        public string InclusionEEZEEDataLabel { get; set; }

        public string InclusionBonusDataWithGBLabel { get; set; }
        public string InclusionBonusDataLabel { get; set; }

        public string InclusionLocalDataonlyLabel { get; set; }
        public string InclusionRoamingVoiceLabel { get; set; }
        public string InclusionDataLabel { get; set; }

        public string InclusionPassportWorldDataLabel { get; set; }

        public string InclusionInternationalLabel { get; set; }
        public string InclusionMinutesAndDiscountLabel { get; set; }
        public string InclusionDiscountLabel { get; set; }
        public string InclusionMinutesLabel { get; set; }

        public string InclusionMinutesAndDiscountValue { get; set; }

        public string InclusionMinutes { get; set; }

        public string InclusionDiscount { get; set; }

        public string InclusionRecommendedLabel { get; set; }

        /// <summary>
        /// The WithStar variants are separate from InclusionVoiceMinutesLabel and
        /// InclusionEEZEEDataLabel. The class adds no marker to any text, so whatever distinguishes
        /// a starred label exists only in the value assigned.
        /// </summary>
        public string InclusionVoiceMinutesWithStarLabel { get; set; }

        public string InclusionEEZEEDataWithStarLabel { get; set; }

        public string InclusionRoamingTypeLabel { get; set; }

        public string InclusionRoamingTypeWithStarLabel { get; set; }

        //B2B Prepaid Bundles
        public string B2BPrepaidCUGAndLocalVoice { get; set; }

        public string B2BPrepaidWorldRoaming { get; set; }
        public string B2BPrepaidCUGFullName { get; set; }
        public string B2BPrepaidWorldPassport { get; set; }
        public string B2BPrepaidSocialData { get; set; }
        public string B2BPrepaidLocalIndPakBan { get; set; }
        public string B2BPrepaidTo100Countries { get; set; }
        public string B2BPrepaidEEZEEDataLocalGcc { get; set; }
        public string B2BPrepaidEEZEEDataFullSpeedDescription { get; set; }
        public string B2BPrepaidIn100Countries { get; set; }
        public string B2BPrepaidPlanCostTitle { get; set; }
        public string B2BPrepaidForThePlan { get; set; }
        public string B2BPrepaidValidityTitle { get; set; }
        public string B2BPrepaidAutoRenewDescription { get; set; }

        public string B2BPrepaidInternationalMinit { get; set; }

        public string B2BPrepaidInternetTitle { get; set; }

        public string B2BPrepaidEezeeDataTitle { get; set; }

        public string B2BPrepaidLocalPlusGCC { get; set; }

        public string B2BPrepaidInSelectedCountries { get; set; }

        public string B2BPrepaidImpInfoTitle { get; set; }

        public string B2BPrepaid100InternationalCountries { get; set; }

        /// <summary>
        /// B2BPrepaidValidityDays and B2BPrepaidAutoRenewDaysCountLabel are strings. No day count
        /// is stored as a number, so a value like "30" must be parsed by the caller before any date
        /// arithmetic.
        /// </summary>
        public string B2BPrepaidValidityDays { get; set; }

        public string B2BPrepaidAutoRenewTitle { get; set; }

        public string B2BPrepaidAutoRenewDaysCountLabel { get; set; }

        public string B2BPrepaidAutoRenewContinuePriceLabel { get; set; }

        public string B2BPrepaidSuccessMessage { get; set; }

        public string B2BPrepaidSetUpAutoRenew { get; set; }

        public string B2BPrepaidCancelAutoRenew { get; set; }

        /// <summary>
        /// The Format-suffixed members are plain strings like the rest, and the class never calls
        /// string.Format on them. If a caller does, the arguments passed must cover every
        /// placeholder index in the assigned text; text containing {1} with only one argument
        /// throws FormatException.
        /// </summary>
        public string InclusionAnyNetMinFormat { get; set; }

        public string InclusionOnNetMinFormat { get; set; }

        public string InclusionCugMinFormat { get; set; }

        public string InclusionSmsFormat { get; set; }

        public string InclusionLocalDataFormat { get; set; }

        public string InclusionGccDataFormat { get; set; }

        public string InclusionWorldDataFormat { get; set; }

        public string InclusionInternationalMinFormat { get; set; }

        //Daily Offers New Shopping UI2.1
        public string OBFTTHTitle { get; set; }

        public string LessInfo { get; set; }
        public string PayUpfront { get; set; }

        public string ShopMobile { get; set; }

        public string ShopFixed { get; set; }

        public string Fiber { get; set; }

        public string MapDesc { get; set; }

        public string SelectedLocation { get; set; }

        public string CompleteYourOrder { get; set; }

        public string GiveSomeDeatails { get; set; }

        public string Speed { get; set; }

        public string DownloadSpeed { get; set; }

        public string UploadSpeed { get; set; }

        public string Discount { get; set; }

        public string FreeAddon { get; set; }

        public string Providevalidid { get; set; }

        public string OtpDescPlaceHoderText { get; set; }

        public string AddFrontId { get; set; }

        public string AddBackId { get; set; }

        public string Verify { get; set; }

        public string Confirm { get; set; }

        //Login ui
        public string EnglishLanguage { get; set; }

        public string ArabicLanguage { get; set; }

        public string TellUsYourPhoneNumber { get; set; }

        public string WeWillSendVerificationCode { get; set; }

        /// <summary>
        /// ForgetUsernamePassword differs by one letter from ForgotUsernamePassword earlier. The
        /// two are independent, so assigning either leaves the other null until it is set too.
        /// </summary>
        public string ForgetUsernamePassword { get; set; }
        public string UseFingerprint { get; set; }

        public string WelcomeBack { get; set; }
        public string LoginIntoYourAccount { get; set; }
        public string AnSMSmessagewillbesenttowithyourcredentials { get; set; }
        public string ChangePassword { get; set; }
        public string PleaseEnterTheFollowingDetails { get; set; }
        public string AlmostThere { get; set; }
        public string EnterTheVerificationCodeSentToYourMobile { get; set; }
        public string YouWillReceiveaOneTimePasswordShortly { get; set; }
        public string ForceUpdateHeader { get; set; }


        //Add QP Popup
        public string QPTitleText { get; set; }

        public string QPDescriptionText { get; set; }

        public string QPRechargeOptionText { get; set; }

        //Add QP
        public string QPRechargeOptionsMobileNoText { get; set; }

        public string QPRechargeOptionsAccountNoText { get; set; }

        public string QPRecentRecipientsText { get; set; }

        public string QPRechargeWithNumberRechargingText { get; set; }

        public string QPRechargeWithAccountNumberRechargingText { get; set; }

        public string DataRollOverTextLabel { get; set; }

        public string SpeedTitle { get; set; }
        public string DownloadUploadLabel { get; set; }
        public string SpeedDescription { get; set; }
        public string Mbps { get; set; }
        public string Internet { get; set; }
        /// <summary>
        /// All-capitals name. Member names and default reflection lookups are case-sensitive, so
        /// Type.GetProperty("Off") returns null rather than this property.
        /// </summary>
        public string OFF { get; set; }
        public string PayMonthly { get; set; }
        public string InclVAT { get; set; }
        public string DownloadSpeedUpto { get; set; }
        public string UploadSpeedUpto { get; set; }
        public string FreeAddonTitle { get; set; }
        public string GoodForTitle { get; set; }
        public string ImportantInfoTitle { get; set; }
        public string SimCardTextLabel { get; set; }
        public string ImportantInfoTextLabel { get; set; }

        public string BonusBundleSuccess { get; set; }

        //SIM Replacement
        public string SimReplacementHeaderDescText { get; set; }

        public string MobileNumberText { get; set; }

        public string SimSelectionText { get; set; }

        public string SimDeviceNotCompatible { get; set; }

        public string SimIdentityDocument { get; set; }

        public string SimProvideValidID { get; set; }

        public string SimIdNumberStar { get; set; }

        public string SimDateBirthStar { get; set; }

        public string SimVerifyConfirmText { get; set; }

        public string SimReadCarefulText { get; set; }
        public string SimFullName { get; set; }
        public string SimEmailAddress { get; set; }
        public string SimIdType { get; set; }
        public string SimIdNumber { get; set; }
        public string SimInstallEsimText { get; set; }
        public string SimPlaceOrderText { get; set; }
        public string SimTermsandCondition { get; set; }
        public string TermsandCondition { get; set; }
        public string SimOTPVerification { get; set; }
        public string SimEnterOtpCode { get; set; }
        public string SimResendEnterOtp { get; set; }
        public string SimEmailAddressUnAvilable { get; set; }
        public string SimEsimSuccessConfirm { get; set; }
        public string SimDocumentMisdinDetails { get; set; }
        public string SimDocumentChargesDetails { get; set; }
        public string SimFreeOfCharge { get; set; }
        public string Charges { get; set; }
        public string OTPSent { get; set; }
        public string OTPFailed { get; set; }
        public string ESIMTermsAndConditions { get; set; }
        
        //DailyOffers Opt Out
        public string OptOutMessageDailyOffers { get; set; }

        public string OptOutSuccessMessageDailyOffers { get; set; }

        public string OptOutFooterTextDailyOffers { get; set; }

        public string DailyOffersBannerTitle { get; set; }

        public string OptOutSuccess { get; set; }


        //Migration  OTP Validation
        public string OTPVERIFICATION { get; set; }

        public string EnterOTPReceived { get; set; }

        public string UploadUsingCamera { get; set; }

        public string UploadUsingGallery { get; set; }

        public string KnowMore { get; set; }

        // 5G or 4G or Fiber Internet
        public string FiberInternetSuccess { get; set; }
        public string FiberInternetSMSSuccess { get; set; }

        public string IdCard { get; set; }

        public string ComplimentaryAccessto { get; set; }

        public string VerifyandConfirm { get; set; }

        public string Readcarefullydesc { get; set; }

        public string PlanandTariff { get; set; }

        public string Verified { get; set; }

        /// <summary>
        /// InvalidOTP, IncorrectOtp and EnterValidOTP are three separate slots. The class validates
        /// no code and chooses no message, so picking among them is up to the caller.
        /// </summary>
        public string InvalidOTP { get; set; }

        public string CONTACTNUMBER { get; set; }

        public string IncorrectOtp { get; set; }

        // otp 
        public string OTPVerificationTitle { get; set; }
        public string OTPVerificationDesc { get; set; }

        public string FiveGHome { get; set; }

        public string FourGHome { get; set; }

        public string FiberHome { get; set; }

        public string Download { get; set; }

        /// <summary>
        /// UploadSpeedlabel, with a lower-case l, is separate from UploadSpeed and UploadSpeedUpto.
        /// A case-sensitive lookup for UploadSpeedLabel matches nothing in this class.
        /// </summary>
        public string UploadSpeedlabel { get; set; }

        public string Terms { get; set; }
        /// <summary>
        /// TermsAndCondition and TermsandCondition differ only in the case of one letter. Plain C#
        /// access and the default case-sensitive Type.GetProperty treat them as two members.
        /// GetProperty with BindingFlags.IgnoreCase matches both and throws
        /// AmbiguousMatchException, so any case-insensitive lookup by name must handle this pair.
        /// </summary>
        public string TermsAndCondition { get; set; }
        public string Thankyou { get; set; }
        public string EnterValidOTP { get; set; }
        public string FiberText { get; set; }

        public string EnterOtpCode { get; set; }

        public string PreToPostVerifyOtpHeaderText { get; set; }

        public string AlternateNumberVerifyOtpHeaderText { get; set; }

        public string RecommendedPostpaidPlans { get; set; }

        public string HandpickedOffersJustForYou { get; set; }

        public string DepositAmountInfoForPostpaid { get; set; }
		
		public string OmanAirSindbadTitle					{ get; set; }
        public string OmanAirTitle							{ get; set; }
        public string OmanAirDesc							{ get; set; }
        public string SindbadNumber							{ get; set; }
        public string OmanAirCongratulationstext			{ get; set; }
        public string ShukranCongratulationstext			{ get; set; }

        //QR Code Scan
        public string QRCodeScanInfoText                    { get; set; }
        public string QRCodeTitleText                       { get; set; }
        public string QRCodeDescText                        { get; set; }
        public string NotAnCymevikCustomerYet               { get; set; }
        public string ContinueAsAGuest                      { get; set; }
        public string VoucherCodePlaceholder                { get; set; }
        /// <summary>
        /// AutoPay sits under the QR Code Scan heading but is an ordinary string property. The
        /// heading comments only group lines and carry no behaviour.
        /// </summary>
        public string AutoPay                               { get; set; }

        //Auto pay
        public string MonthlyLimit { get; set; }
        /// <summary>
        /// MonthlyLimit and EnterAmount hold text only. No amount or limit is stored or checked
        /// here, so range rules on entered values must be enforced elsewhere.
        /// </summary>
        public string EnterAmount { get; set; }
        public string AddCard { get; set; }
        public string CardsLabel { get; set; }
        public string SelectAutoPayDateLabel { get; set; }

        //Roaming
        public string RoamingKnowMore { get; set; }
        public string SelectCountryTextLabel { get; set; }

        //E-simmigration new flow changes
        public string Gifts { get; set; }
        public string SelectOptionTextLabel { get; set; }
        public string SelectOptionSubTextLabel { get; set; }
        public string SelectGCCIDTextLabel { get; set; }
        public string ScanSIMCardTextLabel { get; set; }
        public string SerialNumberTextLabel { get; set; }
        public string SerialNumberInfoLabel { get; set; }
        /// <summary>
        /// VerifiedLabel is independent of Verified earlier. Assigning one does not fill the other.
        /// </summary>
        public string VerifiedLabel { get; set; }
        public string PassportNumberLabel { get; set; }
        public string PassportExpireDateLabel { get; set; }
        public string GeteSimTitleLabel { get; set; }
        public string GeteSimOptionTitleLabel { get; set; }
        public string GeteSimOption1SubTitleLabel { get; set; }
        public string GeteSimOption2SubTitleLabel { get; set; }

        public string GeteSimMobileNumberLabel { get; set; }
        public string GeteSimMobileNumberAndEmailLabel { get; set; }
        public string GeteSimSelectMobilelLabel { get; set; }
        public string NFCTitleMessageLabel { get; set; }
        public string NFCSubTitleMessageLabel { get; set; }
        /// <summary>
        /// Starts with a lower-case e, unlike most members. A lookup for ESimErrorTitleMessageLabel
        /// by exact name misses it, and so does one for eSimErrorSubTitleMessageLabel with a
        /// capital E.
        /// </summary>
        public string eSimErrorTitleMessageLabel { get; set; }
        public string eSimErrorSubTitleMessageLabel { get; set; }
        public string SwitchPhysicalToEsimLabel { get; set; }
        public string TotalOMRLabel { get; set; }
        public string ReplaceESIMLabel { get; set; }
        public string VerifyEmailLabel { get; set; }
        public string VerifyMobileAndEmailLabel { get; set; }
        public string EnterEmailCodeLabel { get; set; }
        public string EnterEmailAndMobileNumberCodeLabel { get; set; }

        /// <summary>
        /// InclOfVatTextLabel and InclVAT above are separate strings. No tax rate or amount is held
        /// here, so any VAT figure is supplied by the caller.
        /// </summary>
        public string InclOfVatTextLabel { get; set; }
        public string BenifitsTitleLabel { get; set; }
        public string SpeicalOfferAndBenifitsTitleLabel { get; set; }
        public string YourBenifitsLabel { get; set; }
        public string SpecialOffersLabel { get; set; }
        /// <summary>
        /// OrederSummaryLabel is kept apart from OrderSummaryLabel. A reflection lookup by the
        /// spelling OrderSummaryLabel reaches only that other member.
        /// </summary>
        public string OrederSummaryLabel { get; set; }
        /// <summary>
        /// PlanCostLbl, PlanCostLabel and B2BPrepaidPlanCostTitle are three independent members. A
        /// cost value itself is never stored in this class.
        /// </summary>
        public string PlanCostLbl { get; set; }

        public string PostpaidBillAmountDesc { get; set; }
        /// <summary>
        /// DeviceVoucherDesc and DeviceVoucherDesc1 are separate. The numeric suffix does not link
        /// them to a sequence or collection.
        /// </summary>
        public string DeviceVoucherDesc { get; set; }
        public string DeviceVoucherDesc1 { get; set; }


        public string EmptyDealsLabelTextLabel { get; set; }
        public string DataRollOverLabel { get; set; }


        //Submit Tracker
        public string StartdateLabel { get; set; }
        public string DelivereddateLabel { get; set; }
        /// <summary>
        /// The only member here that begins with a lower-case letter and has no upper-case letters,
        /// so ContactUs and contactus are different names in C#. Code must use this exact casing,
        /// and CONTACTNUMBER above is unrelated to it.
        /// </summary>
        public string contactus { get; set; }
        /// <summary>
        /// TrackStatus is independent of TrackTicket, TrackRequest, TrackTicketLabel and
        /// TrackRequestLabel. Like the rest, it reads null until assigned.
        /// </summary>
        public string TrackStatus { get; set; }
    }
}
