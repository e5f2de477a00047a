/*
 * Read-only record of one special offer received as JSON. Newtonsoft builds it through the
 * constructor, and the private setters keep the values fixed afterwards.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class SpecialOfferCatalog
    {
        /// <summary>
        /// JSON keys are matched to these parameter names, so renaming a parameter stops that key
        /// from being read.
        /// </summary>
        [JsonConstructor]
        public SpecialOfferCatalog(int id, string name, string description, bool isSubscribed, string messageText)
        {
            this.id = id;
            this.name = name;
            this.description = description;
            this.isSubscribed = isSubscribed;
            this.messageText = messageText;
        }

        public int id { get; private set; }

        public string name { get; private set; }

        public string description { get; private set; }

        public bool isSubscribed { get; private set; }

        public string messageText { get; private set; }
    }
}
