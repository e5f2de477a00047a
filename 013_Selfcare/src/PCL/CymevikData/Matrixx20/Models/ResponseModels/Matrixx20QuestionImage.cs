using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// An image of a questionnaire question, in its sizes.
    /// </summary>
    public class Matrixx20QuestionImage
    {
        [JsonProperty("imageObjects")]
        public List<Matrixx20QuestionImageObject> ImageObjects { get; set; }
    }
}
