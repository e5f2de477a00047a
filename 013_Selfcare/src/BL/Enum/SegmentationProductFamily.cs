/*
 * Values 0 to 12, where UNKNOWN and UNDEFINED are distinct; FOURG is 12 here but 11 in
 * ProductFamily.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum SegmentationProductFamily
    {        
        UNKNOWN,
        UNDEFINED,
        FIXED,
        MOBILE,
        ADDITIONAL_SERVICE_ACCOUNTS,
        CARRIER_AND_FIXED,
        CARRIER_SELECT,
        HARDWARE_ACCOUNTS,
        TOPUP_ACCOUNTS,
        IP_CENTREX,
        SHAHRY_CONTROL,
        FIVEG,
        FOURG
    }
}
