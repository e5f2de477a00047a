/*
 * Response listing saved document names. SavedDocInfoList is a parsed form that is never read from
 * JSON and is set by other code.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class SubmittedDocumentsResponse
    {
        [JsonProperty("savedDocuments")]
        public List<string> SavedDocuments
        {
            get; set;
        }

        /// <summary>
        /// Populated only when the SavedDocuments is parsed
        /// </summary>
        [JsonIgnore]
        public List<DocInfo> SavedDocInfoList { get; set; }

    }

    public class DocInfo
    {
        /// <summary>
        /// Type is a DocEnum, separate from the DocCategoryType used by DocNamesHelper.
        /// </summary>
        public DocEnum Type { get; set; }
        public string Name { get; set; }
    }
}
