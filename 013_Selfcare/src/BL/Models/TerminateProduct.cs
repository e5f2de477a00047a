/*
 * Serializes as a JSON object with eventSource and productIdentifier keys, and both values are
 * supplied through the constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class TerminateProduct
    {
        [JsonProperty( "eventSource" )]
        public string EventSource { get; set; }

        [JsonProperty( "productIdentifier" )]
        public string ProductIdentifier { get; set; }

        public TerminateProduct ( string EventSource, string ProductIdentifier )
        {
            this.EventSource = EventSource;
            this.ProductIdentifier = ProductIdentifier;
        }
    }
}
