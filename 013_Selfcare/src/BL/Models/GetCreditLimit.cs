/*
 * Holds an MSISDN, a service ID and a string language ID for a credit limit lookup, all publicly
 * settable.
 */
namespace Selfcare.BL.Models
{
    public class GetCreditLimit
    {
        public string msisdn { get; set; }
        public string serviceID { get; set; }
        public string languageID { get; set; }

        public GetCreditLimit(string msisdn, string serviceID, string LanguageID)
        {
            this.msisdn = msisdn;
            this.serviceID = serviceID;
            this.languageID = LanguageID;

        }
    }
}
