/*
 * Carries a single msisdn value for a header enrichment request, set through the constructor.
 */
namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Header enrichment request.   
    /// </summary>
    public class HeaderEnrichmentChecker
    {
        public string msisdn { get; set; }

        public HeaderEnrichmentChecker(string msisdn)
        {
            this.msisdn = msisdn;
        }
    }
}
