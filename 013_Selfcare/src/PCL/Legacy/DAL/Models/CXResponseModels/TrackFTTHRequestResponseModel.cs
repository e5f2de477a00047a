/*
 * Tracking response for a fiber request: request type, status, work order summary, detection date
 * and a list of history steps. Both types have private setters, so their values come only through
 * their constructors.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.DAL.Models.CXResponseModels
{
    public class TrackFTTHRequestResponseModel
    {
        public string requestType { get; private set; }
        public string status { get; private set; }
        public string workOrderSummary { get; private set; }
        public string troubleTicketDetectionDate { get; private set; }
        public List<FTTHTrackingHistory> trackingHistory { get; private set; }

        public TrackFTTHRequestResponseModel(string requestType, string status, string workOrderSummary, string troubleTicketDetectionDate, List<FTTHTrackingHistory> trackingHistory)
        {
            this.requestType = requestType;
            this.status = status;
            this.workOrderSummary = workOrderSummary;
            this.troubleTicketDetectionDate = troubleTicketDetectionDate;
            this.trackingHistory = trackingHistory;
        }
    }
    /// <summary>
    /// One step in the tracking history, with a type, description, date and an optional shipping
    /// id.
    /// </summary>
    public class FTTHTrackingHistory
    {
        public string type { get; private set; }
        public string typeDescription { get; private set; }
        public string typeDate { get; private set; }
        public string shippingId { get; private set; }
        /// <summary>
        /// ShippingId defaults to an empty string, so callers that omit it get "" rather than null.
        /// </summary>
        public FTTHTrackingHistory(string type, string typeDescription, string typeDate,string ShippingId="")
        {
            this.type = type;
            this.typeDescription = typeDescription;
            this.typeDate = typeDate;
            shippingId = ShippingId;
        }
    }
}
