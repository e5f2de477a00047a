/*
 * Gives transaction kinds explicit numeric codes, so the numbers carry the meaning rather than
 * declaration order. No member is 0, so default(Matrixx20TransactionTypeEnum) is an unnamed value.
 */
namespace Selfcare.PCL.CymevikData.Enums
{
    public enum Matrixx20TransactionTypeEnum
    {
        BILL_PAYMENT = 1,
        RECHARGE = 2,
        CHANGE_CREDIT_LIMIT = 3,
        TOPUP_ACCOUNT = 4,
        TOPUP_CREDIT_CARD = 5,
        PREPAID_DIGITAL_ACTIVATION = 6,
        BUNDLE_SUBSCRIPTION = 7,
        MIGRATION = 8,
        POSTPAID_DIGITAL_ACTIVATION = 9,
        ESIM_REPLACEMENT = 10,
        MIGRATION_ETC = 11,
        MIGRATION_DEPOSIT = 12,
        MIGRATION_ETC_AND_DEPOSIT = 13,
        /// <summary>
        /// Codes 14 to 16 are skipped. Casting such a number still compiles, but Enum.IsDefined
        /// rejects the result.
        /// </summary>
        DIGITAL_CHANGE_CREDIT_LIMIT = 17,
        PRE_2_POST_MIGRATION = 20,
        DEVICE_INSTALLMENT = 22,
        GIFTCARD_PREPAID_TRANSACTION = 23,
        GIFTCARD_POSTPAID_TRANSACTION = 24,
        ADDON_PURCHASE = 25,
        PLAN_PURCHASE = 26,
        TERMINATED_ACCOUNT_PAYMENT = 28,
        MNP_PREPAID_ACTIVATION = 29,
        MNP_POSTPAID_ACTIVATION = 30
    }
}
