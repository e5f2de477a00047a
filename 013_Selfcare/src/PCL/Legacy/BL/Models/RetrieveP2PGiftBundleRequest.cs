/*
 * Body naming a source and a target number for a P2P gift bundle lookup, serialized under the two
 * lowercase property names.
 */
namespace Selfcare.PCL.Legacy.BL.Models
{
    public class RetrieveP2PGiftBundleRequest
    {
        public string sourceMsisdn { get; set; }
        public string targetMsisdn { get; set; }

        public RetrieveP2PGiftBundleRequest(string sourceMsisdn, string targetMsisdn)
        {
            this.sourceMsisdn = sourceMsisdn;
            this.targetMsisdn = targetMsisdn;
        }


    }
}
