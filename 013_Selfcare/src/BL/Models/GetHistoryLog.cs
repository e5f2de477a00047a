/*
 * Pairs an MSISDN with a string language ID for a history log lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetHistoryLog
    {
        public string msisdn { get; set; }
        public string languageID { get; set; }

        public GetHistoryLog(string msisdn, string LanguageID)
        {
            this.msisdn = msisdn;
            this.languageID = LanguageID;
        }
    }
}
