/*
 * Wraps an event source; JsonConstructor makes Newtonsoft.Json fill the private-set property
 * through the constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class GetAvailableTopUpsList
    {

        public string eventSource { get; private set; }

        [JsonConstructor]
        public GetAvailableTopUpsList(string eventSource)
        {
            this.eventSource = eventSource;
        }
    }
}
