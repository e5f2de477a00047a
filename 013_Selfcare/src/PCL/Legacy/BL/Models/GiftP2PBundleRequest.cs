/*
 * Body for gifting a bundle from one number to another, confirmed by an OTP. It has no attributes,
 * so it serializes under the lowercase property names, which the constructor fills unchanged.
 */
namespace Selfcare.PCL.Legacy.BL.Models
{
    public class GiftP2PBundleRequest
    {
        public string sourceMsisdn { get; set; }
        public string targetMsisdn { get; set; }
        public string productId { get; set; }
        public string otp { get; set; }

        public GiftP2PBundleRequest(string sourceMsisdn, string targetMsisdn, string productId, string otp)
        {
            this.sourceMsisdn = sourceMsisdn;
            this.targetMsisdn = targetMsisdn;
            this.productId = productId;
            this.otp = otp;
        }

    }
}
