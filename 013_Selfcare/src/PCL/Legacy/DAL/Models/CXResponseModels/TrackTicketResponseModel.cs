/*
 * Ticket tracking response with the ticket's details and its history steps. Both classes are built
 * by Newtonsoft.Json through their marked constructors because every setter is private.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.Legacy.DAL.Models.CXResponseModels
{
    public class TrackTicketResponseModel
    {
        public string incidentNumber { get; private set; }
        public string problemType { get; private set; }
        public string troubleTicketDetectionDate { get; private set; }
        public string status { get; private set; }
        public string ticketDescription { get; private set; }
        public string serviceType { get; private set; }
        public string updateReason { get; private set; }
        /// <summary>
        /// The list is stored as received; nothing here checks it for null.
        /// </summary>
        public List<TrackTicketTrackingHistoryModel> trackingHistory { get; private set; }

        [Newtonsoft.Json.JsonConstructor]
        public TrackTicketResponseModel(string incidentNumber, string problemType, string troubleTicketDetectionDate, string status, string ticketDescription, string serviceType, string updateReason, List<TrackTicketTrackingHistoryModel> trackingHistory)
        {
            this.incidentNumber = incidentNumber;
            this.problemType = problemType;
            this.troubleTicketDetectionDate = troubleTicketDetectionDate;
            this.status = status;
            this.ticketDescription = ticketDescription;
            this.serviceType = serviceType;
            this.updateReason = updateReason;
            this.trackingHistory = trackingHistory;
        }
    }
    /// <summary>
    /// One history step; its resolution is filled only for resolved steps.
    /// </summary>
    public class TrackTicketTrackingHistoryModel
    {
        public string typeDate { get; private set; }
        public string typeDescription { get; private set; }
        /// <summary>
        /// Typed as TrackingTicketType, so the incoming value must map onto that enum.
        /// </summary>
        public TrackingTicketType type { get; private set; }
        public string resolution { get; private set; }

        [Newtonsoft.Json.JsonConstructor]
        public TrackTicketTrackingHistoryModel(string typeDate, string typeDescription, TrackingTicketType type, string resolution)
        {
            this.typeDate = typeDate;
            this.typeDescription = typeDescription;
            this.type = type;
            // The resolution text is kept only for RESOLVED_DESC steps; for any other type it
            // stays null even when a value is supplied.
            if (type == TrackingTicketType.RESOLVED_DESC)
            {
                this.resolution = resolution;
            }
        }
    }
}
