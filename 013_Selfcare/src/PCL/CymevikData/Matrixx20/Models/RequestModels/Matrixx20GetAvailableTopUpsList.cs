/*
 * Request body carrying only an eventSource string; a null value is still written.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetAvailableTopUpsList
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; set; }
    }
}
