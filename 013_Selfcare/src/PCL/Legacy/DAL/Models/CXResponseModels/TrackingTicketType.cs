/*
 * Lists ticket tracking states by position, from SUBMIT_DESC (0) to PENDING_DESC (4).
 */
namespace Selfcare.PCL.Legacy.DAL.Models.CXResponseModels
{
    public enum TrackingTicketType
    {
        SUBMIT_DESC,
        IN_PROGRESS_DESC,
        RESOLVED_DESC,
        CLOSED_DESC,
        PENDING_DESC
    }
}
