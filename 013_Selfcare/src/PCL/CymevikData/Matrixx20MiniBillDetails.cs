using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    /// <summary>
    /// The last bill of a postpaid line: dates, amounts, payment state, the bill document and whether the line is barred for it.
    /// </summary>
    public class Matrixx20MiniBillDetails
    {
        [JsonProperty("amount")]
        public double Amount { get; set; }
        [JsonProperty("totalOutstanding")]
        public double TotalOutstanding { get; set; }
        [JsonProperty("creditLimit")]
        public double CreditLimit { get; set; }
        [JsonProperty("billDate")]
        public long BillDate { get; set; }
        [JsonProperty("startBillDate")]
        public long StartBillDate { get; set; }
        [JsonProperty("endBillDate")]
        public long EndBillDate { get; set; }
        [JsonProperty("paymentDueDate")]
        public long PaymentDueDate { get; set; }
        [JsonProperty("paymentStatus")]
        public PaymentStatusEnum PaymentStatus { get; set; }
        [JsonProperty("documentFileName")]
        public string DocumentFileName { get; set; }
        [JsonProperty("barred")]
        public Matrixx20BarredDetails Barred { get; set; }
    }
}
