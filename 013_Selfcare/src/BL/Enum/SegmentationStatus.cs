/*
 * Membership states numbered 0 to 6, where UNDEFINED is the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum SegmentationStatus
    {
        UNDEFINED,
        NOT_A_MEMBER,
        MEMBER,
        BLUE,
        SILVER,
        GOLD,
        PLATINUM
    }
}
