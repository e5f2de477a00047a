using System;

namespace Selfcare.Droid.Utils
{
    /// <summary>
    /// State of a card payment as the transaction status service reports it.
    /// </summary>
    public enum FetchTransactionStatus
    {
        None = 0,
        Pending,
        Processed,
        Failed,
        Cancelled
    }

    public static class FetchTransactionStatusExtensions
    {
        /// <summary>
        /// The status string of the service, matched to the value's name whatever its case; null
        /// or an unknown string is None.
        /// </summary>
        public static FetchTransactionStatus ToEnum(this string status)
        {
            return Enum.TryParse(status, true, out FetchTransactionStatus value) && Enum.IsDefined(typeof(FetchTransactionStatus), value)
                ? value
                : FetchTransactionStatus.None;
        }
    }
}
