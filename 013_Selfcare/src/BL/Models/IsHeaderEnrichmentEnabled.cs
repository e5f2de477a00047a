/*
 * Wraps the MSISDN for a header enrichment check, fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class IsHeaderEnrichmentEnabled
    {
        public string msisdn { get; private set; }

        public IsHeaderEnrichmentEnabled(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
