/*
 * Two product families: MOBILE is 0 and FIXED is 1.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum ICEActivitiesProductFamily
    {
        MOBILE,
        FIXED
    }
}
