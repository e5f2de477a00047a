/*
 * OTP check result, with its validity flags held as strings, plus a temporary number and whether
 * that number is reserved.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.MNP
{
    public class MNPValidateOTPResponse
    {
        public string isValidOtp { get; set; }

        public string isValidResource { get; set; }

        public string tempNumber { get; set; }
        public bool isTempNumberReserved { get; set; }
    }
}
