/*
 * Transaction states numbered 0 to 5, where NONE is the default value.
 */
using System;

namespace Selfcare.BL.Enum
{
    public enum TransactionStatus
    {
        NONE,
        FAILED,
        PENDING,
        SUCCESS,
        Cancelled,
        InProgress
    }
}
