/*
 * Pairs a postpaid MSISDN with a string language ID for a data bundle usage lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetPostpaidDataBundleUsage
    {
        public string msisdn { get; set; }
        public string languageID { get; set; }

        public GetPostpaidDataBundleUsage(string msisdn, string LanguageID)
        {
            this.msisdn = msisdn;
            this.languageID = LanguageID;
        }
    }
}
