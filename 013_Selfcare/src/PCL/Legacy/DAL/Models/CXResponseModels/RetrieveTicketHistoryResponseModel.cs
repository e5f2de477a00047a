/*
 * Immutable ticket history entry with incident number, status, detection date and description. The
 * JsonConstructor attribute makes Newtonsoft.Json set these private-setter properties by matching
 * constructor parameter names to JSON keys.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.CXResponseModels
{
    public class RetrieveTicketHistoryResponseModel
    {
        public string incidentNumber { get; private set; }
        public string status { get; private set; }
        public string troubleTicketDetectionDate { get; private set; }
        public string ticketDescription { get; private set; }
        [Newtonsoft.Json.JsonConstructor]
        public RetrieveTicketHistoryResponseModel(string incidentNumber, string status, string troubleTicketDetectionDate, string ticketDescription)
        {
            this.incidentNumber = incidentNumber;
            this.status = status;
            this.troubleTicketDetectionDate = troubleTicketDetectionDate;
            this.ticketDescription = ticketDescription;
        }
    }
}
