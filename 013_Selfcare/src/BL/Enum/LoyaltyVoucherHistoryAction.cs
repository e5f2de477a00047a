/*
 * Two voucher history actions: DELETED is 0 and MESSAGE_SEEN is 1.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum LoyaltyVoucherHistoryAction
    {
        DELETED,
        MESSAGE_SEEN
    }
}
