/*
 * Updates an account's credit limit. It carries the customer id type, collateral type, deposit
 * payment state and reference, requested and paid amounts, a virtual credit limit, a credit class
 * id and the msisdn. No member has null handling, so unset strings go out as null, the doubles as
 * 0 and the boolean as false.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20UpdateCreditLimitRequest
    {
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("customerIdType")]
        public string CustomerIdType { get; set; }

        [JsonProperty("collateralType")]
        public string CollateralType { get; set; }

        [JsonProperty("isDepositAmountPaid")]
        public bool IsDepositAmountPaid { get; set; }

        [JsonProperty("paymentReference")]
        public string PaymentReference { get; set; }

        [JsonProperty("amount")]
        public double Amount { get; set; }

        [JsonProperty("paidAmount")]
        public double PaidAmount { get; set; }

        [JsonProperty("virtualCreditLimit")]
        public string VirtualCreditLimit { get; set; }

        [JsonProperty("creditClassId")]
        public string CreditClassId { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
    }
}
