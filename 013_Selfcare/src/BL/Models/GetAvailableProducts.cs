/*
 * Pairs an MSISDN with a product type given as a free string, so any caller-chosen value passes
 * through as is.
 */
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    public class GetAvailableProducts
    {
        public string msisdn { get; set; }
        public string productType { get; set; }

        public GetAvailableProducts(string msisdn, string productType)
        {
            this.msisdn = msisdn;
            this.productType = productType;
        }
    }
}
