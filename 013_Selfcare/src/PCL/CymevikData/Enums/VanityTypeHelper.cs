/*
 * Maps each vanity type to a fixed string, writing MIXEDALL as "MIXED_ALL".
 */
using System;

namespace Selfcare.PCL.CymevikData.Enums
{
    public static class VanityTypeHelper
    {
        public static String GetStringValue(VanityTypeEnum vanityType)
        {
            switch (vanityType)
            {
                case VanityTypeEnum.NonVanity: return "NonVanity";
                case VanityTypeEnum.Silver: return "Silver";
                case VanityTypeEnum.Bronze: return "Bronze";
                case VanityTypeEnum.MIXEDALL: return "MIXED_ALL";
                // Any value outside the four cases, such as an out-of-range cast integer, falls
                // back to "NonVanity".
                default: return "NonVanity";
            }
        }
    }
}
