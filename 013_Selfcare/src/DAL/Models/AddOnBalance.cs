/*
 * Add-on bundle balance for one number, filled by Json.NET through the marked constructor; the
 * public setters let values be changed afterwards.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class AddOnBalance
    {
        public double consumedValue { get; set; }
        /// <summary>
        /// endDate arrives as a string while startDate is a long; no conversion between them
        /// happens here.
        /// </summary>
        public string endDate { get; set; }
        public string msisdn { get; set; }
        public int productId { get; set; }
        public string productName { get; set; }
        public int productSequence { get; set; }
        public double remainingVolume { get; set; }
        public long startDate { get; set; }
        public int tariffId { get; set; }
        public double totalVolume { get; set; }
        public string dataQuotaDisplay { get; set; }
        public string showRenewOrCancel { get; set; }

        /// <summary>
        /// Json.NET matches JSON keys to these parameter names, ignoring case; a missing key gives
        /// the parameter's default, such as 0 or null.
        /// </summary>
        [JsonConstructor]
        public AddOnBalance(double consumedValue, string endDate, string msisdn, int productId, string productName, int productSequence, double remainingVolume, long startDate, int tariffId, double totalVolume, string dataQuotaDisplay, string showRenewOrCancel)
        {
            this.consumedValue = consumedValue;
            this.endDate = endDate;
            this.msisdn = msisdn;
            this.productId = productId;
            this.productName = productName;
            this.productSequence = productSequence;
            this.remainingVolume = remainingVolume;
            this.startDate = startDate;
            this.tariffId = tariffId;
            this.totalVolume = totalVolume;
            this.dataQuotaDisplay = dataQuotaDisplay;
            this.showRenewOrCancel = showRenewOrCancel;
        }
    }
}
