/*
 * Pairs a postpaid MSISDN with a string language ID for a data usage lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetDataUsagePostPaid
    {
        public string msisdn { get; set; }
        public string languageID { get; set; }

        public GetDataUsagePostPaid(string msisdn, string LanguageID)
        {
            this.msisdn = msisdn;
            this.languageID = LanguageID;

        }
    }
}
