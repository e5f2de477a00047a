/*
 * Seven watch app sections numbered 0 to 6 in declared order.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum WatchAppSection
    {
        NojoomData,
        CreditBalance,
        MyPlans,       
        Promotions,
        MyAddOns,
        AcceptPromotions,
        RejectPromotions
    }
}
