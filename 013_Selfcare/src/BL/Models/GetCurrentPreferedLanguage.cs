/*
 * Pairs an MSISDN with a language ID; both are strings and stay settable after construction.
 */
namespace Selfcare.BL.Models
{
    public class GetCurrentPreferedLanguage
    {
        public string MSISDN { get; set; }
        public string languageID { get; set; }

        public GetCurrentPreferedLanguage(string MSISDN, string LanguageID)
        {
            this.MSISDN = MSISDN;
            this.languageID = LanguageID;

        }
    }
}
