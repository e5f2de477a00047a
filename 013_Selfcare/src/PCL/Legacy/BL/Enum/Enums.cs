/*
 * Holds legacy enums for orders, request status, roaming, validity periods, offer actions, device
 * offers, fonts, gifts, menu items and direct debit. Every member takes its position from 0, so
 * the first member of each enum is the default.
 */
using Selfcare.PCL.Common.BL.Enum;
using System;

namespace Selfcare.PCL.Legacy.BL.Enum
{
    /// <summary>
    /// Same names and values as Matrixx20OrderTypeEnum, but a separate type, so converting between
    /// them needs a cast.
    /// </summary>
    public enum OrderTypeEnum
    {
        PURCHASE,
        CANCEL
    }

    public enum RequestStatusEnum
    {
        PENDING,
        SUBMITTED,
        REJECTED,
        MISSING_DOCUMENT
    }

    public enum PassportRoamingType
    {
            GCC,
            WORLD,
            INFLIGHT
        }

    /// <summary>
    /// These are positions, unlike OoPlanPeriodEnum, so MONTHLY is 3, not 30, and an unset period
    /// reads as UNDEFINED.
    /// </summary>
    public enum ValidityPeriodType
    {
        UNDEFINED,
        DAILY,
        WEEKLY,
        MONTHLY
    }

    public enum OfferActionTypeEnum
    {
        SUBSCRIBE,
        SUBSCRIBE_FREE_DATA,
        WEB
    }

    /// <summary>
    /// NotApplicable is 0, so an unset offer state reads as NotApplicable.
    /// </summary>
    public enum DeviceOfferState
    {
        NotApplicable,
        Eligible,
        Renew
    }

    public enum FontFamily
    {
        Default,
        NotoSansLite,
        CymevikHeavy,
        NotoSansRegular,
        RubikSemiBold,
        RubikRegular,
        RubikMediem,
        OmaniRial
    }

    public enum GiftType
    {
        Data,
        Voice,
        SocialMedia,
        Mega,
        VDP,
        MDP,
        CASHBACK
    }
    public enum MenuItemType
    {
        Simple,
        Section,
        RightDetail,
        SignOut,
        SignIn,
        Badge,
        Version,
        Tag,
        StatusRight,
        NestedMenu,
        PrivacyPolicy
    }

    /// <summary>
    /// PENDING_PAYMENT is 0, so an unset transaction reads as pending.
    /// </summary>
    public enum DirecPaymentTransactionEnum
    {
        PENDING_PAYMENT,
        SUCCESSFUL_PAYMENT,
        FAILURE_PAYMENT
    }

    /// <summary>
    /// Values run by position from Active (0) through Pending (9) to DIRECTDEBIT_HISTORY (14), so
    /// an unset value reads as Active.
    /// </summary>
    public enum DirectDebitEnum
    {
        Active,
        SuspendedByUser,
        TerminatedBySystem,
        SuspendedBySystem,
        TerminatedByUser,
        NoAccountActive,
        RemovedCard,
        UnsubscribeCard,
        CardDataAvailable,
        Pending,

        UpdateDate,
        SubscriptionData,

        PaymentData,
        DIRECTDEBIT_STATUS,
        DIRECTDEBIT_HISTORY
    }


}
