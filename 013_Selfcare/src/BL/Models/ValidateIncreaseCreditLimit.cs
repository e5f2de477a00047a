/*
 * Carries an msisdn and a language id string under the JSON keys "msisdn" and "languageID".
 */
using Newtonsoft.Json;
namespace Selfcare.BL.Models
{
    public class ValidateIncreaseCreditLimit
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("languageID")]
        public string LanguageID { get; set; }
        public ValidateIncreaseCreditLimit(string msisdn, string LanguageID)
        {
            Msisdn = msisdn;
            // The parameter LanguageID has the same name as the property, so this. is needed to
            // reach the property.
            this.LanguageID = LanguageID;
        }

    }
}
