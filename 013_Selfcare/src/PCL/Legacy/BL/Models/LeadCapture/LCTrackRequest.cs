/*
 * Tracking record of a lead request, with all eight values, dates included, kept as strings.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class LCTrackRequest
    {
        [JsonProperty("fdn")]
        public string FDN { get; set; }
        [JsonProperty("ftthPricePlan")]
        public string FTTHPricePlan { get; set; }
        [JsonProperty("leadNumber")]
        public string LeadNumber { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        /// <summary>
        /// Dates are text as received, with no parsing or format check here, so they must be parsed
        /// before ordering or comparing them.
        /// </summary>
        [JsonProperty("submitDate")]
        public string SubmitDate { get; set; }
        [JsonProperty("wfActivityId")]
        public string WFActivityID { get; set; }
        [JsonProperty("resubmissionDate")]
        public string ReSubmissionDate { get; set; }
        [JsonProperty("workOrderId")]
        public string WorkOrderID { get; set; }

        /// <summary>
        /// Empty instance for the deserializer, which then sets each property by its JSON key.
        /// </summary>
        public LCTrackRequest(){}

        /// <summary>
        /// Stores the arguments unchanged, in the same order as the properties.
        /// </summary>
        public LCTrackRequest(string fdn, string ftthPricePlan, string leadNumber, string status, string submitDate, string wfActivityId, string resubmissionDate, string workOrderId)
        {
            FDN = fdn;
            FTTHPricePlan = ftthPricePlan;
            LeadNumber = leadNumber;
            Status = status;
            SubmitDate = submitDate;
            WFActivityID = wfActivityId;
            ReSubmissionDate = resubmissionDate;
            WorkOrderID = workOrderId;
        }
    }
}
