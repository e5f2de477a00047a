/*
 * Wraps one event source string, set through the constructor.
 */
namespace Selfcare.PCL.Models
{
    public class EventSourceModel
    {
        public string eventSource { get; set; }

        public EventSourceModel(string EventSource)
        {
            this.eventSource = EventSource;
        }
    }
}
