/*
 * Describes one plan item with a name, start and end values as longs, auto-renew and switch flags,
 * a monthly charge, an id, an identifier and a status, and it implements IEntity. Json.NET builds
 * it through the JsonConstructor, and every property keeps a public setter, so values can change
 * after loading.
 */
using Newtonsoft.Json;
using Selfcare.DAL.Base;

namespace Selfcare.DAL.Models
{
    public class SpeedBoosterPlanItem : IEntity
    {
        /// <summary>
        /// Each JsonProperty names the key explicitly, so renaming a property does not change its
        /// JSON key.
        /// </summary>
        [JsonProperty("EnProductName")]
        public string EnProductName { get; set; }

        /// <summary>
        /// StartDate and EndDate stay raw longs, and no date conversion happens here.
        /// </summary>
        [JsonProperty("EndDate")]
        public long EndDate { get; set; }

        [JsonProperty("IsAutoRenew")]
        public bool IsAutoRenew { get; set; }

        [JsonProperty("IsSwitchAllowed")]
        public bool IsSwitchAllowed { get; set; }

        [JsonProperty("MonthlyCharge")]
        public double MonthlyCharge { get; set; }

        /// <summary>
        /// The JSON key ProductID differs from ProductId only in case. The constructor parameter
        /// productId is matched to that same key.
        /// </summary>
        [JsonProperty("ProductID")]
        public int ProductId { set; get; }

        [JsonProperty("ProductIdentifier")]
        public string ProductIdentifier { get; set; }

        [JsonProperty("ProductStatus")]
        public string ProductStatus { get; set; }

        [JsonProperty("StartDate")]
        public long StartDate { get; set; }

        [JsonConstructor]
        public SpeedBoosterPlanItem(string enProductName, long endDate, bool isAutoRenew, bool isSwitchAllowed, double monthlyCharge, int productId, string productIdentifier, string productStatus, long startDate)
        {
            EnProductName = enProductName;
            EndDate = endDate;
            IsAutoRenew = isAutoRenew;
            IsSwitchAllowed = isSwitchAllowed;
            MonthlyCharge = monthlyCharge;
            ProductId = productId;
            ProductIdentifier = productIdentifier;
            ProductStatus = productStatus;
            StartDate = startDate;
        }
    }
}
