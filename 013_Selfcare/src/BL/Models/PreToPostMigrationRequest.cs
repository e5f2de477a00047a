/*
 * Request carrying a number, a plan id and a paid flag; the parameterless constructor leaves these
 * at null, null and false for later assignment.
 */
namespace Selfcare.BL.Models
{
    public class PreToPostMigrationRequest
    {
        public string msisdn { get; set; }
        public string planId { get; set; }
        public bool hasPaid { get; set; }
        public PreToPostMigrationRequest(string msisdn, string planId, bool hasPaid)
        {
            this.msisdn = msisdn;
            this.planId = planId;
            this.hasPaid = hasPaid;
        }

        public PreToPostMigrationRequest()
        {

        }
    }
}
