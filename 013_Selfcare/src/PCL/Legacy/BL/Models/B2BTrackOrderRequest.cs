/*
 * Request body holding a work order id, an MSISDN and a CRN, all set through the constructor but
 * still publicly settable.
 */
namespace Selfcare.PCL.Legacy.BL.Models
{
    public class B2BTrackOrderRequest
    {
        public string workOrderId { get; set; }
        public string msisdn { get; set; }
        public string crn { get; set; }

        public B2BTrackOrderRequest(string WorkOrderId, string Msisdn, string CRN)
        {
            workOrderId = WorkOrderId;
            msisdn = Msisdn;
            crn = CRN;
        }
    }
}
