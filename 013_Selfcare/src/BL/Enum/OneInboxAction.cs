/*
 * Inbox actions DELETED 0 and MESSAGE_SEEN 1, numbered the same as LoyaltyVoucherHistoryAction.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum OneInboxAction
    {
        DELETED,
        MESSAGE_SEEN
    }
}
