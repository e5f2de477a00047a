/*
 * Request carrying a number and a user id for a payment token; the device-pay flag is optional and
 * defaults to false.
 */
namespace Selfcare.BL.Models
{
	public class PaymentTokenRequest
	{
		public PaymentTokenRequest(string msisdn, int userId, bool isSupportDevicePay = false)
		{
			this.msisdn = msisdn;
			this.userId = userId;
			this.isSupportDevicePay = isSupportDevicePay;
		}

		public string msisdn { get; set; }
		public int userId { get; set; }

		public bool isSupportDevicePay { get; set; }
	}
}
