/*
 * Wraps an event source for a fixed LTE base plan lookup.
 */
namespace Selfcare.BL.Models
{
    public class GetFixedLTEAvailableBasePlans
    {
        public string eventSource { get; set; }

        public GetFixedLTEAvailableBasePlans(string eventSource)
        {
            this.eventSource = eventSource;
        }
    }
}
