using Newtonsoft.Json;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    /// <summary>
    /// Matrixx20GetStoreServicesResponse
    /// </summary>
    public class Matrixx20GetStoreServicesResponse
    {
        /// <summary>
        /// Gets or sets the service.
        /// </summary>
        /// <value>
        /// The service.
        /// </value>
        [JsonProperty("service")]
        public Matrixx20StoreServiceInfo Service { get; set; }
    }
}
