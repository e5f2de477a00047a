/*
 * Request data that names an event source and a channel, both supplied through the constructor.
 */
namespace Selfcare.PCL
{
    public class GetAvailablePricePlans
    {
        public string eventSource { get; set; }
        public string channelName { get; set; }

        public GetAvailablePricePlans(string eventSource, string channelName)
        {
            this.eventSource = eventSource;
            this.channelName = channelName;
        }
    }

}
