/*
 * Holds the postpaid billing figures for one account as public fields, each tied to a JSON key by
 * JsonProperty. The data is only stored; nothing here calculates or checks the amounts.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Selfcare.DAL.Models
{
	public class GetPostpaidBillingDetailsResult
	{
        /// <summary>
        /// These are plain public fields, not properties, so any caller can change them after
        /// construction.
        /// </summary>
        [JsonProperty("accountNo")]
		public string AccountNo;
        /// <summary>
        /// NullValueHandling.Ignore tells Json.NET to skip a JSON null for this member instead of
        /// trying to put null into a double.
        /// </summary>
        [JsonProperty("billedOutStanding", NullValueHandling = NullValueHandling.Ignore)]
		public double BilledOutStanding;
        [JsonProperty("depositAmount", NullValueHandling = NullValueHandling.Ignore)]
		public double DepositAmount;
        [JsonProperty("displayMSISDN")]
		public string DisplayMSISDN;
        [JsonProperty("eTopUp", NullValueHandling = NullValueHandling.Ignore)]
		public double ETopUp;
        [JsonProperty("msisdn")]
		public string Msisdn;
        [JsonProperty("minimumPayment", NullValueHandling = NullValueHandling.Ignore)]
		public double MinimumPayment;
        /// <summary>
        /// A raw long timestamp as sent by the server; no date conversion happens here.
        /// </summary>
        [JsonProperty("paymentDueDate", NullValueHandling = NullValueHandling.Ignore)]
		public long PaymentDueDate;
        [JsonProperty("paymentLimit", NullValueHandling = NullValueHandling.Ignore)]
		public double PaymentLimit;
        [JsonProperty("serviceID")]
		public string ServiceID;
        [JsonProperty("totalOutStanding", NullValueHandling = NullValueHandling.Ignore)]
		public double TotalOutStanding;
        [JsonProperty("unBilledOutStanding", NullValueHandling = NullValueHandling.Ignore)]
		public double UnBilledOutStanding;
        [JsonProperty("unbilledAdjustments", NullValueHandling = NullValueHandling.Ignore)]
		public double UnbilledAdjustments;
        [JsonProperty("unbilledUsage", NullValueHandling = NullValueHandling.Ignore)]
		public double UnbilledUsage;
        [JsonProperty("unbilledSubscriptionCharges", NullValueHandling = NullValueHandling.Ignore)]
		public double UnbilledSubscriptionCharges;
        /// <summary>
        /// The field name differs from its JSON key: PreviousMonthAmount reads
        /// "previousMonthBalance". Renaming the C# field is safe, but the key string must stay.
        /// </summary>
        [JsonProperty("previousMonthBalance", NullValueHandling = NullValueHandling.Ignore)]
		public double PreviousMonthAmount;
        /// <summary>
        /// The field name differs from its JSON key: CurrentMonthBalance reads
        /// "currentMonthBilledAmount".
        /// </summary>
        [JsonProperty("currentMonthBilledAmount", NullValueHandling = NullValueHandling.Ignore)]
		public double CurrentMonthBalance;

		[JsonProperty("currentBalance", NullValueHandling = NullValueHandling.Ignore)]
		public double CurrentBalance;

		[JsonProperty("isBarred", NullValueHandling = NullValueHandling.Ignore)]
		public bool IsBarred;

		/// <summary>
		/// A missing or null reason leaves this null, so check it before display.
		/// </summary>
		[JsonProperty("barringReason", NullValueHandling = NullValueHandling.Ignore)]
		public string BarringReason;

		/// <summary>
		/// Parameters follow the field order except previousMonthAmount and currentMonthBalance,
		/// which keep the C# names. Any caller that builds this by position must keep that order.
		/// </summary>
		public GetPostpaidBillingDetailsResult(string accountNo, double billedOutStanding, double depositAmount, string displayMSISDN, double eTopUp, string msisdn, double minimumPayment, long paymentDueDate, double paymentLimit, string serviceID, double totalOutStanding, double unBilledOutStanding, double unbilledAdjustments, double unbilledUsage, double unbilledSubscriptionCharges, double previousMonthAmount, double currentMonthBalance,double currentBalance, bool isBarred, string barringReason)
		{
			AccountNo = accountNo;
			BilledOutStanding = billedOutStanding;
			DepositAmount = depositAmount;
			DisplayMSISDN = displayMSISDN;
			ETopUp = eTopUp;
			Msisdn = msisdn;
			MinimumPayment = minimumPayment;
			PaymentDueDate = paymentDueDate;
			PaymentLimit = paymentLimit;
			ServiceID = serviceID;
			TotalOutStanding = totalOutStanding;
			UnBilledOutStanding = unBilledOutStanding;
			UnbilledAdjustments = unbilledAdjustments;
			UnbilledUsage = unbilledUsage;
			UnbilledSubscriptionCharges = unbilledSubscriptionCharges;
			PreviousMonthAmount = previousMonthAmount;
			CurrentMonthBalance = currentMonthBalance;
            CurrentBalance = currentBalance;
			IsBarred = isBarred;
			BarringReason = barringReason;
		}
	}
}
