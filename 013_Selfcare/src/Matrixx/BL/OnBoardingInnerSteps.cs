/*
 * Inner onboarding steps numbered 0 to 12. MIGRATE_NUMBER is 12 here but 0 in OnBoardingFlow, so
 * numeric casts between the two enums do not match.
 */
namespace Selfcare.Matrixx.BL
{
    public enum OnBoardingInnerSteps
    {
        NEW_NUMBER,
        VANITY_NUMBER,
        PREBOOKED_NUMBER,
        YOUR_ACCOUNT_CREATION,
        YOUR_ACCOUNT_DOCUMENTS,
        YOUR_ACCOUNT_CONFIRMATION,
        YOUR_PLAN_SELECTION,
        YOUR_ADDONS_SELECTION,
        DELIVERY_SELECTION,
        PAYMENT_SELECTION,
        PAYMENT_GATEWAY,
        COMPLETE,
        MIGRATE_NUMBER
    }
}
