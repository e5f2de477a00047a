/*
 * Request holding a number and the text of an SMS for it.
 */
namespace Selfcare.BL.Models
{
    public class SendSMS
    {
        public string msisdn { get; set; }
        public string message { get; set; }

        public SendSMS(string msisdn, string message)
        {
            this.msisdn = msisdn;
            this.message = message;
        }
    }
}
