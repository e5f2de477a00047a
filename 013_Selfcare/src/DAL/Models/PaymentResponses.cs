/*
 * Payment-side views of a phone number. GetNumberDetailsResponse pairs a subscription type with
 * NumberDetails. NumberDetails uses public fields and holds both postpaid values, such as account,
 * minimum payment, unbilled usage and due date, and prepaid ones, such as tariff plan and validity
 * period. VerifyPostpaidNumberDetails and VerifyPrepaidNumberDetails carry those postpaid and
 * prepaid subsets as properties. Json.NET fills public fields and properties alike by name.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;

namespace Selfcare.DAL.Models
{
    public class GetNumberDetailsResponse
    {
        public SubscriptionType type;
        public NumberDetails data;
    }

    public class NumberDetails
    {
        public string accountNumber;
        /// <summary>
        /// Amounts mix float and double. Copying a float into a double field widens implicitly,
        /// while the reverse needs an explicit cast.
        /// </summary>
        public float balance;
        public float eTopupAmount;
        public double maximumAmount;
        public double minimumAmount;
        public float minimumPayment;
        public string phoneNumber;
        public float totalAmount;
        public double totalOutstandingLegalFees;
        public float totalUnbilledAdjustmentAmount;
        public float unbilledUsage;
        public long dueDate;
        public string tariffPlan;
        public long validityPeriod;
        public double billedUsage;
        public double creditLimit;
        public double depositAmount;
        public double topup;
        public double unbilledAdjustmentAmount;
    }

   public class VerifyPostpaidNumberDetails
    {
        public string accountNumber { get; set; }
        public float balance { get; set; }
        public float eTopupAmount { get; set; }
        public double maximumAmount { get; set; }
        public double minimumAmount { get; set; }
        public float minimumPayment { get; set; }
        public string phoneNumber { get; set; }
        public float totalAmount { get; set; }
        public double totalOutstandingLegalFees { get; set; }
        public float totalUnbilledAdjustmentAmount { get; set; }
        public float unbilledUsage { get; set; }
        public long dueDate { get; set; }
    }

    public class VerifyPrepaidNumberDetails
    {
        public double balance { get; set; }
        public double maximumAmount { get; set; }
        public double minimumAmount { get; set; }
        public string phoneNumber { get; set; }
        public string tariffPlan { get; set; }
        public long validityPeriod { get; set; }
    }
}
