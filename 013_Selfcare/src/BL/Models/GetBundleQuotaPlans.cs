/*
 * Wraps the MSISDN whose bundle quota plans are requested, fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class GetBundleQuotaPlans
    {
        public string msisdn { get; private set; }

        public GetBundleQuotaPlans(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
