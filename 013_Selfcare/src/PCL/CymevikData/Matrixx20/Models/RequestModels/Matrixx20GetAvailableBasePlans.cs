/*
 * Request body holding one phone number, written under phoneNumber even when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetAvailableBasePlans
    {
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
    }
}
