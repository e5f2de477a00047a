/*
 * Gathers app-wide enums for recharge types, plan periods, sliders, transaction flows, add-on and
 * product types, onboarding screens and answers, renewal, payment status and build environment.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace Selfcare.PCL
{
    /// <summary>
    /// The values are explicit and not contiguous: nothing has 5 and Nojoom is 1001, so integers
    /// cast to this type must use these exact numbers.
    /// </summary>
    public enum Matrixx20RechargeTypeEnum
    {
        StandardRecharge = 1,
        MoreInternet = 2,
        MoreInternational = 3,
        MoreCredit = 4,
        VoucherRecharge = 6,
        Nojoom = 1001
    }

    /// <summary>
    /// The values are 1, 7 and 30 rather than positions, and NONE is -1, so a default of 0 matches
    /// no member.
    /// </summary>
    public enum OoPlanPeriodEnum{
        NONE = -1,
        DAILY = 1,
        WEEKLY = 7,
        MONTHLY = 30
    }

    public enum SliderTypeEnum
    {
        Voice = 0,
        Sms = 1,
        Data = 2
    }

    public enum Matrixx20CurrentTransactionFlowEnum
    {
        ONBOARDING,
        AS_ADDONS,
        AS_PLANS,
        CREDIT_LIMIT
    }
    /// <summary>
    /// Every member takes its position, so Passport is 0, Unknown is 5 and
    /// postpaidMobileEmployeeAddons is 32. An unset value therefore reads as Passport, not Unknown.
    /// </summary>
    public enum Matrixx20AddonTypeEnum
    {
        Passport,
        Voice,
        Digital,
        Data,
        SMS,
        Unknown,
        DISCOUNTED_ADDONS,
        DOD,
        ADDON,
        digitalAddonPlans,
        dataAddonPlans,
        passportAddonPlans,
        voiceAddonPlans,
        mainAndAddonPlans,
        halaMobileInternetAddOns,
        halaMobileVoiceAddOns,
        halaMobilePassportAddOns,
        halaMobileDigitalAddOns,
        prepaidMobileInternetAddons,
        prepaidMobileVoiceAddons,
        prepaidMobileDigitalAddons,
        prepaidMobilePassportAddons,
        prepaidLteMoreDataAddons,
        postpaidMobilePlans,
        postpaidMobileVoiceAddons,
        postpaidMobileDataAddons,
        postpaidMobilePassportAddons,
        postpaidMobileDigitalAddons,
        prepaidMobilePlans,
        prepaidFixedPlans,
        postpaidFixedPlans,
        postpaidFixedDataAddons,
        postpaidMobileEmployeeAddons,
    }


    /// <summary>
    /// Pickup is 0, so an unset checkout type reads as Pickup.
    /// </summary>
    public enum OnboardingDeliveryCheckoutType
    {
        Pickup,
        Delivery,
        Checkout
    }

    public enum OrderGroupTypeEnum
    {
        NEW_PLAN_SALE,
        REAL_SALE,
        MANAGE_ADDON
    }


    public enum ProductTypeEnum
    {
        Mobile,
        LTE,
        addon,
        fixedLte,
        Fixed,
        FixedAddon
    }


    /// <summary>
    /// FOURG is set to 1 and the rest follow, so FIVEG is 2, FTTH is 3, and 0 names no type.
    /// </summary>
    public enum Matrixx20FixedTypeEnum
    {
        FOURG = 1,
        FIVEG,
        FTTH
    }

    public enum OnboardingAddonTypeEnum
    {
        OneTime,
        Recurring
    }


    //ON_BOARDING_FLOW -- START
    public enum OnboardingFooterTypeEnum
    {
        /// <summary>
        /// NONE is 0, so an unset footer type shows as NONE.
        /// </summary>
        NONE,
        SINGLE_BUTTON,
        OB_TWO_BUTTONS,
        CUSTOMIZE_PLAN,
        USER_FORM,
        ADD_ONS,
        AS_TWO_BUTTONS,
        BUY_PLAN,
        RECHARGE,
        ESIM,
        LOCATIONPICK,
    }

    /// <summary>
    /// NONE is 0, so an unset answer reads as NONE rather than FIRST.
    /// </summary>
    public enum OnboardingQuestionnaireAnswerEnum
    {
        NONE,
        FIRST,
        SECOND
    }
    //ON_BOARDING_FLOW -- END


    public enum ShowRenewOrCancelEnum
    {
        /// <summary>
        /// NONE is last (3), so the default value is RENEW, not NONE.
        /// </summary>
        RENEW,
        CANCEL,
        BOTH,
        NONE
    }

    /// <summary>
    /// UNPAID is pinned to 0, so PARTIALYPAID is 1, PAID is 2, and an unset status reads as UNPAID.
    /// </summary>
    public enum PaymentStatusEnum
    {
        UNPAID = 0,
        PARTIALYPAID,
        PAID
    }

    /// <summary>
    /// Lists environments by position, from DEV (0) to PROD (4), so a default value is DEV.
    /// </summary>
    public enum SelfcareEnvironment
    {
        DEV,
        DEV_SERVER2,
        QA,
        QA_SERVER2,
        PROD
    }
}
