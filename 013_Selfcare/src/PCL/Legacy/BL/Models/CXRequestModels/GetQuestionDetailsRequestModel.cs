/*
 * Body for fetching questionnaire questions. It uses the same two JSON keys as the trouble-ticket
 * request, connectionType and problemCategory.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.CXRequestModels
{
    public class GetQuestionDetailsRequestModel
    {
        [JsonProperty("connectionType")]
        public string ConnectionType { get; set; }
        [JsonProperty("problemCategory")]
        public string ProblemCategory { get; set; }

        public GetQuestionDetailsRequestModel(string connectionType, string problemCategory)
        {
            this.ConnectionType = connectionType;
            this.ProblemCategory = problemCategory;
        }

    }
}
