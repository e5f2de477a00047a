/*
 * Immutable fiber ticket history entry with incident number, detection date, status and
 * description, set once by its single constructor.
 */
namespace Selfcare.PCL.Legacy.DAL.Models.CXResponseModels
{
    public class ViewFTTHHistoryResponseModel
    {
        public string incidentNumber { get; private set; }
        public string troubleTicketDetectionDate { get; private set; }
        public string status { get; private set; }
        public string ticketDescription { get; private set; }

        /// <summary>
        /// The parameter order differs from RetrieveTicketHistoryResponseModel: here the date comes
        /// before the status.
        /// </summary>
        public ViewFTTHHistoryResponseModel(string incidentNumber, string troubleTicketDetectionDate, string status, string ticketDescription)
        {
            this.incidentNumber = incidentNumber;
            this.troubleTicketDetectionDate = troubleTicketDetectionDate;
            this.status = status;
            this.ticketDescription = ticketDescription;
        }
    }
}
