/*
 * Document upload entry with a type ID, file extension and content string. The empty constructor
 * lets the serializer create and fill instances; the other sets all three values at once.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Selfcare.Matrixx.DAL
{
    public class OnboardingDocument
    {
        [JsonProperty("documentTypeID")]
        public int DocumentTypeID { get; set; }

        [JsonProperty("documentExtension")]
        public string DocumentExtension { get; set; }

        [JsonProperty("documentContent")]
        public string DocumentContent { get; set; }

        public OnboardingDocument()
        {

        }

        public OnboardingDocument(int documentTypeId, string documentExtension, string documentContent)
        {
            DocumentTypeID = documentTypeId;
            DocumentExtension = documentExtension;
            DocumentContent = documentContent;
        }

    }
}
