/*
 * Pairs an email address with an onboarding token; the email is fixed at construction while the
 * token stays publicly settable.
 */
namespace Selfcare.BL.Models
{
    public class GenerateEmailOtpRequest
    {
        public string emailId { get; private set; }
        public string onboardingToken { get; set; }

        public GenerateEmailOtpRequest(string emailid, string onboardingToken)
        {
            this.emailId = emailid;
            this.onboardingToken = onboardingToken;
        }
    }
}
