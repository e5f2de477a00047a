/*
 * Lists MSISDN order states by position, from Activated (0) to Cancelled (4).
 */
namespace Selfcare.PCL.B2B.Enums
{
    public enum MSISDNOrderStatus
    {
        Activated,
        Pending,
        PendingWithAdmin,
        Rejected,
        Cancelled
    }
}
