/*
 * Channels numbered 0 to 4, where UNDEFINED is the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum SegmentationChannel
    {
        UNDEFINED,
        MOBILE,
        MOBILE_WEB,
        WEB,
        TABLET
    }
}
