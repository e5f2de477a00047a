/*
 * Represents one vanity number type with English and Arabic text; all values are set once through
 * the constructor because every setter is private.
 */
namespace Selfcare.DAL.Models
{
    public class GetVanityTypesResponse
    {
        public int id { get; private set; }

        public string other { get; private set; }

        public string text { get; private set; }

        public string textAr { get; private set; }

        public GetVanityTypesResponse(int id, string other, string text, string textAr)
        {
            this.id = id;
            this.other = other;
            this.text = text;
            this.textAr = textAr;
        }
    }
}
