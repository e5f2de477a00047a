/*
 * Holds one flag that Json.NET reads from the JSON key data and exposes as IsVisible; the
 * constructor sets it.
 */
using Newtonsoft.Json;
using Selfcare.BL;

namespace Selfcare.DAL.Models
{
    /// <summary>
    ///   BONANZA
    /// </summary>
    public class BonanzaResponse
    {
        [JsonProperty("data")]
        public bool IsVisible { get; set; }

        [JsonConstructor]
        public BonanzaResponse(bool isVisible)
        {
            this.IsVisible = isVisible;
        }
    }
}
