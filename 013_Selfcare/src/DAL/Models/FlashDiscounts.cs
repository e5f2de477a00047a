/*
 * Holds an enabled flag with English and Arabic text. Json.NET fills them through the marked
 * constructor because the setters are private.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class FlashDiscounts
    {
        public bool IsEnabled { get; private set; }
        public string TextEn { get; private set; }
        public string TextAr { get; private set; }

        [JsonConstructor]
        public FlashDiscounts(bool isEnabled, string textEn, string textAr)
        {
            IsEnabled = isEnabled;
            TextEn = textEn;
            TextAr = textAr;
        }
    }
}
