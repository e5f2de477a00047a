/*
 * Request bodies for secure ticket calls. SecureTicketRequest sends a ticket number with an
 * msisdn. SecureOTPRequest adds an otp and hands the first two values to the base constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class SecureTicketRequest
    {
        [JsonProperty("ticketNumber")]
        public string TicketNumber { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// The requestNumber argument is stored as TicketNumber.
        /// </summary>
        public SecureTicketRequest(string requestNumber, string msisdn)
        {
            this.TicketNumber = requestNumber;
            this.Msisdn = msisdn;
        }
    }

    public class SecureOTPRequest : SecureTicketRequest
    {
        [JsonProperty("otp")]
        public string OTP { get; set; }
        public SecureOTPRequest(string ticketNumber, string msisdn, string otp) : base(ticketNumber, msisdn)
        {
            this.OTP = otp;
        }
    }
}
