/*
 * Maps a transaction status string from a response onto the TransactionStatus enum, so callers
 * compare enum values instead of raw text.
 */
namespace Selfcare.DAL.Models
{
    public class TransactionStatusResponse
    {
        public enum TransactionStatus
        {
            NONE,
            FAILED,
            PENDING,
            SUCCESS
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "SUCCESS" gives SUCCESS, but "success", an unknown
        /// word or null all fall to default and give NONE.
        /// </summary>
        public static TransactionStatus StatusConverter(string status)
        {
            switch (status)
            {
                case "NONE":
                    return TransactionStatus.NONE;

                case "FAILED":
                    return TransactionStatus.FAILED;

                case "PENDING":
                    return TransactionStatus.PENDING;

                case "SUCCESS":
                    return TransactionStatus.SUCCESS;

                default:
                    return TransactionStatus.NONE;
            }
        }
    }
}
