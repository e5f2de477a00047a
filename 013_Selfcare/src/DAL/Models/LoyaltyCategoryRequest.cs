/*
 * Describes a request for loyalty categories by offer and channel, with optional status, product,
 * subscription and user values.
 */
namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Loyalty category request
    /// </summary>
    public class LoyaltyCategoryRequest
    {
        public string offer { get; set; }

        public string channel { get; set; }

        public string status { get; set; }

        public string product { get; set; }

        public string subscription { get; set; }

        public string user { get; set; }

        public LoyaltyCategoryRequest()
        { }

        /// <summary>
        /// Only offer and channel must be supplied; the other four parameters default to null when
        /// left out.
        /// </summary>
        public LoyaltyCategoryRequest(string offer, string channel, string status = null, string product = null, string subscription = null, string user = null)
        {
            this.offer = offer;
            this.channel = channel;
            this.status = status;
            this.product = product;
            this.subscription = subscription;
            this.user = user;
        }
    }
}
