/*
 * Sixteen promotion placements numbered 0 to 15, where NONE is the default, and each _V1 or _V2
 * variant is a value of its own.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum PromotionServiceType
    {
        NONE,
        TOP_OFFER,
        POPULAR_SERVICES,
        POPULAR_SERVICES_V1,
        SPLASH_PROMOTIONS,
        SPLASH_PROMOTIONS_V1,
        SPLASH_PROMOTIONS_V2,
        DEAL_OF_THE_DAY,
        POPULAR_SERVICES_TOP,
        LOGO,
        BEST_SELLER,
        SHOP,
        SMART_FILTER_SHOP,
        NationalDayGreeting,
        MA_TOP_UP,
        MA_BEST_DEALS
    }
}
