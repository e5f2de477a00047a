/*
 * Onboarding paths numbered 0 to 4, where MIGRATE_NUMBER is the default.
 */
namespace Selfcare.Matrixx.BL
{
    public enum OnBoardingFlow
    {
        MIGRATE_NUMBER,
        SUGGESTED_NUMBER,
        NEW_NUMBER,
        VANITY_NUMBER,
        PRE_BOOKED_NUMBER
    }
}
