using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// One answer of a questionnaire question.
    /// </summary>
    public class Matrixx20QuestionAnswer
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("answerEn")]
        public string AnswerEn { get; set; }
        [JsonProperty("answerAr")]
        public string AnswerAr { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
