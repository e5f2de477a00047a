/*
 * Eight offer types numbered 0 to 7, where UNDEFINED is the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum OfferType
    {        
        UNDEFINED,
        MONDAY,
        REDEEM,
        DISCOUNT,
        PARTNER_DISCOUNT,
        BUSINESS_CLUB,
        TELECOM,
        PROMOTION
    }
}
