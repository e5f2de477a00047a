/*
 * Nine order kinds numbered 0 to 8 in declaration order; REAL_SALE is 0 and therefore the default.
 */
namespace Selfcare.PCL.Utils.Digital
{
    public enum OrderType
    {
        REAL_SALE,
        ADDON,
        NEW_PLAN_SALE,
        SIMCARD_CHANGE,
        CHANGE_BASE_PLAN_TO_RECURRING,
        CHANGE_BASE_PLAN_TO_ONETIME,
        CHANGE_ADDON_TO_RECURRING,
        CHANGE_ADDON_TO_ONETIME,
        MANAGE_ADDON
    }
}
