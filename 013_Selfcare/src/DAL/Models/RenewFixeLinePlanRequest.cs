/*
 * Carries a user id, an int language code, a security token and an msisdn. These are the fields of
 * AutoRenewableFixeLinePlanRequest plus securityToken.
 */
namespace Selfcare.DAL.Models
{
    public class RenewFixeLinePlanRequest
    {
        public long userId { get; set; }
        public int language { get; set; }
        public string securityToken { get; set; }
        public string msisdn { get; set; }

        public RenewFixeLinePlanRequest(long userId, int language, string securityToken, string msisdn)
        {
            this.userId = userId;
            this.language = language;
            this.securityToken = securityToken;
            this.msisdn = msisdn;
        }
    }
}
