/*
 * Holds one loyalty voucher history message: the voucher, a subject and body each with an Ar
 * counterpart, an expiration stamp and a viewed flag. The constructor sets every property from its
 * matching argument. All setters stay public, so a caller can change any of them afterwards.
 */
namespace Selfcare.BL.Models
{
    public class LoyaltyVoucherHistoryGetMessage
    {
        public long Id { get; set; }

        public VoucherItem Voucher { get; set; }

        public string Subject { get; set; }

        public string SubjectAr { get; set; }

        public string Body { get; set; }

        public string BodyAr { get; set; }

        public long ExpirationDate { get; set; }

        public bool HasBeenViewed { get; set; }

        public LoyaltyVoucherHistoryGetMessage(
            long id, 
            VoucherItem voucher, 
            string subject, 
            string subjectAr, 
            string body, 
            string bodyAr, 
            long expirationDate, 
            bool hasBeenViewed)
        {
            this.Id = id;
            this.Voucher = voucher;
            this.Subject = subject;
            this.SubjectAr = subjectAr;
            this.Body = body;
            this.BodyAr = bodyAr;
            this.ExpirationDate = expirationDate;
            this.HasBeenViewed = hasBeenViewed;
        }
    }
}
