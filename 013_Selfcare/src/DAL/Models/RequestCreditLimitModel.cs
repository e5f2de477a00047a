using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Request User Credit Limit Model.
    /// </summary>
    public class RequestCreditLimitModel
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }

        [JsonProperty("accountManagerEmailAddress")]
        public string AccountManagerEmail { get; set; }

        [JsonProperty("details")]
        public string Details { get; set; }

        [JsonProperty("nbsEmailAddress")]
        public string NbsEmail { get; set; }

        /// <summary>
        /// The requested limit is sent as a string.
        /// </summary>
        [JsonProperty("requestedCreditLimit")]
        public string CreditLimit { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; }

        /// <summary>
        /// Requestor's MSISDN.
        /// NSB = Virtual Account Manager MSISDN. AM = Account Manager MSISDN. CP = Users MSISDN
        /// </summary>
        [JsonProperty("requesterMsisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// Attachment content goes out as base64.
        /// </summary>
        [JsonProperty("attachments")]
        public List<Attachment> Attachments { get; set; }
    }
}
