/*
 * Categories UNKNOWN 0, VOICE 1, DATA 2 and VOICE_AND_DATA 3.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum SubscriptionCategoryType
    {
        UNKNOWN,
        VOICE,
        DATA,
        VOICE_AND_DATA
    }
}
