/*
 * Thirteen product families numbered 0 to 12, whose numbers differ from SegmentationProductFamily:
 * MOBILE is 1 here but 3 there.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum ProductFamily
    {
        UNKNOWN,
        MOBILE,
        FIXED,
        CARRIER_SELECT,
        CARRIER_AND_FIXED,
        HARDWARE_ACCOUNTS,
        ADDITIONAL_SERVICE_ACCOUNTS,
        TOPUP_ACCOUNTS,
        IP_CENTREX,
        SHAHRY_CONTROL,
        DIGITAL,
        FOURG,
        FIVEG
    }
}
