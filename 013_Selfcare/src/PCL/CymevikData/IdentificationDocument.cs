/*
 * Describes one identity document exchanged as JSON: type, id, file extension, content string and
 * an expiry held as a long number.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class IdentificationDocument
    {
        [JsonProperty("documentTypeID")]
        public string DocumentTypeId { get; set; }

        [JsonProperty("documentId")]
        public string DocumentId { get; set; }

        [JsonProperty("documentExtension")]
        public string DocumentExtension { get; set; }

        [JsonProperty("documentContent")]
        public string DocumentContent { get; set; }

        /// <summary>
        /// The expiry is a bare number under the key expireDate; its unit is not set in this class.
        /// </summary>
        [JsonProperty("expireDate")]
        public long ExpiryDate { get; set; }

        public IdentificationDocument() { }
        /// <summary>
        /// The parameters share the property names, so each assignment needs this. to reach the
        /// property. The parameterless constructor lets callers and the serializer build an empty
        /// instance.
        /// </summary>
        public IdentificationDocument(string DocumentTypeId, string DocumentId, string DocumentExtension, string DocumentContent, long ExpiryDate)
        {
            this.DocumentTypeId = DocumentTypeId;
            this.DocumentId = DocumentId;
            this.DocumentExtension = DocumentExtension;
            this.DocumentContent = DocumentContent;
            this.ExpiryDate = ExpiryDate;
        }
    }
}
