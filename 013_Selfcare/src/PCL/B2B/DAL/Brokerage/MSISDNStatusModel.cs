/*
 * A phone number paired with its status string.
 */
namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    public class MSISDNStatusModel
    {
        public string PhoneNumber { get; set; }
        public string MSISDNStatus { get; set; }
    }
}
