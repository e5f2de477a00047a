/*
 * Request to redeem a voucher. It carries the msisdn, the voucher serial number, the customer
 * reference number, the account number and the subscription type, all set together by the
 * constructor.
 */
namespace Selfcare.PCL
{
	public class VoucherRedemptionRequest
	{
		public VoucherRedemptionRequest(string msisdn, string serialNumber, string customerReferenceNumber, string accountNumber, string subscriptionType)
		{
			this.msisdn = msisdn;
			this.serialNumber = serialNumber;
			this.customerReferenceNumber = customerReferenceNumber;
			this.accountNumber = accountNumber;
			this.subscriptionType = subscriptionType;
		}

		public string msisdn { get; set; }
		public string serialNumber { get; set; }
		public string customerReferenceNumber { get; set; }
		public string accountNumber { get; set; }
		public string subscriptionType { get; set; }
	}
}
