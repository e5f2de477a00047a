/*
 * Lower-case reason codes numbered 0 to 4 in declared order.
 */
namespace Selfcare.PCL
{
    public enum ActionReasonCodeEnum
    {
        acquisition,
        addon,
        crossSell,
        retention,
        upsell
    }
}
