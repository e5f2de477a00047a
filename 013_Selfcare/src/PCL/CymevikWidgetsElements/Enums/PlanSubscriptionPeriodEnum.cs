/*
 * Five period choices numbered 0 to 4; NO_CONTRACT is the default.
 */
namespace Selfcare.PCL.CymevikWidgetsElements.Enums
{
    public enum PlanSubscriptionPeriodEnum
    {
        NO_CONTRACT,
        TWELVE_MONTHS,
        TWENTY_FOUR_MONTHS,
        PREPAID,
        POSTPAID
    }
}
