/*
 * Maps the feedback-details response, holding one integer show_popup value.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class UserFeedbackDetailsResponse
    {
        [Newtonsoft.Json.JsonProperty("show_popup")]
        public int ShowPopup { get;private set; }

        /// <summary>
        /// The JsonConstructor attribute makes Json.NET create instances through this constructor.
        /// </summary>
        [JsonConstructor]
        public UserFeedbackDetailsResponse(int _showPopup)
        {
            this.ShowPopup = _showPopup;
        }
    }
}
