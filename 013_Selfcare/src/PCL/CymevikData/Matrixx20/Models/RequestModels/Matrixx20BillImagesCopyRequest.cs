/*
 * Asks for a bill file rendered as images at a given dpi and image format, optionally narrowed by
 * invoice number and account number.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20BillImagesCopyRequest
    {
        [JsonProperty("billFileName")] public string BillFileName { get; set; }
        /// <summary>
        /// As an int it is always written, and it is 0 when not set.
        /// </summary>
        [JsonProperty("dpi")] public int Dpi { get; set; }
        [JsonProperty("imageFormat")] public string ImageFormat { get; set; }
        /// <summary>
        /// This key and accountNumber are dropped from the JSON whenever they are null.
        /// </summary>
        [JsonProperty("invoiceNumber", NullValueHandling = NullValueHandling.Ignore)] public string InvoiceNumber { get; set; }
        [JsonProperty("accountNumber", NullValueHandling = NullValueHandling.Ignore)] public string AccountNumber { get; set; }
    }
}
