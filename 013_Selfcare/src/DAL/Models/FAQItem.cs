/*
 * Describes one FAQ node, typed as a category, question or answer, that links to its parent
 * through parentId.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class FAQItem
    {
        public int id { get; set; }
        /// <summary>
        /// On reading, a JSON null for parentId is skipped, so the -1 default stays. It also stays
        /// when the key is absent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int parentId { get; set; } = -1;
        public string name { get; set; }
        public string nameAr { get; set; }
        public FAQItemType faqType { get; set; }

        public enum FAQItemType
        {
            CATEGORY,
            QUESTION,
            ANSWER
        }
    }
}
