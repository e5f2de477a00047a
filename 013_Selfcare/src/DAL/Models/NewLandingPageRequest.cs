/*
 * Request body for the landing page call, carrying only a login status string sent under the key
 * loginStatus.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class NewLandingPageRequest
    {
        [JsonProperty("loginStatus")]
        public string loginStatus { get; set; }
    }
}
