namespace Selfcare.DAL.Models
{
    /// <summary>
    /// is header enrichment and secret key enabled
    /// </summary>
    public class IsHeaderEnrichmentEnabledResponse
    {
        public bool result { get; private set; }

        public IsHeaderEnrichmentEnabledResponse(bool result)
        {
            this.result = result;
        }
    }
}
