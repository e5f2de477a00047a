/*
 * otpResult is a public field preset to true, and it keeps that value when nothing overwrites it.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models
{
    public class VerifyEmailAndMobileOtpResponse
    {
        public bool otpResult = true;
    }

}
