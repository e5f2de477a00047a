/*
 * Carries an msisdn, a bundle category and a plan config name as strings, all set through the
 * constructor in that order.
 */
namespace Selfcare.BL.Models
{
    public class UnSubscribeBundleManagerPlan
    {
        public string msisdn { get; set; }
        public string bundleCategory { get; set; }
        public string planConfigName { get; set; }

        public UnSubscribeBundleManagerPlan ( string msisdn, string bundleCategory, string planConfigName )
        {
            this.msisdn = msisdn;
            this.bundleCategory = bundleCategory;
            this.planConfigName = planConfigName;
        }
    }
}
