/*
 * Pairs an MSISDN with a string language ID for a base price plan lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetBasePricePlan
    {
        public string Msisdn { get; set; }
        public string languageID { get; set; }

        public GetBasePricePlan(string Msisdn, string LanguageID)
        {
            this.Msisdn = Msisdn;
            this.languageID = LanguageID;

        }
    }
}
