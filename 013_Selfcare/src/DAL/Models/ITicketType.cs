/*
 * A row kind contract, marking a ticket or a status header, with a settable collapse state.
 */
using System;

namespace Selfcare.DAL.Models
{
    public interface ITicketType
    {
        TicketType Type { get; }
        bool IsStatusCollapsed { get; set; }
    }

    public enum TicketType
    {
        TICKET,
        STATUS_HEADER
    }
}
