/*
 * A support ticket shown in lists and pickers, with raw values in private members that only the
 * JSON constructor sets.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.Utils;
using System;

namespace Selfcare.DAL.Models
{
    public class Ticket : PickerItem, ITicket, ITicketType
    {
        /// <summary>
        /// Starts true, so every new ticket is collapsed until IsStatusCollapsed is set.
        /// </summary>
        bool isTicketHidden = true;

        string accountNumber { get; set; }
        string contactNumber { get; set; }
        string incidentNumber { get; set; }
        string problemType { get; set; }
        string requestNumber { get; set; }
        string status { get; set; }
        long submitDate { get; set; }

        /// <summary>
        /// Converted from the raw long through DateUtils on each read.
        /// </summary>
        public DateTime SubmissionDate => DateUtils.GetDateTime(submitDate);

        public string TicketNumber => incidentNumber;
        public string TicketType => problemType;
        public string Status => status;

        /// <summary>
        /// Description returns the contact number, and both TicketType and ItemName return the
        /// problem type.
        /// </summary>
        public string Description => contactNumber;
        /// <summary>
        /// Fixed to TICKET, which sets it apart from TicketStatusStub headers, whose Type is
        /// STATUS_HEADER.
        /// </summary>
        public TicketType Type => Models.TicketType.TICKET;

        public override string ItemName => problemType;

        public bool IsStatusCollapsed
        {
            get => isTicketHidden;
            set => isTicketHidden = value;
        }

        [JsonConstructor]
        public Ticket(string accountNumber, string contactNumber, string incidentNumber, string problemType,
            string requestNumber, string status, long submitDate)
        {
            this.accountNumber = accountNumber;
            this.contactNumber = contactNumber;
            this.incidentNumber = incidentNumber;
            this.problemType = problemType;
            this.requestNumber = requestNumber;
            this.status = status;
            this.submitDate = submitDate;
        }
    }
}
