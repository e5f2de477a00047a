/*
 * Carries the OTP generation result as a single string.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.MNP
{
    public class MNPGenerateOTPResponse
    {
        public string result { get; set; }
    }
}
