/*
 * Wraps the voucher returned when an offer is used, read from the "voucher" JSON key.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class UseOfferResponse
    {
        public UseOfferResponse(VoucherItem voucher)
        {
            Voucher = voucher;
        }

        [JsonProperty("voucher")]
        public VoucherItem Voucher { get; set; }
    }
}
