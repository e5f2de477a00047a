using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A question of the plan questionnaire, shown in Order.
    /// </summary>
    public class Matrixx20Question
    {
        [JsonProperty("order")]
        public int Order { get; set; }
        [JsonProperty("body")]
        public Matrixx20QuestionBody Body { get; set; }
    }
}
