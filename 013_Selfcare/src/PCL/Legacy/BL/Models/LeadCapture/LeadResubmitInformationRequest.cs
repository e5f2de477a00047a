/*
 * Body for resubmitting a lead document: the document id, its content and extension as strings,
 * and the wfActivityId it belongs to.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class LeadResubmitInformationRequest
    {

        [JsonProperty("documentId")]
        public string DocumentID { get; set; }
        [JsonProperty("documentContent")]
        public string DocumentContent { get; set; }
        [JsonProperty("documentExtension")]
        public string DocumentExtension { get; set; }
        [JsonProperty(  "wfActivityId")]
        public string WFActivityID { get; set; }
    }
}
