/*
 * Usage filters numbered 0 to 6, where ALL is the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum UsageType
    {
        ALL,
        INTERNATIONAL,
        LOCAL,
        ROAMING,
        INTERNATIONAL_VOIP
        , FAMILY_CUG,
        ELITE_POINTS_REDEMPTION
    }
}
