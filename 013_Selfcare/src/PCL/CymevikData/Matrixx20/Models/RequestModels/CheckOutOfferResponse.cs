/*
 * Holds two JSON shapes: an offer returned by checkout, with a serial number and a price, and the
 * error body of a recharge order.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class CheckOutOfferResponse
    {
        [JsonProperty("serialNumber")]
        public string SerialNumber { get; set; }

        [JsonProperty("price")]
        public double Price { get; set; }
    }
    public class Matrix20CreateOrderRechargeErrorResponse
    {
        [JsonProperty("currentBalance")]
        public double CurrentBalance { get; set; }

        /// <summary>
        /// The key productsPrice is read into TotalAmount and difference into MissingAmount, so
        /// renaming these properties leaves the wire format unchanged.
        /// </summary>
        [JsonProperty("productsPrice")]
        public double TotalAmount { get; set; }

        [JsonProperty("difference")]
        public double MissingAmount { get; set; }
    }
}
