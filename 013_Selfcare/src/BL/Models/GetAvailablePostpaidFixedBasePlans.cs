/*
 * Carries the event source for a postpaid fixed base plan lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetAvailablePostpaidFixedBasePlans
    {
        public string eventSource { get; set; }

        /// <summary>
        /// The msisdn argument is stored as the event source.
        /// </summary>
        public GetAvailablePostpaidFixedBasePlans(string msisdn)
        {
            this.eventSource = msisdn;
        }
    }
}
