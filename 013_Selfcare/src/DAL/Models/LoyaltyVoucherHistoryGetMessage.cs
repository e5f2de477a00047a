/*
 * Stores one voucher message in the SQLite table named by the Table attribute, keyed by a long id:
 * its voucher, bilingual subject and body, an expiry time and a viewed flag.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using SQLite;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Loyalty2 Uae Service Response - Loyalty get message model.
    /// </summary>
    [Table("LoyaltyVoucherHistoryGetMessage")]
    public class LoyaltyVoucherHistoryGetMessage : DAL.Base.IEntity
    {
        [SQLite.PrimaryKey]
        public long id { get; set; }

        public VoucherItem voucher { get; set; }

        public string subject { get; set; }

        public string subjectAr { get; set; }

        public string body { get; set; }

        public string bodyAr { get; set; }

        public long expirationTime { get; set; }

        public bool hasBeenViewed { get; set; }

        /// <summary>
        /// The cast keeps only the low 32 bits in the default unchecked context, so an id of
        /// 2147483648 becomes -2147483648.
        /// </summary>
        public int EntityId
        {
            get
            {
                return (int)id;
            }
        }

        /// <summary>
        /// Arguments are copied as given, including hasBeenViewed, so a freshly parsed message
        /// keeps whatever viewed state the JSON holds.
        /// </summary>
        [JsonConstructor]
        public LoyaltyVoucherHistoryGetMessage(long id, VoucherItem voucher, string subject, string subjectAr, string body, string bodyAr, long expirationTime, bool hasBeenViewed)
        {
            this.id = id;
            this.voucher = voucher;
            this.subject = subject;
            this.subjectAr = subjectAr;
            this.body = body;
            this.bodyAr = bodyAr;
            this.expirationTime = expirationTime;
            this.hasBeenViewed = hasBeenViewed;
        }
    }
}
