/*
 * Describes one loyalty voucher: its id, the LoyaltyOffer it belongs to, the voucher number,
 * account and msisdn details, expiry, points spent and status, each under a fixed JSON key.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;

namespace Selfcare.BL.Models
{
    public class VoucherItem
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        /// <summary>
        /// Holds a reference to the offer object passed in, not a copy.
        /// </summary>
        [JsonProperty("offer")]
        public LoyaltyOffer Offer { get; set; }
        [JsonProperty("number")]
        public string Number { get; set; }
        [JsonProperty("clientAccountId")]
        public string ClientAccountId { get; set; }
        [JsonProperty("clientPrimaryMSISDN")]
        public string ClientPrimaryMSISDN { get; set; }
        [JsonProperty("clientUsedMSISDN")]
        public string ClientUsedMSISDN { get; set; }
        /// <summary>
        /// The expiry is a long, not a DateTime; the code that produces it decides its unit.
        /// </summary>
        [JsonProperty("expirationDate")]
        public long ExpirationDate { get; set; }
        [JsonProperty("spentPoints")]
        public int SpentPoints { get; set; }
        /// <summary>
        /// The status is a LoyaltyOfferVoucherStatus enum; its JSON form follows the serializer
        /// settings in use.
        /// </summary>
        [JsonProperty("status")]
        public LoyaltyOfferVoucherStatus Status { get; set; }

        /// <summary>
        /// Parameters spell Msisdn in mixed case while the properties use MSISDN. Arguments follow
        /// the property order, so the two msisdn strings must not be swapped.
        /// </summary>
        public VoucherItem(long id,
                           LoyaltyOffer offer,
                           string number,
                           string clientAccountId,
                           string clientPrimaryMsisdn,
                           string clientUsedMsisdn,
                           long expirationDate,
                           int spentPoints,
                           LoyaltyOfferVoucherStatus status)
        {
            Id = id;
            Offer = offer;
            Number = number;
            ClientAccountId = clientAccountId;
            ClientPrimaryMSISDN = clientPrimaryMsisdn;
            ClientUsedMSISDN = clientUsedMsisdn;
            ExpirationDate = expirationDate;
            SpentPoints = spentPoints;
            Status = status;
        }
    }
}
