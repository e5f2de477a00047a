/*
 * Holds the string keys that name the app's screens, fills MvvmLight's process-wide
 * SimpleIoc.Default container with view model types, and resolves view models back out of it. The
 * constructor registers the types in one long try block. Most are registered lazily, so a view
 * model is built only on its first lookup. The four registered with true are built during the
 * constructor itself. GetViewModel then reads from that same static container, so the constructor
 * must have run before any GetViewModel call, and every ViewModelLocator instance shares the same
 * registrations.
 */
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.ViewModels.Base;

namespace Selfcare.PCL.ViewModels
{
    /// <summary>
    /// The class has no instance fields. The keys are compile-time constants, and the registrations
    /// live in the static SimpleIoc.Default, so a second locator works on the very container the
    /// first one filled.
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Only this value contains spaces and dashes. Every other key below is a single
        /// identifier-like word, so this one cannot be mistaken for any of them.
        /// </summary>
        public const string RootView = "-- ROOT --";
        /// <summary>
        /// Each key is a const, so its value is copied into every assembly that uses it when that
        /// assembly is compiled. Changing a value needs those callers rebuilt. What callers compare
        /// is the string value, not the field name.
        /// </summary>
        public const string LoginOrSignUpPage = "LoginOrSignUpPage";
        public const string NewLandingPage = "NewLandingPage";
        public const string StoryView = "StoryView";
        public const string SplashView = "SplashView";
        public const string EntryPageView = "EntryPageView";
        public const string EntryLandingPageView = "EntryLandingPageView";

        /// <summary>
        /// Two keys differ only by "Detail" here and elsewhere (PlanSelectionDetailView versus
        /// PlanSelectionView), and they are still separate keys because the strings differ.
        /// </summary>
        public const string PlanSelectionDetailView = "PlanSelectionDetailView";
        
        public const string QuickLinksView = "QuickLinksView";

        public const string SIMOrMigrateView = "SIMOrMigrateView";

        public const string HomeView = "HomeView";
        public const string MigrateNumberView = "MigrateNumberView";
        public const string EditProfileView = "EditProfileView";
        public const string TelcoAdminView = "TelcoAdminView";
        public const string CallHistoryView = "CallHistoryView";
        public const string PaymentHistoryView = "PaymentHistoryView";
        /// <summary>
        /// Keys follow no single pattern: some end in View and some, like this one, do not. A key
        /// therefore cannot be rebuilt from a field or class name by adding or stripping a suffix;
        /// use the constant itself.
        /// </summary>
        public const string RateUs = "RateUs";
        public const string MyBestDeal = "MyBestDeal";

        public const string PromotionsView = "PromotionsView";
        public const string NojoomProgramView = "NojoomProgramView";
        public const string InboxView = "InboxView";
        public const string LocalCreditTransferView = "LocalCreditTransferView";
        public const string DirectDebitView = "DirectDebitView";
        public const string InternationalCreditTransferView = "InternationalCreditTransferView";
        public const string QuickPaymentBalanceView = "QuickPaymentBalanceView";
        public const string EasyCreditView = "EasyCreditView";
        public const string BookStoreApointmentHistoryView = "BookStoreApointmentHistoryView";
        public const string FAQView = "FAQView";

        public const string SelfHealView = "SelfHealView";

        public const string CymevikWhatsapp = "CymevikWhatsapp";
        public const string DeviceVoucherView = "DeviceVoucherView";
        public const string LiveChatView = "LiveChatView";
        public const string ReportLostSimView = "ReportLostSimView";
        public const string ReportNetworkView = "ReportNetworkView";
        public const string QuickDialView = "QuickDialView";
        public const string SendMessageView = "SendMessageView";
        public const string RetrievePukView = "RetrievePukView";
        public const string StoreLocatorView = "StoreLocatorView";
        public const string CymevikTV = "CymevikTV";
        public const string CymevikTalk = "CymevikTalk";

        public const string AppsPack = "AppsPack";
        public const string CymevikRannati = "CymevikRannati";

        public const string SignOut = "SignOut";
        public const string SignIn = "SignIn";
        public const string MigrationToPostpaidView = "MigrationToPostpaidView";

        public const string MoreView = "MoreView";
        public const string CustomerFavoritesListView = "CustomerFavoritesListView";
        public const string QuickLinkSubMenuView = "QuickLinkSubMenuView";

        public const string TransferView = "TransferView";
        public const string SIMStatusView = "SIMStatusView";
        public const string RechargeBalanceView = "RechargeBalanceView";

        public const string QuickLogin = "QuickLogin";
        public const string Login = "Login";
        public const string ForgotCredential = "ForgotCredential";
        public const string VerifyOTP = "VerifyOTP";
        public const string ChangePassword = "ChangePassword";

        /// <summary>
        /// This value ends in Key rather than View, unlike the OB keys that follow it.
        /// </summary>
        public const string OBBeginningKey = "OBBeginningKey";
        public const string VerifyPreBookedNumberView = "VerifyPreBookedNumberView";
        public const string OBQuestionnaireView = "OBQuestionnaireView";
        public const string OBBYOPView = "OBBYOPView";
        public const string OBChooseNumberView = "OBChooseNumberView";
        public const string OBSelectAddonsView = "OBSelectAddonsView";
        public const string OBPortingNumberView = "OBPortingNumberView";
        public const string OBNewAccountView = "OBNewAccountView";
        public const string OBSecurityCheckView = "OBSecurityCheckView";
        public const string OBUserFormView = "OBUserFormView";
        public const string OBCongratulationsView = "OBCongratulationsView";
        public const string OBSearchNumberView = "OBSearchNumberView";
        public const string OBDeliveryView = "OBDeliveryView";
        public const string OBCheckoutView = "OBCheckoutView";
        public const string OBBlinkIdView = "OBBlinkIdView";
        public const string OBRecommendedPlansView = "OBRecommendedPlansView";
        public const string OBPayAsYouGoDetailsView = "OBPayAsYouGoDetailsView";
        /// <summary>
        /// The field name and the value differ by one letter: the value is
        /// "OBPMigrateBalancesView". Any text-based match must use the value, which referring to
        /// the constant guarantees.
        /// </summary>
        public const string OBMigrateBalancesView = "OBPMigrateBalancesView";
        public const string OBSIMSelectionView = "OBSIMSelectionView";    
        public const string ETCWarningView = "ETCWarningView";
        // Credit limit specific views
        public const string OBRecommendedPlansViewTempFlow = "OBRecommendedPlansViewCreditLimitFlow";
        public const string OBSelectAddonsViewTempFlow = "OBSelectAddonsViewCreditLimitFlow";
        /// <summary>
        /// Unlike its neighbours, this field's name and value are identical and carry no TempFlow
        /// or CreditLimitFlow suffix.
        /// </summary>
        public const string OBCreditLimitExceededWarningView = "OBCreditLimitExceededWarningView";
        public const string OBPayAsYouGoDetailsViewTempFlow = "OBPayAsYouGoDetailsViewCreditLimitFlow";
        public const string OBBYOPViewTempFlow = "OBBYOPViewCreditLimitFlow";


        public const string ASPlanCheckoutView = "ASPlanCheckoutView";
        public const string ASFTTHCheckoutView = "ASFTTHCheckoutView";
        public const string ASAddonsCheckoutView = "ASAddonsCheckoutView";
        public const string ASPlanOffersView = "ASPlanOffersView";
        public const string PlanSelectionView = "PlanSelectionView";
        public const string PreToPostPlansView = "PreToPostPlansView";
        public const string ASPrePaidPlanPreferenceView = "ASPrePaidPlanPreferenceView";    
        public const string ASBYOPView = "ASBYOPView";
        public const string ASSelectAddonsView = "ASSelectAddonsView";

        public const string ASRechargeView = "ASRechargeView";
        public const string ASVoucherView = "ASVoucherView";
        public const string ASMyPlanView = "ASMyPlanView";
        public const string ASInvoicesDetailsView = "ASInvoicesDetailsView";
        public const string ASMiniBillSummaryView = "ASMiniBillSummaryView";
        public const string ASVoucherRedemption = "ASVoucherRedemption";
        public const string ASNearbyStoresView = "ASNearbyStoresView";
        public const string ASNearbyStoreDetailView = "ASNearbyStoreDetailView";
        public const string ASBookStoreAppointmentView = "ASBookStoreAppointmentView";
        public const string DiscountedAddonsView = "DiscountedAddonsView";
        public const string DealOfTheDayAddonsView = "DealOfTheDayAddonsView";
        public const string SpecialOfferAndBenefitsView = "SpecialOfferAndBenefitsView";
        public const string ASRoamingInformationView = "ASRoamingInformationView"; 
        public const string ASInvoicesView = "ASInvoicesView";
        public const string ASMyAccountView = "ASMyAccountView";

        public const string ASIncreaseCreditLimitWarningView = "ASIncreaseCreditLimitWarningView";
        public const string ASChangeBillingCycleView = "ASChangeBillingCycleView";
        public const string ASChangeCreditLimitView = "ASChangeCreditLimitView"; 
        /// <summary>
        /// Here the field name already ends in CreditLimitFlow and matches its value, unlike the
        /// TempFlow fields above.
        /// </summary>
        public const string ASBYOPViewCreditLimitFlow = "ASBYOPViewCreditLimitFlow";
        public const string P2pDataTransferView = "P2pDataTransferView";
        public const string ParkingServiceView = "ParkingServiceView";



        /// <summary>
        /// The value keeps the capital K of the field name. Ordinal string equality treats it as
        /// different from any spelling with a lower-case k.
        /// </summary>
        public const string SticKyMenuView = "SticKyMenuView";
        public const string SpecialOffersView = "SpecialOffersView";
        public const string SpecialOfferDetailsView = "SpecialOfferDetailsView";


        public const string LTETOFTTHView = "LTETOFTTHView";
        public const string NewLandingPagePostLogin = "NewLandingPagePostLogin";
        public const string AllInOneShopPage = "AllInOneShopPage";
        public const string BannerPromotions = "BannerPromotions";
        public const string AppInBox = "AppInBox";
        public const string SavedCard = "SavedCard";
        public const string ManageSavedCard = "ManageSavedCard";
        /// <summary>
        /// A const field with this name sits in the same class as the
        /// AfterSales.ManageGenericSavedCardViewModel type registered in the constructor. A type
        /// argument only looks up types and namespaces, so the registration is not affected by this
        /// field.
        /// </summary>
        public const string ManageGenericSavedCardViewModel = "ManageGenericSavedCardViewModel";

        public const string SavedCardBottomSheet = "SavedCardBottomSheet";

        public const string VASEntertainment = "VASEntertainment";
        public const string VASGiftCard = "VASGiftCard";
        public const string VASBaseGiftCard = "VASBaseGiftCard";
        public const string VASGiftCardHistory = "VASGiftCardHistory";
        public const string VASGiftCardDetails = "VASGiftCardDetails";
        public const string VASDonationView = "VASDonationView";
        public const string GiftCardVerifyOTP = "GiftCardVerifyOTP";
        public const string VASGiftCardHistoryDetails = "VASGiftCardHistoryDetails";



        public const string PreToPostVerifyOTP = "PreToPostVerifyOTP";

        public const string SignUp = "SignUp";

        public const string RaiseOrTrackTicketView = "RaiseOrTrackTicketView";

        public const string TrackRequestView = "TrackRequestView";
        public const string TrackTicketBeforeLoginView = "TrackTicketBeforeLoginView";
        public const string TrackRequestBeforeLoginView = "TrackRequestBeforeLoginView";

        public const string FIFARechargeGift = "FIFARechargeGift";

        public const string ASUpdateIDView = "ASUpdateIDView";
        public const string ASManuallyUpdateIDView = "ASManuallyUpdateIDView";
        public const string BusinessLandingPageView = "BusinessLandingPageView";
        public const string CompanyAddressView = "CompanyAddressView";
        public const string CreateCompanyProfileView = "CreateCompanyProfileView";
        public const string ProfileAlternateNumberVerifyOTP = "ProfileAlternateNumberVerifyOTP";
        public const string DocumentUploadView = "DocumentUploadView";
        public const string RegisterBusinessUserView = "RegisterBusinessUserView";
         public const string RegistrationSuccessView = "RegistrationSuccessView";
        public const string SignUpUserTypeView = "SignUpUserTypeView";
        public const string VerifyCredentialsView = "VerifyCredentialsView";
        public const string CompanyRegistrationStatusView = "CompanyRegistrationStatusView";
        public const string CompanyRegistrationSuccessView = "CompanyRegistrationSuccessView";
        public const string ExitConfirmationView = "ExitConfirmationView";
        public const string ErrorExitConfirmationView = "ErrorExitConfirmationView";

        public const string SelectDocTypeView = "SelectDocTypeView";
        public const string B2BPlanOffersView = "B2BPlanOffersView";
        public const string B2BPlanOffersCheckoutView = "B2BPlanOffersCheckoutView";
        public const string B2BPlanOfferDetailsView = "B2BPlanOfferDetailsView";

        public const string EShopHomeView = "EShopHomeView";
        /// <summary>
        /// The field is spelled Eshop but the value is "EShopPlansView" with a capital S, matching
        /// EShopHomeView and EShopBasePlanView.
        /// </summary>
        public const string EshopPlansView = "EShopPlansView";
        public const string DeliveryAddressView = "DeliveryAddressView";
        public const string EShopBasePlanView = "EShopBasePlanView";
        public const string ChooseNumbersView = "ChooseNumbersView";
        public const string CreatePlanView = "CreatePlanView";
        public const string NumberSummaryDialogView = "NumberSummaryDialogView";
        public const string OrderCheckoutView = "OrderCheckoutView";
        public const string OrderSuccessView = "OrderSuccessView";
        public const string OrderSummaryDetailsView = "OrderSummaryDetailsView";
        public const string OrderSummaryView = "OrderSummaryView";
        public const string SimCardDeliveryView = "SimCardDeliveryView";
        public const string DeliveryAddressLocatorView = "DeliveryAddressLocatorView";
        public const string ChangePlanChooseNumberView = "ChangePlanChooseNumberView";
        public const string ChangePlanSummaryView = "ChangePlanSummaryView";
        public const string SavedPlansView = "SavedPlansView";
        public const string ShowAllPlansView = "ShowAllPlansView";
        public const string ChangePlanSelectedView = "ChangePlanSelectedView";
        public const string EShopSelectPlan = "EShopSelectPlan";

        public const string ChangePlanOrderCheckoutView = "ChangePlanOrderCheckoutView";
        public const string ChangePlanOrderSuccessView = "ChangePlanOrderSuccessView";
        /// <summary>
        /// This key and TrackOrderView further down are separate keys: "TrackOrder" and
        /// "TrackOrderView" are different strings.
        /// </summary>
        public const string TrackOrder = "TrackOrder";
        /// <summary>
        /// The value adds View to the field name: "OrderDetailsView".
        /// </summary>
        public const string OrderDetails = "OrderDetailsView";
        public const string RaiseTicketAlertView = "RaiseTicketAlertView";
        public const string BYOPHomeView = "BYOPHomeView";
        public const string ChangePlanAvailblePlansView = "ChangePlanAvailblePlansView";
        public const string BYOPSelectPlanView = "BYOPSelectPlanView";

        /// <summary>
        /// The value ends in Controller rather than View: "ScratchCardController".
        /// </summary>
        public const string ScratchCardView = "ScratchCardController";

        public const string RechargeSuccessView = "RechargeSuccessView";
        public const string RewardedGiftsView = "RewardedGiftsView";


        public const string GenericSuccessView = "GenericSuccessView";
        public const string GenericSuccessNewView = "GenericSuccessNewView";
        public const string ESimVerifyOTPView = "ESimVerifyOTPView";
        public const string TrackOrderView = "TrackOrderView";
        public const string EsimMobileAndEmailOTPView = "EsimMobileAndEmailOTPView";
        /// <summary>
        /// The value names a view model rather than a view. It is only a string; the
        /// AfterSales.ASRechargeViewModel type registered below is unrelated to it at compile time.
        /// </summary>
        public const string ASRechargeViewModel = "ASRechargeViewModel";
        public const string FiveGDetailView = "FiveGDetailView";

        public const string ForceUpdateView = "ForceUpdateView";

        public const string ASBillHistoryView = "ASBillHistoryView";
        public const string UpdateEmailView = "UpdateEmailView";

        public const string ESimDocumentView = "ESimDocumentView";

        public const string OBChooseProduct  = "OBChooseProduct";

        public const string OBChooseSIM = "OBChooseSIM";
        public const string OBScanSIMCard = "OBScanSIMCard";
        public const string OBScanOption = "OBScanOption";
        public const string OBChooseMobileNumber = "OBChooseMobileNumber";
        public const string OBMigrateMobileNumber = "OBMigrateMobileNumber";

        public const string OBUserCheckOut = "OBUserCheckOut";
        public const string OBBlinkIdScanView = "OBBlinkIdScanView";
        public const string OBPlanOffersView = "OBPlanOffersView";
        public const string OBVerifyEmailOTPView = "OBVerifyEmailOTPView";
        /// <summary>
        /// The field ends in View but the value ends in ViewModel: "OBOrderSummaryViewModel".
        /// </summary>
        public const string OBOrderSummaryView = "OBOrderSummaryViewModel";

        public const string MNPChooseProductView = "MNPChooseProductView";
        public const string MNPChooseSimView = "MNPChooseSimView";
        public const string MNPChooseOperatorView = "MNPChooseOperatorView";
        public const string MNPUserCheckoutView = "MNPUserCheckoutView";

        public const string IdentityCivilIdView = "IdentityCivilIdView";
        public const string IdentityVerificationStepsView = "IdentityVerificationStepsView";
        public const string SimReplacementIdentityVerificationView = "SimReplacementIdentityVerificationView";
        public const string SimReplacementChooseNumberView = "SimReplacementChooseNumberView";
        /// <summary>
        /// The value "SIMReplacementView" shares no SimReplacement...SimSelection wording with the
        /// field name. Only the value counts in a comparison.
        /// </summary>
        public const string SimReplacementSimSelectionView = "SIMReplacementView";
        public const string SimReplacementConfirmationView = "SimReplacementConfirmationView";
        public const string SimReplacementCheckoutView = "SimReplacementCheckoutView";

        /// <summary>
        /// The value starts with a lower-case letter, "eSIMQRCodeView", and differs from the field
        /// name.
        /// </summary>
        public const string SimQRCodeView = "eSIMQRCodeView";
        public const string FTTHChoosePlanView = "FTTHChoosePlanView";

        public const string OnBoardingMobileFixedView = "OnBoardingMobileFixedView";
        public const string OnBoardingEshopView = "OnBoardingEshopView";

        public const string FTTHMapSelectionView = "FTTHMapSelectionView";
        public const string FTTHPlanDetailsView = "FTTHPlanDetailsView";
        public const string FTTHFormView = "FTTHFormView";
        public const string FTTHChoosePlanDetailsView = "FTTHChoosePlanDetailsView";
        public const string FTTHConfirmationView = "FTTHConfirmationView";
        /// <summary>
        /// From here to AccessoriesView the fields end in View but the values do not; for example,
        /// HalaPrepaidView is "HalaPrepaid".
        /// </summary>
        public const string HalaPrepaidView = "HalaPrepaid";
        public const string ShahryPostpaidView = "ShahryPostpaid";
        public const string UpgradeToShahryView = "UpgradeToShahry";   
        public const string FiveGHomeInternetView = "FiveGHomeInternet";
        public const string FiberHomeInternetView = "FiberHomeInternet";
        public const string FourGHomeInternetView = "FourGHomeInternet";
        public const string SmartPhonesView = "SmartPhones";
        public const string AccessoriesView = "Accessories";
        /// <summary>
        /// This field's value matches its name, while DigitalTrackOrder on the next line adds View
        /// to its value, so the two keys stay distinct.
        /// </summary>
        public const string DigitalTrackOrderQuickView = "DigitalTrackOrderQuickView";
        public const string DigitalTrackOrder = "DigitalTrackOrderView";

        public const string NoJoomVerifyOTP = "NoJoomVerifyOTP";

        public const string B2BTrackOrderView = "B2BTrackOrderView";
        public const string B2BTrackOrderInfoView = "B2BTrackOrderInfoView";

        /// <summary>
        /// The constructor writes into the static SimpleIoc.Default, so its registrations outlive
        /// this locator object. GetViewModel on any locator depends on this list having run at
        /// least once.
        /// </summary>
        public ViewModelLocator()
        {
            // The catch below rethrows the first exception thrown here, and every
            // registration after it is then skipped. Register early whatever other screens depend
            // on, and make sure a new line cannot throw.
            try
            {
                // Without an argument, Register only records the type; no constructor runs here.
                // MNPChooseSimTypeViewModel is built at its first lookup, so an exception from its
                // constructor surfaces at that GetViewModel call, not in this try block.
                SimpleIoc.Default.Register<MNPChooseSimTypeViewModel>();

                // The MNP prefix is resolved from the enclosing Selfcare.PCL.ViewModels namespace
                // outward. The registration is keyed by the resolved Type, so same-named classes
                // in different namespaces would be separate entries.
                SimpleIoc.Default.Register<MNP.MNPChooseProductViewModel>();
                SimpleIoc.Default.Register<MNP.MNPChooseOperatorViewModel>();
                SimpleIoc.Default.Register<MNP.MNPUserCheckoutViewModel>();
                SimpleIoc.Default.Register<AfterSales.PlanSelectionDetailsViewModel>();
                SimpleIoc.Default.Register<AfterSales.PlanSelectionViewModel>();

                // Lookups are by exact type. GetViewModel<BaseViewModel>() returns the one
                // instance registered here, never one of the derived view models registered under
                // their own types.
                SimpleIoc.Default.Register<BaseViewModel>();
                // Each of these base classes is registered as its own concrete type and gets its
                // own cached instance, separate from any view model derived from it.
                SimpleIoc.Default.Register<BaseSideMenuViewModel>();
                SimpleIoc.Default.Register<BaseSideAndStickyMenuViewModel>();
                SimpleIoc.Default.Register<LoginOrSignUpViewModel>();
                SimpleIoc.Default.Register<NewLandingPageViewModel>();
                SimpleIoc.Default.Register<SplashViewModel>();
                SimpleIoc.Default.Register<EntryPageViewModel>();
                SimpleIoc.Default.Register<StoryViewModel>();
                SimpleIoc.Default.Register<LoginViewModel>();
                SimpleIoc.Default.Register<QuickLoginViewModel>();
                SimpleIoc.Default.Register<VerifyOTPViewModel>();
                SimpleIoc.Default.Register<EsimVerifyOTPViewModel>();
                SimpleIoc.Default.Register<ChangePasswordViewModel>();
                SimpleIoc.Default.Register<ForgotCredentialViewModel>();
                SimpleIoc.Default.Register<HomeViewModel>();
                SimpleIoc.Default.Register<MoreViewModel>();
                SimpleIoc.Default.Register<CustomerFavoritesListViewModel>();
                SimpleIoc.Default.Register<QuickLinkSubMenuViewModel>();
                SimpleIoc.Default.Register<NojoomViewModel>();
                SimpleIoc.Default.Register<SignUpViewModel>();

                SimpleIoc.Default.Register<PaySecurityDepositViewModel>();
                SimpleIoc.Default.Register<QuickLinksViewModel>();
                SimpleIoc.Default.Register<VerifyPreBookedNumberViewModel>();
                SimpleIoc.Default.Register<GiftCardVerifyOTPViewModel>();
                SimpleIoc.Default.Register<PreToPostVerifyOTPViewModel>();
                SimpleIoc.Default.Register<VASGiftHistoryViewModel>();
                SimpleIoc.Default.Register<VASBaseGiftViewModel>();
                SimpleIoc.Default.Register<EsimMobileAndEmailVerifyOTPViewModel>();

                SimpleIoc.Default.Register<OBChooseNumberViewModel>();

                // Types under the OnBoarding namespace are qualified with it. Unqualified OB names
                // elsewhere in the list, such as OBChooseNumberViewModel, resolve from other
                // namespaces.
                SimpleIoc.Default.Register<OnBoarding.OBSelectAddonsViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBCreateNewAccountViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBQuestionnaireViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBBYOPViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBSecurityCheckViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBUserFormViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBCongratulationsViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBCreateNewAccountViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBSearchNumberViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBDeliveryViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBCheckoutViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBBlinkIdViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBMigrateBalancesViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBSIMSelectionViewModel>();
                // Among lazy registrations, position changes nothing at run time. A line can only
                // be affected by being skipped when an earlier line throws.
                SimpleIoc.Default.Register<ASSavedCardBottomSheetViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBCreditLimitExceededWarningViewModel>();
                SimpleIoc.Default.Register<OnBoarding.OBRecommendedPlansViewModel>();
                SimpleIoc.Default.Register<OBPayAsYouGoDetailsViewModel>();


                // AfterSales-qualified names resolve to Selfcare.PCL.ViewModels.AfterSales, or to
                // an outer namespace of that name if no nearer one exists.
                SimpleIoc.Default.Register<AfterSales.ASPlanCheckoutViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASFTTHCheckoutViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASAddonsCheckoutViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASPlanOffersViewModel>();
                SimpleIoc.Default.Register<AfterSales.PlanSelectionViewModel>();
                SimpleIoc.Default.Register<AfterSales.PlanSelectionDetailsViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASPreToPostPlansViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASBYOPViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASSelectAddonsViewModel>();
                SimpleIoc.Default.Register<AfterSales.DiscountedAddonsViewModel>();
                SimpleIoc.Default.Register<ASRoamingInformationViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASMyPlanViewModel>();
                SimpleIoc.Default.Register<AfterSales.SpecialOfferAndBenefitsViewModel>();
                SimpleIoc.Default.Register<NewLandingPagePostLoginViewModel>();
                SimpleIoc.Default.Register<AllInOneShopViewModel>();

                SimpleIoc.Default.Register<AfterSales.SpecialOfferDetailsViewModel>();

                // B2B.B2BPrepaid is a nested namespace path. These three plan-offer types are
                // distinct from the B2B and B2B.EShop types registered further down, even where
                // names are similar.
                SimpleIoc.Default.Register<B2B.B2BPrepaid.B2BPlanOffersViewModel>();
                SimpleIoc.Default.Register<B2B.B2BPrepaid.B2BPlanOffersCheckoutViewModel>();
                SimpleIoc.Default.Register<B2B.B2BPrepaid.B2BPlanOfferDetailsViewModel>();


                SimpleIoc.Default.Register<AfterSales.ASInvoicesViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASMyAccountViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASIncreaseCreditLimitWarningViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASChangeBillingCycleViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASChangeCreditLimitViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASInvoicesDetailsViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASMiniBillSummaryViewModel>();
                SimpleIoc.Default.Register<ASNearbyStoresViewModel>();
                // Passing true makes SimpleIoc build the instance now, inside this constructor.
                // Its constructor parameters are resolved from the container at that moment, so
                // any registered type it takes must appear above this line. Later lookups return
                // this same instance.
                SimpleIoc.Default.Register<ASStoreDetailsViewModel>(true);
                // Also built immediately, like ASStoreDetailsViewModel above. The same rule
                // applies: whatever its constructor asks the container for must already be
                // registered by this point.
                SimpleIoc.Default.Register<ASBookStoreAppointmentViewModel>(true);
                SimpleIoc.Default.Register<AfterSales.BannerPromotionsViewModel>();
                SimpleIoc.Default.Register<AfterSales.AppInBoxViewModel>();
                SimpleIoc.Default.Register<AfterSales.GenericPaymentCardsViewModel>();
                SimpleIoc.Default.Register<AfterSales.ManageGenericSavedCardViewModel>();
                SimpleIoc.Default.Register<AfterSales.ManageSavedCardsViewModel>();
                // Built immediately. This is the AfterSales type, not the ASRechargeViewModel
                // string constant above; a type argument never refers to a field.
                SimpleIoc.Default.Register<AfterSales.ASRechargeViewModel>(true);
                SimpleIoc.Default.Register<AfterSales.VASEntertainmentViewModel>();
                SimpleIoc.Default.Register<VASDonationViewModel>();
                SimpleIoc.Default.Register<FIFARechargeGiftViewModel>();
                SimpleIoc.Default.Register<AfterSales.VASGiftCardViewModel>();
                SimpleIoc.Default.Register<AfterSales.VASGiftCardDetailsViewModel>();
                SimpleIoc.Default.Register<VASGiftCardHistoryDetailsViewModel>();
                SimpleIoc.Default.Register<AfterSales.UpdateID.ASUpdateIDViewModel>();
                SimpleIoc.Default.Register<AfterSales.UpdateID.ASManuallyUpdateIDViewModel>();
                SimpleIoc.Default.Register<TrackTicketBeforeLoginViewModel>();
                SimpleIoc.Default.Register<TrackRequestViewModel>();
                // Created eagerly. A failure in its constructor stops the rest of this
                // list, including the B2B and onboarding screens.
                SimpleIoc.Default.Register<AfterSales.QuickPaymentViewModel>(true);
                // From here on, every line is reached only if all four immediately built view
                // models above constructed without throwing.
                SimpleIoc.Default.Register<ScratchCardViewModel>();
                SimpleIoc.Default.Register<RechargeSuccessViewModel>();
                SimpleIoc.Default.Register<RewardedGiftsViewModel>();
                SimpleIoc.Default.Register<AfterSales.DealOfTheDayAddonsViewModel>();
                // DigitalCRM-qualified types are registered by their namespaced Type, so their
                // names do not clash with TrackOrderViewModel-like names in B2B.Order below.
                SimpleIoc.Default.Register<DigitalCRM.DigitalTrackOrderBeforeLoginViewModel>();
                SimpleIoc.Default.Register<DigitalCRM.DigitalTrackOrderListViewModel>();
                SimpleIoc.Default.Register<BusinessLandingPageViewModel>();
                SimpleIoc.Default.Register<CompanyAddressViewModel>();
                SimpleIoc.Default.Register<CompanyRegistrationStatusViewModel>();
                SimpleIoc.Default.Register<DocumentUploadViewModel>();
                SimpleIoc.Default.Register<RegistrationSuccessViewModel>();
                SimpleIoc.Default.Register<CreateCompanyProfileViewModel>();
                SimpleIoc.Default.Register<RegisterBusinessUserViewModel>();
                SimpleIoc.Default.Register<SignUpUserTypeViewModel>();
                SimpleIoc.Default.Register<VerifyCredentialsViewModel>();
                SimpleIoc.Default.Register<CompanyRegistrationSuccessViewModel>();
                SimpleIoc.Default.Register<ConfirmAlertViewModel>();
                // B2B.* and B2B.EShop.* are different namespaces. A class must be qualified with
                // the one it actually lives in for the registration to compile.
                SimpleIoc.Default.Register<B2B.EShopHomeViewModel>();
                SimpleIoc.Default.Register<B2B.PlanViewModel>();
                SimpleIoc.Default.Register<B2B.EShopPlansViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.BYOPSelectPlanViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.DeliveryAddressViewModel>();
                SimpleIoc.Default.Register<B2B.EShopBasePlanViewModel>();
                SimpleIoc.Default.Register<B2B.ChooseNumbersViewModel>();
                SimpleIoc.Default.Register<B2B.CreatePlanViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.NumberSummaryDialogViewModel>();
                SimpleIoc.Default.Register<B2B.OrderCheckoutViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.OrderSuccessViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.OrderSummaryDetailsViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.OrderSummaryViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.SimCardDeliveryViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.DeliveryAddressLocatorViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.ChangePlanChooseNumberViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.ChangePlanSummaryViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.SavedPlansViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.ShowAllPlansViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.ChangePlanSelectedViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.EShopSelectPlanViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.ChangePlanOrderCheckoutViewModel>();
                // Registered under its own type, so it gets its own cached instance, separate from
                // the ChangePlanOrderCheckoutViewModel instance on the line above.
                SimpleIoc.Default.Register<B2B.EShop.BaseOrderChekoutViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.ChangePlanOrderSuccessViewModel>();
                // This is the B2B.Order type. The TrackOrderView string constant above is
                // unrelated to it at compile time.
                SimpleIoc.Default.Register<B2B.Order.TrackOrderViewModel>();
                SimpleIoc.Default.Register<B2B.Order.OrderDetailsViewModel>();
                SimpleIoc.Default.Register<B2B.Order.RaiseTicketAlertViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.BYOPHomeViewModel>();
                SimpleIoc.Default.Register<B2B.EShop.ChangePlanAvailblePlansViewModel>();
                SimpleIoc.Default.Register<B2B.SelectDocTypeViewModel>();
                // This entry is keyed by the interface. Asking the container for
                // IBaseHamburgerMenuViewModel yields a BaseHamburgerMenuViewModel instance,
                // created lazily. BaseHamburgerMenuViewModel itself has no registration of its own
                // in this list.
                SimpleIoc.Default.Register<IBaseHamburgerMenuViewModel, BaseHamburgerMenuViewModel>();
                SimpleIoc.Default.Register<ASBillHistoryViewModel>();
                SimpleIoc.Default.Register<AfterSales.ASUpdateEmailViewModel>();
                SimpleIoc.Default.Register<FiveGDetailViewModel>();

                // Near the end of the list, ForceUpdateViewModel is registered only if every line
                // above, including the four immediate constructions, completed. Otherwise the
                // container has no entry for it, and looking it up fails.
                SimpleIoc.Default.Register<ForceUpdateViewModel>();

                //on board fiber
                SimpleIoc.Default.Register<FTTHChoosePlanViewModel>();
                SimpleIoc.Default.Register<FTTHMapSelectionViewModel>();
                SimpleIoc.Default.Register<FTTHFormViewModel>();
                SimpleIoc.Default.Register<FTTHChoosePlanDetailsViewModel>();
                SimpleIoc.Default.Register<FTTHConfirmationViewModel>();
                // OBChooseProductViewModel is taken from the AfterSales namespace, not OnBoarding,
                // even though it carries the OB prefix.
                SimpleIoc.Default.Register<AfterSales.OBChooseProductViewModel>();

                SimpleIoc.Default.Register<OBChooseSIMViewModel>();
                SimpleIoc.Default.Register<OBScanSIMCardViewModel>();
                SimpleIoc.Default.Register<OBSelectIDViewModel>();
                SimpleIoc.Default.Register<OBChooseMobileNumberViewModel>();
                SimpleIoc.Default.Register<OBMigrationViewModel>();
                SimpleIoc.Default.Register<OBIDProofBottomSheetViewModel>();
                SimpleIoc.Default.Register<OBUserCheckOutViewModel>();
                // Only this scan view model in this block is OnBoarding-qualified; the surrounding
                // OB types resolve unqualified.
                SimpleIoc.Default.Register<OnBoarding.OBBlinkIdScanViewModel>();
                SimpleIoc.Default.Register<OBPlanOffersViewModel>();
                SimpleIoc.Default.Register<OBOrderSummaryViewModel>();
                SimpleIoc.Default.Register<OBVerifyEmailOTPViewModel>();
                SimpleIoc.Default.Register<AfterSales.IdentityVerificationStepsViewModel>();
                SimpleIoc.Default.Register<AfterSales.SimReplacementIdentityVerificationViewModel>();
                SimpleIoc.Default.Register<AfterSales.IdentityCivilIdViewModel>();
                SimpleIoc.Default.Register<AfterSales.SimReplacementChooseNumberViewModel>();
                SimpleIoc.Default.Register<AfterSales.SimReplacementViewModel>();
                SimpleIoc.Default.Register<SimReplacementDocumentsViewModel>();
                SimpleIoc.Default.Register<SimReplacementConfirmationViewModel>();
                SimpleIoc.Default.Register<SimReplacementCheckoutViewModel>();
                SimpleIoc.Default.Register<ESimQRCodeViewModel>();
                SimpleIoc.Default.Register<GenericSuccessViewModel>();
                SimpleIoc.Default.Register<GenericSuccessNewViewModel>();
                // A const field named ProfileAlternateNumberVerifyOTP is declared in this class,
                // but a type argument only looks up types and namespaces. This line therefore
                // registers a type of that name, not the string.
                SimpleIoc.Default.Register<ProfileAlternateNumberVerifyOTP>();

                SimpleIoc.Default.Register<NojoomVerifyOTPViewModel>();
                // TrackOrder here names a namespace. In a type argument, C# ignores the TrackOrder
                // string constant declared in this class and looks only for types and namespaces.
                SimpleIoc.Default.Register<TrackOrder.B2BTrackWorkOrderViewModel>();
            }
            catch (System.Exception ex)
            {
                // Debug.WriteLine is marked Conditional("DEBUG"), so builds without DEBUG log
                // nothing here. The bare throw then rethrows the same exception object with its
                // original stack trace.
                System.Diagnostics.Debug.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Resolves by exact type from SimpleIoc.Default. The first call for a lazily registered
        /// type builds it, filling its constructor parameters from the container, and later calls
        /// return that same instance. A type that was never registered, or one skipped because an
        /// earlier line threw, makes GetInstance fail rather than return null. The BaseViewModel
        /// constraint limits T at compile time only; it does not make a type resolvable.
        /// </summary>
        public T GetViewModel<T>() where T : BaseViewModel
        {
            return SimpleIoc.Default.GetInstance<T>();
        }
    }
}
