/*
 * Request bodies for creating a trouble ticket. The constructor fills every field once, and
 * Newtonsoft writes each one under the camelCase key in its JsonProperty attribute, with the
 * questionnaire nested as an array of question and answer pairs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.BL.Models.CXRequestModels
{
    public class CreateTroubleTicketRequestModel
    {
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("connectionType")]
        public string ConnectionType { get; set; }
        [JsonProperty("problemType")]
        public string ProblemType { get; set; }
        [JsonProperty("problemCategory")]
        public string ProblemCategory { get; set; }
        [JsonProperty("customerContact")]
        public string CustomerContact { get; set; }
        [JsonProperty("connectionSubType")]
        public string ConnectionSubType { get; set; }
        /// <summary>
        /// The attached file travels inside this body as three strings: name, content and size.
        /// Size is text, not a number.
        /// </summary>
        [JsonProperty("fileName")]
        public string FileName { get; set; }
        [JsonProperty("documentContent")]
        public string DocumentContent { get; set; }
        [JsonProperty("size")]
        public string Size { get; set; }
        /// <summary>
        /// Serialized as a JSON array of objects with questionText and response, in list order.
        /// </summary>
        [JsonProperty("questionnaire")]
        public List<QuestionnaireList> Questionnaire { get; set; }

        /// <summary>
        /// Arguments are stored as given with no checks, so empty or null values reach the request
        /// unchanged.
        /// </summary>
        public CreateTroubleTicketRequestModel(string accountNumber, string msisdn, string connectionType, string problemType, string problemCategory, string customerContact, string connectionSubType, string fileName, string documentContent, string size, List<QuestionnaireList> questionnaire)
        {
            this.AccountNumber = accountNumber;
            this.Msisdn = msisdn;
            this.ConnectionType = connectionType;
            this.ProblemType = problemType;
            this.ProblemCategory = problemCategory;
            this.CustomerContact = customerContact;
            this.ConnectionSubType = connectionSubType;
            this.FileName = fileName;
            this.DocumentContent = documentContent;
            this.Size = size;
            this.Questionnaire = questionnaire;
        }

    }

    /// <summary>
    /// One answered question of the ticket questionnaire. Both parts are plain strings set once by
    /// the constructor.
    /// </summary>
    public class QuestionnaireList
    {
        [JsonProperty("questionText")]
        public string QuestionText { get; set; }
        [JsonProperty("response")]
        public string Response { get; set; }

        public QuestionnaireList(string questionText, string response) {
            this.QuestionText = questionText;
            this.Response = response;
        }
    }
}
