/*
 * Wraps one MSISDN for a forgotten-username request, fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class ForgotUsername
    {
        public string msisdn { get; private set; }

        public ForgotUsername(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
