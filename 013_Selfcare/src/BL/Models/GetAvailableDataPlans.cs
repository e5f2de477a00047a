/*
 * Holds an event source and a base product identifier for a data-plan lookup; both stay settable
 * after construction as well.
 */
namespace Selfcare.BL.Models
{
    public class GetAvailableDataPlans
    {
       public string eventSource { get; set; }
        
        public string baseProductIdentifier { get; set; }

        public GetAvailableDataPlans(string eventSource,string baseProductIdentifier)
        {
            this.eventSource = eventSource;
            this.baseProductIdentifier = baseProductIdentifier;
        }
    }
}
