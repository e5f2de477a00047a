/*
 * A vanity number type with an integer id, English and Arabic text and an extra other string; all
 * properties are public and are filled by the constructor.
 */
using Newtonsoft.Json;
using Selfcare.BL;

namespace Selfcare.DAL.Models
{
    /// <summary>
    ///   VANITY NUMBER[TYPE]
    /// </summary>
    public class VanityNumberType
    {
        public int id { get; set; }
        public string other { get; set; }
        public string text { get; set; }
        public string textAr { get; set; }

        public VanityNumberType(int id, string other, string text, string textAr)
        {
            this.id = id;
            this.other = other;
            this.text = text;
            this.textAr = textAr;
        }
    }
}
