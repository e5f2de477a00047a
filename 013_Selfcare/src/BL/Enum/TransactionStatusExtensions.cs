/*
 * Maps TransactionStatus values to strings and back with two static helpers. Their string sets
 * mirror each other, so a round trip through both returns the same status for the five named
 * cases.
 */
using System;
namespace Selfcare.BL.Enum
{
    public static class TransactionStatusExtensions
    {
        /// <summary>
        /// This is not an extension method (there is no this), so it must be called as
        /// TransactionStatusExtensions.ToString(ts); ts.ToString() still uses the enum's own
        /// ToString. Any value without a case gives "NONE".
        /// </summary>
        public static String ToString(TransactionStatus ts)
        {
            switch (ts)
            {
                case TransactionStatus.FAILED:
                    return "FAILED";
                case TransactionStatus.PENDING:
                    return "PENDING";
                case TransactionStatus.SUCCESS:
                    return "SUCCESS";
                case TransactionStatus.Cancelled:
                    return "Cancelled";
                case TransactionStatus.InProgress:
                    return "InProgress";
                default:
                    return "NONE";
            }
        }

        /// <summary>
        /// Case-sensitive: "Cancelled" and "InProgress" are mixed case and the others are upper
        /// case. So "CANCELLED", null or any unknown text returns NONE.
        /// </summary>
        public static TransactionStatus ToEnum(string ts)
        {
            switch (ts)
            {
                case "FAILED":
                    return TransactionStatus.FAILED;
                case "PENDING":
                    return TransactionStatus.PENDING;
                case "SUCCESS":
                    return TransactionStatus.SUCCESS;
                case "Cancelled":
                    return TransactionStatus.Cancelled;
                case "InProgress":
                    return TransactionStatus.InProgress;
                default:
                    return TransactionStatus.NONE;
            }
        }
    }
}
