/*
 * Request pairing a number with a plan id; the empty constructor leaves both null so they can be
 * set afterwards.
 */
namespace Selfcare.BL.Models
{
    public class PreToPostValidateUserRequest
    {
        public string msisdn { get; set; }
        public string planId { get; set; }

        public PreToPostValidateUserRequest(string msisdn, string planId)
        {
            this.msisdn = msisdn;
            this.planId = planId;
        }

        public PreToPostValidateUserRequest()
        {

        }
    }
}
