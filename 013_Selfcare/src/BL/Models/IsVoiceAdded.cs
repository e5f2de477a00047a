/*
 * Pairs an FDN value with a language ID for a voice check.
 */
namespace Selfcare.BL.Models
{
    public class IsVoiceAdded
    {
        public string FDN { get; set; }
        public string languageID { get; set; }

        public IsVoiceAdded(string FDN, string languageID)
        {
            this.FDN = FDN;
            this.languageID = languageID;
        }
    }
}
