/*
 * Pairs a prepaid MSISDN with a string language ID for an account details lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetPrepaidAccountDetails
    {
        public string Msisdn { get; set; }
        public string languageID { get; set; }

        public GetPrepaidAccountDetails(string Msisdn, string LanguageID)
        {
            this.Msisdn = Msisdn;
            this.languageID = LanguageID;

        }
    }
}
