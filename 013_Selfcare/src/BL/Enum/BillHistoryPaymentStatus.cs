/*
 * Bill payment states: PAID is 0, UNPAID is 1 and PARTIALYPAID is 2.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum BillHistoryPaymentStatus
    {
        PAID,
        UNPAID,
        PARTIALYPAID
    }
}
