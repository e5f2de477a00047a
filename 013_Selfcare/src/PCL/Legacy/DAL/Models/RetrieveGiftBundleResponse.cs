/*
 * Describes one giftable bundle as returned to PerformGetBundleList.
 */
namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class RetrieveGiftBundleResponse
    {
        /// <summary>
        /// Setters are private, so these values can only be set through the constructor.
        /// </summary>
        public string productSerialNumber { get; private set; }
        public string engName { get; private set; }
        public string arabicName { get; private set; }
        /// <summary>
        /// The fees, VAT and total are all strings, exactly as received; any arithmetic on them
        /// needs parsing first.
        /// </summary>
        public string serviceFee { get; private set; }
        public string bundleFee { get; private set; }
        public string vatPrice { get; private set; }
        public string totalCheckoutPrice { get; private set; }

        public RetrieveGiftBundleResponse(string productSerialNumber, string engName, string arabicName, string serviceFee, string bundleFee, string vatPrice, string totalCheckoutPrice)
        {
            this.productSerialNumber = productSerialNumber;
            this.engName = engName;
            this.arabicName = arabicName;
            this.serviceFee = serviceFee;
            this.bundleFee = bundleFee;
            this.vatPrice = vatPrice;
            this.totalCheckoutPrice = totalCheckoutPrice;
        }
    }
}
