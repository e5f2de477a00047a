/*
 * Loyalty offer voucher stored in the SQLite table VoucherItem and keyed by Id. It holds the
 * voucher number, the client account and the MSISDNs, an expiry given as a long number, the points
 * spent, and a status. One constructor takes every value, including the offer. The JSON
 * constructor leaves out the offer, so Newtonsoft sets Offer through its setter only when the JSON
 * includes it. EntityId exposes Id as an int.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
    [SQLite.Table("VoucherItem")]
    public class VoucherItem : Base.IEntity
    {
        [SQLite.PrimaryKey]
        public long Id { get; set; }

        public LoyaltyOffer Offer { get; set; }

        public string Number { get; set; }

        public string ClientAccountId { get; set; }

        public string ClientPrimaryMSISDN { get; set; }

        public string ClientUsedMSISDN { get; set; }

        /// <summary>
        /// The expiry is kept as a long number, and this class does not convert it.
        /// </summary>
        public long ExpirationDate { get; set; }

        public int SpentPoints { get; set; }

        public LoyaltyOfferVoucherStatus Status { get; set; }

        /// <summary>
        /// Id is narrowed from long to int, so values beyond int range wrap in an unchecked
        /// context.
        /// </summary>
        public int EntityId => (int)Id;

        public VoucherItem(long id, LoyaltyOffer offer, string number, string clientAccountId, string clientPrimaryMsisdn, string clientUsedMsisdn, long expirationDate, int spentPoints, LoyaltyOfferVoucherStatus status)
        {
            this.Id = id;
            this.Offer = offer;
            this.Number = number;
            this.ClientAccountId = clientAccountId;
            this.ClientPrimaryMSISDN = clientPrimaryMsisdn;
            this.ClientUsedMSISDN = clientUsedMsisdn;
            this.ExpirationDate = expirationDate;
            this.SpentPoints = spentPoints;
            this.Status = status;
        }

        /// <summary>
        /// Offer is not a parameter here; after construction it is filled only if the JSON includes
        /// it.
        /// </summary>
        [JsonConstructor]
        public VoucherItem(long id, string number, string clientAccountId, string clientPrimaryMSISDN, string clientUsedMSISDN, long expirationDate, int spentPoints, LoyaltyOfferVoucherStatus status)
        {
            Id = id;
            Number = number;
            ClientAccountId = clientAccountId;
            ClientPrimaryMSISDN = clientPrimaryMSISDN;
            ClientUsedMSISDN = clientUsedMSISDN;
            ExpirationDate = expirationDate;
            SpentPoints = spentPoints;
            Status = status;
        }
    }
}
