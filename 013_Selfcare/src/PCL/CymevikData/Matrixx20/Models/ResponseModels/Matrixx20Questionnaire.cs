/*
 * Holds the question list of a questionnaire read from JSON; the list stays null when questions is
 * absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20Questionnaire
    {
        [JsonProperty("questions")]
        public List<Matrixx20Question> Questions { get; set; }
    }
}
