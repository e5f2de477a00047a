/*
 * Request to switch a postpaid fixed line to another base plan, identified by event source and
 * base product identifier.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ChangePostpaidFixedBasePlan
    {
        public string eventSource { get; set; }
        public string baseProductIdentifier { get; set; }
        /// <summary>
        /// Nullable, so an unset recurring choice is written as JSON null, not as false.
        /// </summary>
        [JsonProperty("isRecurring")]
        public bool? IsRecurring { get; set; }

        public ChangePostpaidFixedBasePlan(string eventSource, string baseProductIdentifier, bool? isRecurring)
        {
            this.eventSource = eventSource;
            this.baseProductIdentifier = baseProductIdentifier;
            IsRecurring = isRecurring;
        }
    }
}
