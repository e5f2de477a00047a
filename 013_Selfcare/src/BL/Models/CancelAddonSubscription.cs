/*
 * Carries the msisdn and resource id that identify an add-on subscription to cancel.
 */
namespace Selfcare.BL.Models
{
    public class CancelAddonSubscription
    {
        public string msisdn { get; set;}
        public string resourceID { get; set; }

        public CancelAddonSubscription(string msisdn, string resourceID)
        {
            this.msisdn = msisdn;
            this.resourceID = resourceID;
        }
    }
}
