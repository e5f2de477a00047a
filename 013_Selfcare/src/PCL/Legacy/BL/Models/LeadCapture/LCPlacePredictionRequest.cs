/*
 * Place-autocomplete query built from user input. The JsonProperty attributes make the private
 * properties serialize, and the constructor fixes the components filter.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class LCPlacePredictionRequest
    {
        [JsonProperty("input")]
        private string Input { get; set; }
        [JsonProperty("components")]
        private string Component { get; set; }

        public LCPlacePredictionRequest(string input)
        {
            Input = input;
            Component = "country:om";
        }
    }
}
