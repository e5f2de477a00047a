/*
 * Holds a user id, an int language code and an msisdn that the constructor sets. The public
 * setters leave each value writable afterwards.
 */
namespace Selfcare.DAL.Models
{
    public class AutoRenewableFixeLinePlanRequest
    {
        public long userId { get; set; }
        public int language { get; set; }
        public string msisdn { get; set; }

        public AutoRenewableFixeLinePlanRequest(long userId, int language, string msisdn)
        {
            this.userId = userId;
            this.language = language;
            this.msisdn = msisdn;
        }       
    }
}
