/*
 * Describes one prepaid extra data option: the extra quota, its fee, the quota name and its status
 * and threshold flags. Each value has a paired *Specified boolean, and the constructor copies
 * every value and flag as received.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetPrepaidMoreDataOptionsResponse
    {
        /// <summary>
        /// Nothing here ties a value to its *Specified flag. A caller that needs to know whether
        /// extraQuota was sent must read extraQuotaSpecified, because 0 alone can't show that.
        /// </summary>
        public long extraQuota { get; private set; }
        public double extraQuotaFee { get; private set; }
        public bool extraQuotaFeeSpecified { get; private set; }
        public bool extraQuotaSpecified { get; private set; }
        public string quotaDisplayName { get; private set; }
        public string quotaName { get; private set; }
        public bool quotaStatus { get; private set; }
        public bool quotaStatusSpecified { get; private set; }
        public bool quotaTreshold { get; private set; }
        public bool quotaTresholdSpecified { get; private set; }

        [JsonConstructor]
        public GetPrepaidMoreDataOptionsResponse(long extraQuota, double extraQuotaFee, bool extraQuotaFeeSpecified,
            bool extraQuotaSpecified, string quotaDisplayName, string quotaName, bool quotaStatus, bool quotaStatusSpecified,
            bool quotaTreshold, bool quotaTresholdSpecified)
        {
            this.extraQuota = extraQuota;
            this.extraQuotaFee = extraQuotaFee;
            this.extraQuotaFeeSpecified = extraQuotaFeeSpecified;
            this.extraQuotaSpecified = extraQuotaSpecified;
            this.quotaDisplayName = quotaDisplayName;
            this.quotaName = quotaName;
            this.quotaStatus = quotaStatus;
            this.quotaStatusSpecified = quotaStatusSpecified;
            this.quotaTreshold = quotaTreshold;
            this.quotaTresholdSpecified = quotaTresholdSpecified;
        }
    }
}
