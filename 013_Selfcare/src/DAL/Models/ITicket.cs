/*
 * A ticket row with a submission date, text fields and a number, which through ITicketType also
 * carries Type and IsStatusCollapsed.
 */
using System;

namespace Selfcare.DAL.Models
{
    public interface ITicket: ITicketType
    {
        DateTime SubmissionDate { get; }
        string TicketType { get; }
        string Status { get; }
        string Description { get; }
        string TicketNumber { get; }
    }
}
