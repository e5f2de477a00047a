/*
 * Upload body that sends one data string under documentsModel.data.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.BL.Models
{
    public class DocUploadModel
    {
        [JsonProperty("documentsModel")]
        public DocumentsModel DocumentsModel { get; set; }
    }

    public class DocumentsModel
    {
        [JsonProperty("data")]
        public string Data { get; set; }
    }
}
