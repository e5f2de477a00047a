/*
 * Voucher states numbered 0 to 5, with UNDEFINED as the default 0.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum LoyaltyOfferVoucherStatus
    {        
        UNDEFINED,
        PENDING,
        CREATED,
        USED,
        EXPIRED,
        DELETED
    }
}
