/*
 * Switches header enrichment on or off for a user id; both values are fixed at construction.
 */
namespace Selfcare.BL.Models
{
    public class EnableDisableHeaderEnrichment
    {
        public long userId { get; private set; }
        public bool enableHeaderEnrichment { get; private set; }

        public EnableDisableHeaderEnrichment(long userId, bool enableHeaderEnrichment) {
            this.userId = userId;
            this.enableHeaderEnrichment = enableHeaderEnrichment;
        }
    }
}
