/*
 * Holds an elite member type, its SegmentationStatus and an expiry date stored as a long.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models.Utils
{
    public class EliteSubscriptionStatus
    {
        public string eliteMemberType { get; set; }
        public SegmentationStatus eliteStatus { get; set; }
        public long expiryDate { get; set; }

        /// <summary>
        /// Marks this constructor as the one Newtonsoft.Json uses when it creates the object from
        /// JSON.
        /// </summary>
        [JsonConstructor]
        public EliteSubscriptionStatus(string eliteMType, SegmentationStatus eStatus, long expiryDate)
        {
            eliteMemberType = eliteMType;
            eliteStatus = eStatus;
            this.expiryDate = expiryDate;
        }
    }
}
