/*
 * Inbox message kinds numbered 0 to 3, where UNDEFINED is the default value.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum OneInboxMessageType
    {
        UNDEFINED,
        PLAIN,
        PROMOTION,
        OFFER
    }
}
