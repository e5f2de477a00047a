/*
 * JSON wrapper holding a single questionnaire object under the questionnaire key.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetQuestionnaireResponse
    {
        [JsonProperty("questionnaire")]
        public Matrixx20Questionnaire Questionnaire { get; set; }
    }
}
