using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// The texts of a questionnaire question, its two answers and its images.
    /// </summary>
    public class Matrixx20QuestionBody
    {
        [JsonProperty("titleEn")]
        public string TitleEn { get; set; }
        [JsonProperty("titleAr")]
        public string TitleAr { get; set; }
        [JsonProperty("questionEn")]
        public string QuestionEn { get; set; }
        [JsonProperty("questionAr")]
        public string QuestionAr { get; set; }
        [JsonProperty("mandatory")]
        public bool Mandatory { get; set; }
        [JsonProperty("answer1")]
        public Matrixx20QuestionAnswer Answer1 { get; set; }
        [JsonProperty("answer2")]
        public Matrixx20QuestionAnswer Answer2 { get; set; }
        [JsonProperty("images")]
        public List<Matrixx20QuestionImage> Images { get; set; }
    }
}
