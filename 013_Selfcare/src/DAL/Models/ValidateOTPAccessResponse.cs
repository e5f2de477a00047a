/*
 * Two flags, IsOtpSecured and Generated, which are fixed at construction because their setters are
 * private.
 */
namespace Selfcare.DAL.Models
{
    public class ValidateOTPAccessResponse
    {
        public bool IsOtpSecured { get; private set; }
        public bool Generated { get; private set; }

        public ValidateOTPAccessResponse(bool isOtpSecured, bool generated)
        {
            IsOtpSecured = isOtpSecured;
            Generated = generated;
        }
    }
}
