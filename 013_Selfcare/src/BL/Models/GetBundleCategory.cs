/*
 * Wraps the MSISDN whose bundle categories are requested, fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class GetBundleCategory
    {
        public string msisdn { get; private set; }

        public GetBundleCategory(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
