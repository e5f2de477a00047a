/*
 * Wraps a language ID, given as a string, for a smart roamer bundle lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetAvailableSmartRoamerBundles
    {
        public string languageID { get; set; }

        public GetAvailableSmartRoamerBundles(string languageID)
        {
            this.languageID = languageID;
        }
    }
}
