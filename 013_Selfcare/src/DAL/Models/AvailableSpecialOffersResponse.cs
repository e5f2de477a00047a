/*
 * Special offer from the server, created by Json.NET through the marked constructor; the trailing
 * comments show sample JSON values for each key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class AvailableSpecialOffersResponse
    {
        public int offerId { get; private set; } //": 200004,
        public string offerName { get; private set; } //": "Roaming2GBMBS",
        public string offerDesc { get; private set; } //": "2GB Roaming Data (1GB Local + 1GB International) Validity: 30 days",
        public string category { get; private set; } //": "OfferLanding",
        public string title { get; private set; } //": "2GBforOMR7atspecialprice",
        public string displayText { get; private set; } //": "Local + International",
        /// <summary>
        /// Unlike the other members, this list keeps a public setter. It is null when the JSON
        /// omits the key, since the constructor then receives null.
        /// </summary>
        public List<SpecialOfferCatalog> offerCatalog { get; set; } // " Active Langugage Catalog

        [JsonConstructor]
        public AvailableSpecialOffersResponse(int offerId, string offerName, string offerDesc, string category, string title, string displayText, List<SpecialOfferCatalog> offerCatalog)
        {
            this.offerId = offerId;
            this.offerName = offerName;
            this.offerDesc = offerDesc;
            this.category = category;
            this.title = title;
            this.displayText = displayText;
            this.offerCatalog = offerCatalog;
        }
    }
}
