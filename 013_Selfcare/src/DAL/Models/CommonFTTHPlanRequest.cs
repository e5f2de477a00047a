/*
 * Wraps a single msisdn string that the constructor sets.
 */
namespace Selfcare.DAL.Models
{
    public class CommonFTTHPlanRequest
    {
        public string msisdn { get; set; }

        public CommonFTTHPlanRequest(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
