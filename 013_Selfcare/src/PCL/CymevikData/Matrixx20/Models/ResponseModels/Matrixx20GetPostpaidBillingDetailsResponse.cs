/*
 * Postpaid billing snapshot bound from JSON. It holds account and number identifiers, billed,
 * unbilled and total outstanding amounts, deposit, minimum payment and payment limit, month
 * balances and barring status. Amounts are doubles and the due date is a long, so formatting and
 * date conversion are left to callers. Nothing is derived here, and each figure is kept as sent.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetPostpaidBillingDetailsResponse
    {
        /// <summary>
        /// The JSON key is accountNum, but the property is named AccountNo.
        /// </summary>
        [JsonProperty("accountNum")]
        public string AccountNo { get; set; }

        [JsonProperty("billedOutStanding")]
        public double BilledOutStanding { get; set; }

        [JsonProperty("depositAmount")]
        public double DepositAmount { get; set; }

        /// <summary>
        /// displayMSISDN and msisdn are separate keys bound to separate properties.
        /// </summary>
        [JsonProperty("displayMSISDN")]
        public string DisplayMSISDN { get; set; }

        [JsonProperty("eTopUp")]
        public double ETopUp { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("minimumPayment")]
        public double MinimumPayment { get; set; }

        [JsonProperty("paymentDueDate")]
        public long PaymentDueDate { get; set; }

        [JsonProperty("paymentLimit")]
        public double PaymentLimit { get; set; }

        [JsonProperty("serviceID")]
        public string ServiceID { get; set; }

        [JsonProperty("totalOutStanding")]
        public double TotalOutStanding { get; set; }

        [JsonProperty("unBilledOutStanding")]
        public double UnBilledOutStanding { get; set; }

        [JsonProperty("unbilledAdjustments")]
        public double UnbilledAdjustments { get; set; }

        [JsonProperty("unbilledUsage")]
        public double UnbilledUsage { get; set; }

        [JsonProperty("unbilledSubscriptionCharges")]
        public double UnbilledSubscriptionCharges { get; set; }

        [JsonProperty("previousMonthBalance")]
        public double PreviousMonthBalance { get; set; }

        [JsonProperty("currentMonthBalance")]
        public double CurrentMonthBalance { get; set; }

        [JsonProperty("currentBalance")]
        public double CurrentBalance { get; set; }

        /// <summary>
        /// Falls back to false when the key is absent, because the type is a non-nullable bool.
        /// </summary>
        [JsonProperty("isBarred")]
        public bool IsBarred { get; set; }

        [JsonProperty("barringReason")]
        public string BarringReason { get; set; }
    }
}
