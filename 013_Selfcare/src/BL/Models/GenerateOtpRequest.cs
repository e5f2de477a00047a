/*
 * Wraps the MSISDN that an OTP is requested for, fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class GenerateOtpRequest
    {
        public string msisdn { get; private set; }

        public GenerateOtpRequest(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
