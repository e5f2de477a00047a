/*
 * Models for a company registration status response, whose rejected documents arrive as name/value
 * pairs.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.B2B.BL.Models
{
    using Newtonsoft.Json;

    public class NameValuePair
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// The JSON "value" key is mapped to DocType.
        /// </summary>
        [JsonProperty("value")]
        public string DocType { get; set; }
    }
    
    public class CompanyRegistrationResponse
    {
        [JsonProperty("statusValue")]
        public string Status { get; set; }

        /// <summary>
        /// Carries info of the rejected docs in the recent submission if any
        /// </summary>
        [JsonProperty("nameValuePairs")]
        public List<NameValuePair> RejectedDocsInfo { get; set; }

        #region Ignored props
        /// <summary>
        /// RejectedDocs and RevisionComments are ignored by JSON, so they stay empty unless code
        /// sets them after deserializing.
        /// </summary>
        [JsonIgnore]
        public List<DocInfo> RejectedDocs { get; set; }

        [JsonIgnore]
        public string RevisionComments { get; set; }
        #endregion
    }
}
