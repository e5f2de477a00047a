/*
 * Major onboarding stages numbered 0 to 5 in declared order.
 */
namespace Selfcare.Matrixx.BL
{
    public enum OnBoardingMajorSteps
    {
        YOUR_NUMBER,
        YOUR_ACCOUNT,
        YOUR_PLAN,
        DELIVERY,
        PAYMENT,
        COMPLETE
    }
}
