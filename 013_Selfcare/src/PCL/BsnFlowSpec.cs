/*
 * Five flow kinds numbered 0 to 4, where MAIN_ORDER is the default.
 */
namespace Selfcare.PCL
{
    public enum BsnFlowSpec
    {
        MAIN_ORDER,
        NEW_PLAN_SALE,
        MANAGE_ADDON ,
        ADD_ON,
        REAL_SALE
    }
}
