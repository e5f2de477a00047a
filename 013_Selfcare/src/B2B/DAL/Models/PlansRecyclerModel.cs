/*
 * Holds one plan's name, voice limit, data limit and amount as strings. JsonConstructor makes
 * Json.NET build it through the four-argument constructor, matching JSON properties to parameters
 * by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Selfcare.B2B.DAL.Models
{
    public class PlansRecyclerModel
    {
        public string PlanName { get; set; }
        public string VoiceLimit { get; set; }
        public string DataLimit { get; set; }
        public string Amount { get; set; }
        [JsonConstructor]
        public PlansRecyclerModel(string PlanName, string VoiceLimit, string DataLimit, string Amount)
        {
            this.PlanName = PlanName;
            this.VoiceLimit = VoiceLimit;
            this.DataLimit = DataLimit;
            this.Amount = Amount;
        }
    }
}
