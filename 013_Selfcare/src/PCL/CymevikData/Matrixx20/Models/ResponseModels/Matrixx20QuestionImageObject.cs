using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// One size of a question image, by its GUID.
    /// </summary>
    public class Matrixx20QuestionImageObject
    {
        [JsonProperty("guid")]
        public string _Guid { get; set; }
    }
}
