/*
 * Holds an MSISDN and a numeric language ID for a prepaid communities lookup; the language is an
 * int here, unlike the string language IDs in sibling models.
 */
using Selfcare.BL.Enum;


namespace Selfcare.BL.Models
{
    public class GetAvailablePrepaidCommunities
    {
        public string msisdn { get; set; }
        public int languageID { get; set; }

        public GetAvailablePrepaidCommunities(string msisdn, int LanguageID)
        {
            this.msisdn = msisdn;
            this.languageID = LanguageID;
        }

    }
}
