/*
 * Serializes as JSON with eventSource and productId keys. The constructor's productIdentifier
 * argument is stored under productId, whereas TerminateProduct keeps the key productIdentifier.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class TerminateWeekendRequestModel
    {
        [JsonProperty( "eventSource" )]
        public string EventSource { get; set; }

        [JsonProperty( "productId" )]
        public string ProductId { get; set; }

        public TerminateWeekendRequestModel ( string eventSource, string productIdentifier )
        {
            EventSource = eventSource;
            ProductId = productIdentifier;
        }
    }
}
