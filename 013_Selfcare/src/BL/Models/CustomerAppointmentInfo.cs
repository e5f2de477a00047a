/*
 * Pairs a branch id, held as text, with a numeric customer id.
 */
namespace Selfcare.BL.Models
{
    public class CustomerAppointmentInfo
    {
        public string branchId { get; set; }
        public int customerId { get; set; }
    }
}
