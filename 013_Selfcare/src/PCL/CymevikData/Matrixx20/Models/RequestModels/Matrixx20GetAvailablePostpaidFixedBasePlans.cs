/*
 * Request body carrying only an event source string, written under eventSource even when null.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetAvailablePostpaidFixedBasePlans
    {
        [JsonProperty("eventSource")]
        public string EventSource { get; set; }
    }
}
