/*
 * Maps a language name to a short code for a preferred-language update on an msisdn.
 */
namespace Selfcare.BL.Models
{
    public class UpdatePreferredLanguage
    {
        public string msisdn { get; set; }
        public string language { get; set; }

        public UpdatePreferredLanguage ( string msisdn, string LanguageID )
        {
            this.msisdn = msisdn;

            // Matching is exact and case-sensitive: ENGLISH gives en, ARABIC gives ar, and any
            // other text, such as English, passes through unchanged. A null LanguageID throws at
            // this call.
            if ( LanguageID.Equals( "ENGLISH" ) )
            {
                language = "en";
            }
            else if ( LanguageID.Equals( "ARABIC" ) )
            {
                language = "ar";
            }
            else
            {
                language = LanguageID;
            }
        }
    }
}
