/*
 * Recharge segments MOBILE 0, FIXED 1 and ALL 2.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum RechargeSegmentType
    {
        MOBILE,
        FIXED,
        ALL
    }
}
