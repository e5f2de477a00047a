/*
 * Voucher message states numbered 0 to 4, where UNDEFINED is the default value.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum LoyaltyVoucherHistoryMessageStatus
    {
        UNDEFINED,
        ACTIVE,
        ARCHIVED,
        DELETED,
        EXPIRED
    }
}
