/*
 * Bundles fdn, productType and channel strings, each set by the constructor and left writable
 * through public setters.
 */
namespace Selfcare.DAL.Models
{
    public class GetSpeedBoosterPlanRequest
    {
        public string fdn { get; set; }
        public string productType { get; set; }
        public string channel { get; set; }

        public GetSpeedBoosterPlanRequest(string fdn, string productType, string channel)
        {
            this.fdn = fdn;
            this.productType = productType;
            this.channel = channel;
        }
    }
}
