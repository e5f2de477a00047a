/*
 * Gathers the body for activating a customer: number, reservation, vanity flag as a string, SIM
 * pickup as free text, and the product, payment and account parts. Those part types are defined
 * with the create-order request and shared with it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.Matrixx.Matrixx20.Models.RequestModels
{
    public class ActivateCustomerRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("msisdnReservationId")]
        public string MsisdnReservationId { get; set; }
        [JsonProperty("isVanityNumber")]
        public string IsVanityNumber { get; set; }
        [JsonProperty("simPickupOption")]
        public string SimPickupOption { get; set; }
        [JsonProperty("products")]
        public List<CustomerProduct> Products { get; set; }
        [JsonProperty("paymentInformation")]
        public PaymentInformation PaymentInformation { get; set; }
        [JsonProperty("customerAccount")]
        public CustomerAccount CustomerAccount { get; set; }


    }
}
