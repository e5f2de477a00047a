/*
 * Body asking for an OTP to be sent to a number. The constructor's token argument is stored as
 * mnpToken.
 */
namespace Selfcare.PCL.Legacy.BL.Models.MNP
{
    public class MNPGenerateOTPRequest
    {
        public string msisdn { get; set; }
        public string mnpToken { get; set; }

        public MNPGenerateOTPRequest(string msisdn, string token)
        {
            this.msisdn = msisdn;
            this.mnpToken = token;
        }
    }
}
