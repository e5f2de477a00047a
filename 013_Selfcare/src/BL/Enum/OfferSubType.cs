/*
 * Eight offer subtypes numbered 0 to 7, where UNDEFINED at 0 is the default.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum OfferSubType
    {
        UNDEFINED,
        STANDART,
        LANDMARK,
        QATAR_AIRWAYS,
        OMAN_AIR_SINDBAD,
        AIRPORT_DROP_OFF,
        AIRPORT_PICK_UP,
        AIRPORT_MEET_AND_GREED
    }
}
