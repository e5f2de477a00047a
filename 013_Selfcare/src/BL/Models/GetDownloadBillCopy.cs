/*
 * Pairs a BillFile string with a language ID for a bill copy download, both publicly settable.
 */
namespace Selfcare.BL.Models
{
    public class GetDownloadBillCopy
    {
        public string BillFile { get; set; }
        public string languageID { get; set; }

        public GetDownloadBillCopy(string BillFile, string LanguageID)
        {
            this.BillFile = BillFile;
            this.languageID = LanguageID;

        }
    }
}
