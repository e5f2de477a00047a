using System;
using System.Globalization;
using Selfcare.BL.Enum;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL;

namespace Selfcare.Utils
{
    /// <summary>
    /// App-wide constants and the state the screens share while the app runs. Name markers
    /// ("...Hammer") are the words looked for in bundle and balance names; the lower-case ones are
    /// matched against lower-cased text. Web pages live on the backend's host (the base URL setting).
    /// </summary>
    public static class Globals
    {
        #region Platform and language
        public static readonly OperativeSystem OPERATIVE_SYSTEM = OperativeSystem.Android;
        public const OperativeSystem OS_ANDROID = OperativeSystem.Android;
        /// <summary>The app's language, as SettingsManager keeps it (the language switch sets it).</summary>
        public static Language ActiveLanguage => Selfcare.PCL.CymevikCore.Managers.SettingsManager.IsLTR ? Language.ENGLISH : Language.ARABIC;
        public static Language BestMatch => ActiveLanguage;
        public const string CultureVariant = "en-US";
        public static readonly CultureInfo AppCultureInfo = new CultureInfo(CultureVariant);
        #endregion

        #region Request headers
        /// <summary>Values of the headers every broker sends; each header is named after its field.</summary>
        public static class NetworkHeader
        {
            public static string SC_SSO_TOKEN { get; set; } = string.Empty;
            public static string SC_ACCESS_TOKEN { get; set; } = "ACCESS_TOKEN";
            public static string cessprono { get; set; } = string.Empty;
            public static string SC_HE_VALUE { get; set; } = string.Empty;
            public static bool SC_IS_MATRIXX { get; set; }
            public static string SC_CLIENT_LANGUAGE { get; set; } = Language.ENGLISH.ToString();
            public static string SC_CLIENT_LOCATION { get; set; } = string.Empty;
            public static string SC_CLIENT_LOYALTY_STATUS { get; set; } = string.Empty;
        }

        public static bool SendSubscriptionTypeInHeader { get; set; }
        public const string KEY_ACCOUNTNUMBER = "accountNo";
        public const string KEY_CIVILID = "civilId";
        public const string KEY_IDTYPEID = "idTypeId";
        public const string oldKey = "SelfcareLocalStoreKey";
        public const string QRSecreteCode = "SelfcareQRActivationSecretKey256";
        public const string QRIV = "SelfcareQRInitVe";
        #endregion

        #region Analytics keys and bundle attribute keys
        public static class GoogleAnalyticsConstants
        {
            public const string Onboarding = "onboarding";
            public const string StepName = "step_name";
            public const string StepNumber = "step_number";
            public const string Action = "action";
            public const string ProductName = "product_name";
            public const string PlanName = "plan_name";
            public const string SimName = "sim_name";
            public const string MobileNumberType = "mobile_number_type";
            public const string DeliveryOption = "delivery_option";
            public const string PaymentOption = "payment_option";
            public const string CurrencyCode = "currency";
            public const string Revenue = "revenue";
            public const string PurchaseValue = "purchase_value";
            public const string LifetimeValue = "lifetime_value";
            public const string IsLifetimeValue = "is_lifetime_value";
            public const string OrderId = "order_id";
            public const string Periodicity = "periodicity";
            public const double PrepaidAmountLTV = 0;
            public const double PostpaidAmountLTV = 0;
        }

        /// <summary>The bundle attribute key asked of the backend, with the kind of add-on it lists.</summary>
        public static class BundleAttrKey
        {
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> DATA_DAILY = Tuple.Create("DATA_DAILY", Matrixx20AddonTypeEnum.Data);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> DATA_MONTHLY = Tuple.Create("DATA_MONTHLY", Matrixx20AddonTypeEnum.Data);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> LEGACY_DATA = Tuple.Create("LEGACY_DATA", Matrixx20AddonTypeEnum.Data);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> PREPAID_DIGITAL_DATA = Tuple.Create("PREPAID_DIGITAL_DATA", Matrixx20AddonTypeEnum.Data);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> POSTPAID_DIGITAL_DATA = Tuple.Create("POSTPAID_DIGITAL_DATA", Matrixx20AddonTypeEnum.Data);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> MORE_TALK = Tuple.Create("MORE_TALK", Matrixx20AddonTypeEnum.Voice);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> LEGACY_VOICE = Tuple.Create("LEGACY_VOICE", Matrixx20AddonTypeEnum.Voice);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> PREPAID_DIGITAL_VOICE = Tuple.Create("PREPAID_DIGITAL_VOICE", Matrixx20AddonTypeEnum.Voice);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> POSTPAID_DIGITAL_VOICE = Tuple.Create("POSTPAID_DIGITAL_VOICE", Matrixx20AddonTypeEnum.Voice);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> MORE_SMS = Tuple.Create("MORE_SMS", Matrixx20AddonTypeEnum.SMS);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> LEGACY_SMS = Tuple.Create("LEGACY_SMS", Matrixx20AddonTypeEnum.SMS);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> DIGITAL = Tuple.Create("DIGITAL", Matrixx20AddonTypeEnum.Digital);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> PREPAID_DIGITAL_DIGITAL = Tuple.Create("PREPAID_DIGITAL_DIGITAL", Matrixx20AddonTypeEnum.Digital);
            public static readonly Tuple<string, Matrixx20AddonTypeEnum> POSTPAID_DIGITAL_DIGITAL = Tuple.Create("POSTPAID_DIGITAL_DIGITAL", Matrixx20AddonTypeEnum.Digital);
        }

        /// <summary>Parts of balance class names.</summary>
        public static class AddonClassNameType
        {
            public const string ADDON_DATA_APPLICATION = "ADDON_DATA_APPLICATION";
            public const string ADDON_DATA_ROAMING = "ADDON_DATA_ROAMING";
            public const string ADDON_DATA_WHATSAPP = "ADDON_DATA_WHATSAPP";
        }
        #endregion

        #region Words looked for in bundle, balance and category names
        public const string DATA = "data";
        public const string VOICE = "voice";
        public const string VOICE_MINUTE = "minute";
        public const string SMS = "sms";
        public const string LOCALSMS = "Local SMS";
        public const string UNLIMITED = "unlimited";
        public const string ENDLESS = "endless";
        public const string GAMING = "gaming";
        public const string MUSIC = "music";
        public const string SOCIAL = "social";
        public const string VIDEO = "video";
        public const string SNAPCHAT = "snapchat";
        public const string ENDLESS_SOCIAL = "endless_social";
        public const string ENDLESS_VIDEO = "endless_video";
        public const string ENDLESS_VOICE = "endless_voice";
        public const string ENDLESS_WHATSAPP = "endless whatsapp";
        public const string UnlimitedNightData = "unlimited night data";
        public const string CYMEVIKTVGO = "cymeviktvgo";
        public const string Ar_UNLIMITED = "غير محدود";
        public const string Ar_VOICE = "مكالمات";
        public const string Ar_GAMING = "ألعاب";
        public const string DailyValidityHammer = "daily";
        public const string DailyValidityArabicHammer = "يومي";
        public const string WeeklyValidityHammer = "weekly";
        public const string WeeklyValidityArabicHammer = "أسبوعي";
        public const string MonthlyValidityHammer = "monthly";
        public const string MonthlyValidityArabicHammer = "شهري";
        public const string OneDayValidityHammer = "1 Day";
        public const string SevenDayValidityHammer = "7 Days";
        public const string ThirtyDayValidityHammer = "30 Days";
        public const string SevenDaysHammer = "7 Days";
        public const string ThirtyDaysHammer = "30 Days";
        public const string EndlessHammer = "Endless";
        public const string DataHammer = "Data";
        public const string FUPDataHammer = "FUP";
        public const string MusicHammer = "Music";
        public const string SocialHammer = "Social";
        public const string VideoHammer = "Video";
        public const string VoiceHammer = "Voice";
        public const string GamingHammer = "Gaming";
        public const string PassportHammer = "Passport";
        public const string ArPassportHammer = "باسبورت";
        public const string ESimHammer = "eSIM";
        public const string SawalifHammer = "sawalif";
        public const string SawalifArHammer = "سوالف";
        public const string Ar_SawalifArHammer = "السوالف";
        public const string MousbakHammer = "mousbak";
        public const string MousbakArHammer = "مسبق";
        public const string FreedomToRoam = "Freedom to Roam";
        public const string FreedomToRoamAR = "حرية التجوال";
        public const string SuperDataOfferHammer = "Super Data Offer";
        public const string NSPlanOfferHammer = "NS_PLAN_OFFER";
        public const string MatrixxPassportRoamingAddonsStringHammer = "99999.0";
        public const int MatrixxPassportRoamingAddonsIntegerHammer = 99999;
        public const string PASSPORTGCC = "GCC";
        public const string PASSPORTINFLIGHT = "In-Flight";
        public const string ADDON_INTERNATIONAL = "International";
        public const string ADDON_INTERNATIONALVOICE = "InternationalVoice";
        public const string postpaidMobileDataAddons = nameof(Matrixx20AddonTypeEnum.postpaidMobileDataAddons);
        public const string postpaidMobileEmployeeAddons = nameof(Matrixx20AddonTypeEnum.postpaidMobileEmployeeAddons);
        public const string prepaidMobileInternetAddons = nameof(Matrixx20AddonTypeEnum.prepaidMobileInternetAddons);
        public const string digitalMoreInternet = "MORE_INTERNET";
        #endregion

        #region Catalogue, plan and balance identifiers
        public const int MAIN_CREDIT_BALANCE = 1;
        public const int MATRIXX_PREPAID_MAIN_BALANCE_TEMPLATE_ID = 1001;
        public const int MATRIXX_POSTPAID_MAIN_BALANCE_TEMPLATE_ID = 1002;
        public const int DeviceOfferCtlgItemID = 2001;
        public const int DeviceOffer_EligibilityTemplateId = 2002;
        public const int DeviceOffer_OfferBalanceTemplateId = 2003;
        public const int DeviceOffer_30DaysTrackerTemplateId = 2004;
        public const int MyBestDealCatalogItemId = 2005;
        public const int RaffleDrawCtglgItemId = 2006;
        public const int RaffleDrawPrepaidCtglgItemId = 2007;
        public const int SuperDataBundlePostpaidCatelogItemId = 2008;
        public const int SuperdataBundlePrepaidCatelogItemId = 2009;
        public const int UnlimitedVoiceBundlePostpaidCatelogItemId = 2010;
        public const int UnlimitedVoiceBundlePrepaidCatelogItemId = 2011;
        public const string FreeDataCatalogID = "2012";
        public const string FreeMinCatalogID = "2013";
        public const string SponsorshipBundleCatelogItemId = "2014";
        public const string SHAHRY15_PROMO_CATALOG_ID = "2015";
        public const string SHAHRY30_PROMO_CATALOG_ID = "2016";
        public const string CEO_PREPAID_DIGITAL_IDENTIFIER = "2017";
        public const string CEO_PREPAID_IDENTIFIER = "CEO Prepaid";
        public const string NATIONAL_DAY_PREPAID_DIGITAL_IDENTIFIER = "2018";
        public const string NATIONAL_DAY_PREPAID_IDENTIFIER = "NationalDayPrepaid";
        public const string NATIONAL_DAY_POSTPAID_IDENTIFIER = "NationalDayPostpaid";
        public const string NATIONAL_DAY_PLAN_CONFIG_NAME = "NationalDayOffer";
        public const string BONANZA_PREPAID_DIGITAL_IDENTIFIER = "bonanzadigital";
        public const string XGB = "XGB";
        public const string MIGRATE_DATA_BUNDLE_ID = "MIGRATE_DATA";
        public const string OPLUS_GIFT = "OPLUS_GIFT";
        public const string BYOP = "BYOP";
        public const string DODSpecialOfferType = "DOD";
        public const string DOD_offerTypeValue = "DOD";
        public const string CVM_MIGRATION_PRE_TO_POST = "PRE_TO_POST";
        public const string STREAM_ON_PRODUCT_NAME_FIELD = "StreamOn";
        public const string DAILY_STREAM_ON_PRODUCT_NAME_FIELD = "DailyStreamOn";
        public const string DAILY_STREAM_ON_PREPAID_BUNDLE_CATEGORY = "DailyStreamOn";
        public const string DAILY_STREAM_ON_PREPAID_PLAN_CONF_NAME = "DailyStreamOn";
        public const string STREAM_ON_LTE_DAILY = "StreamOnLteDaily";
        public const string STREAM_ON_LTE_MONTHLY = "StreamOnLteMonthly";
        public const string STREAM_ON_5G_DAILY = "StreamOn5GDaily";
        public const string STREAM_ON_5G_MONTHLY = "StreamOn5GMonthly";
        public const string UNLIMITED_5G_DATA = "Unlimited5GData";
        public const string SHAHRY_BUSINESS_CMO_PLAN_NAME_EN = "Shahry Business CMO";
        public const string SHAHRY_BUSINESS_CMO_PLAN_NAME_AR = "شهري أعمال CMO";
        public const string SHAHRY_BUSINESS_SBP_PLAN_NAME_AR = "شهري أعمال SBP";
        public const string WIDGET_DIGITAL_EN_PLAN_NAME = "Digital Prepaid";
        public const string WIDGET_DIGITAL_AR_PLAN_NAME = "الرقمي مسبق الدفع";
        public const string DEVICE_COMMITMENTS_NAME = "Device Commitments";
        public const string ShahryClaim = "ShahryClaim";
        public const string PrepaidPlantype = "PREPAID";
        public const string PostpaidPlantype = "POSTPAID";
        public const string DCRM = "DCRM";
        public const string MATRIX = "MATRIX";
        public const string EC = "EC";
        public const string OnAirCode = "ONAIR";
        public const string digitalCurrencyCode = "OMR";
        public const string digitalPaidStatus = "PAID";
        public const string digitalUnPaidStatus = "UNPAID";
        public const string CANNOT_PURCHASE_AGAIN = "cannot be purchased again";
        public const string HAMMER_PAYG_DATA_VALUE = "1";
        public const string HAMMER_PAYG_SMS_VALUE = "1";
        public const string HAMMER_PAYG_VOICE_VALUE = "1";
        public const double SMART_SIM_PRICE = 0;
        public const double DATA_GB = 1024;
        public const double DATA_TB = 1024 * 1024;
        public const double MUSCAT_LATITUDE = 23.5880;
        public const double MUSCAT_LONGITUDE = 58.3829;
        #endregion

        #region Terms shown for stream-on products
        public const string STREAM_ON_PREPAID_TERMS_EN = "Stream On: streaming in the listed apps does not use your data.";
        public const string STREAM_ON_PREPAID_TERMS_AR = "ستريم أون: البث في التطبيقات المذكورة لا يستهلك بياناتك.";
        public const string STREAM_ON_POSTPAID_TERMS_EN = STREAM_ON_PREPAID_TERMS_EN;
        public const string STREAM_ON_POSTPAID_TERMS_AR = STREAM_ON_PREPAID_TERMS_AR;
        public const string DAILY_STREAM_ON_PREPAID_TERMS_EN = "Daily Stream On: streaming in the listed apps does not use your data for one day.";
        public const string DAILY_STREAM_ON_PREPAID_TERMS_AR = "ستريم أون اليومي: البث في التطبيقات المذكورة لا يستهلك بياناتك ليوم واحد.";
        public const string DAILY_STREAM_ON_POSTPAID_TERMS_EN = DAILY_STREAM_ON_PREPAID_TERMS_EN;
        public const string DAILY_STREAM_ON_POSTPAID_TERMS_AR = DAILY_STREAM_ON_PREPAID_TERMS_AR;
        public const string STREAM_ON_FiberDAILY_TERMS_EN = "Daily Stream On for fiber: {0} a day.";
        public const string STREAM_ON_FiberDAILY_TERMS_AR = "ستريم أون اليومي للألياف: {0} يوميا.";
        public const string STREAM_ON_FiberMONTHLY_TERMS_EN = "Monthly Stream On for fiber: {0} a month.";
        public const string STREAM_ON_FiberMONTHLY_TERMS_AR = "ستريم أون الشهري للألياف: {0} شهريا.";
        public const string UNLIMITED_5G_DATA_EN = "Unlimited 5G data at full speed where 5G is available.";
        public const string UNLIMITED_5G_DATA_AR = "بيانات 5G غير محدودة بأقصى سرعة حيث تتوفر 5G.";
        #endregion

        #region Keys of push-notification data
        public const string SURPRISE_TYPE = "surpriseType";
        public const string SURPRISE_NAME = "surpriseName";
        public const string SURPRISE_NAME_AR = "surpriseNameAr";
        public const string SURPRISE_TITLE = "surpriseTitle";
        public const string SURPRISE_TITLE_AR = "surpriseTitleAr";
        public const string SURPRISE_DESCRIPTION = "surpriseDescription";
        public const string SURPRISE_DESCRIPTION_AR = "surpriseDescriptionAr";
        public const string SURPRISE_POPUP_TITLE = "surprisePopupTitle";
        public const string SURPRISE_POPUP_TITLE_AR = "surprisePopupTitleAr";
        public const string SURPRISE_SUCCESS = "surpriseSuccess";
        public const string SURPRISE_SUCCESS_AR = "surpriseSuccessAr";
        public const string SURPRISE_BUNDLE_CATEGORY = "bundleCategory";
        public const string SURPRISE_BUNDLE_PLAN_CONF_NAME = "bundlePlanConfName";
        public const string SURPRISE_RECHARGE_AMOUNT = "rechargeAmount";
        public const string SURPRISE_RECHARGE_AMOUNT_STRING = "rechargeAmountString";
        public const string SURPRISE_RECHARGE_AMOUNT_STRING_AR = "rechargeAmountStringAr";
        public const string SURPRISE_RECHARGE_OPTION_ID = "rechargeOptionId";
        public const string SURPRISE_RECHARGE_OPTION_STRING = "rechargeOptionString";
        public const string SURPRISE_RECHARGE_OPTION_STRING_AR = "rechargeOptionStringAr";
        public const string SURPRISE_RECHARGE_BY_CREADIT_CARD = "rechargeByCreditCard";
        public const string SURPRISE_RECHARGE_BY_POINTS = "rechargeByPoints";
        public const string SURPRISE_RECHARGE_BY_VOUCHER = "rechargeByVoucher";
        public const string EID_TITLE = "eidTitle";
        public const string EID_TITLE_AR = "eidTitleAr";
        public const string EID_DESCRIPTION = "eidDescription";
        public const string EID_DESCRIPTION_AR = "eidDescriptionAr";
        #endregion

        #region Web pages
        public static string ESHOP_PLAN_URL => BaseEntityBroker.GetHttpsBaseURL() + "eshop/plans";
        public static string ESHOP_5G_URL => BaseEntityBroker.GetHttpsBaseURL() + "eshop/5g";
        public static string ONB_TERMS_CONDITIONS_EN => BaseEntityBroker.GetHttpsBaseURL() + "terms/onboarding/en";
        public static string ONB_TERMS_CONDITIONS_AR => BaseEntityBroker.GetHttpsBaseURL() + "terms/onboarding/ar";
        public static string ESIM_TERMS_AND_CONDITIONS_EN => BaseEntityBroker.GetHttpsBaseURL() + "terms/esim/en";
        public static string ESIM_TERMS_AND_CONDITIONS_AR => BaseEntityBroker.GetHttpsBaseURL() + "terms/esim/ar";
        public static string PrivacyPolicyEn => BaseEntityBroker.GetHttpsBaseURL() + "privacy/en";
        public static string PrivacyPolicyAr => BaseEntityBroker.GetHttpsBaseURL() + "privacy/ar";
        public static string DIMELO_EXPOSED_URL => BaseEntityBroker.GetHttpsBaseURL() + "chat";
        /// <summary>A store image is its guid appended to this, as for every image download.</summary>
        public static string STORE_IMAGE_URL_BY_GUID => BaseEntityBroker.GetHttpsBaseURL() + "images/download/";
        /// <summary>Placeholders in GeneralUtils.GetTelcoAdminUrlWithParameters' order.</summary>
        public static string TELCO_ADMIN_URL_WITH_PARAMS => BaseEntityBroker.GetHttpsBaseURL()
            + "telcoadmin?refId={0}&token={1}&company={2}&lang={3}&msisdn={4}&accountNo={5}&email={6}&loginId={7}&customerNo={8}&emiratesId={9}&idNo={10}";
        #endregion

        #region State shared by the screens while the app runs
        public static bool IsInTheOnboarding { get; set; }
        public static bool IsInMNPOnboarding { get; set; }
        public static bool IsInAfterSalesMigration { get; set; }
        public static bool IsInTheqaFlow { get; set; }
        public static bool IsUserLoggedInWithTheqa { get; set; }
        public static bool IsIndiscountedFlow { get; set; }
        public static bool IsBasePlanAvailable { get; set; }
        public static bool IsDODBasePlanFlow { get; set; }
        public static bool IsExpatPlanCustomer { get; set; }
        public static bool IsFromESIMFlow { get; set; }
        public static bool IsFromInvalidQuickLogin { get; set; }
        public static bool IsPayingBillFromMibillSection { get; set; }
        public static bool IsTrackOrderBeloreLogin { get; set; }
        public static bool ISQuickloginFlow { get; set; }
        public static bool ISSignUpFlow { get; set; }
        public static bool NSBannerNavigation { get; set; }
        public static bool ShahryClaimFlow { get; set; }
        public static bool SUMMER_PROMOTION_FLAG { get; set; }
        public static bool isInQRcodeSCanning { get; set; }
        public static bool isInQRcodeSCanningFlow { get; set; }
        public static bool shouldCheckTransactionStatus { get; set; }
        public static int isAppRechargeGiftEnabled { get; set; }
        public static double CreditBalance { get; set; }
        public static double BilledOutstandingAmount { get; set; }
        public static double UnBilledOutstandingAmount { get; set; }
        public static double BilledORUnBilledAmountFromMibillSection { get; set; }
        public static string TotalOutStandingAmountForPrePaid { get; set; } = "0";
        public static string TotalOutStandingAmountForPostPaid { get; set; } = "0";
        public static double ShahryGiftDiscount { get; set; }
        public static string ShahryGiftId { get; set; }
        public static string ShahryGiftName { get; set; }
        public static string GIFTCARD_Free { get; set; }
        public static string STARZPLAY_Free { get; set; }
        public static string DOD_OfferType { get; set; }
        public static string DynamicLinkSelectedValueForRecharge { get; set; }
        public static string DeepLink { get; set; }
        public static string DigitalTrackOrderSearchedNumber { get; set; }
        public static string matrixx20OnBoardingPageKey { get; set; }
        public static string SimExpiryDate { get; set; }
        public static long SimExpiryEpoch { get; set; }
        public static string SimExpiryText { get; set; }
        public static string VAT_PLUS_TEXT { get; set; }
        public static string VAT_WITHOUT_PLUS_TEXT { get; set; }
        public static string INCL_VAT_TEXT { get; set; }
        public static string VasDonationSelectedAmount { get; set; }
        public static string VasDonationSelectedType { get; set; }
        #endregion
    }
}
