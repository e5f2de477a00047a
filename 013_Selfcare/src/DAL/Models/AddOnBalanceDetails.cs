/*
 * Add-on balance entry with JSON-mapped usage fields plus display and renewal flags, which the
 * constructor sets from typed enums and booleans. Json.NET has no parameterless constructor to
 * use, so it builds the object through the one public constructor. It then assigns the remaining
 * [JsonProperty] members, private setters included.
 */
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using Selfcare.PCL;
using Selfcare.PCL.Legacy.DAL.Base;
using System.Web;

namespace Selfcare.DAL.Models
{
    public class AddOnBalanceDetails
    {
        /// <summary>
        /// Having no access modifier makes these two private and get-only, set only by the
        /// constructor. They are not serialized and receive JSON data only through the matching
        /// constructor parameters.
        /// </summary>
        ShowRenewOrCancelEnum ShowRenewOrCancel { get; }
        DataQuotaDisplayEnum DataQuotaDisplay { get; }
        public bool IsRecurring { get; private set; }
        public bool IsSwitchAllowed { get; private set; }
        /// <summary>
        /// Not a constructor parameter, so it stays false unless the JSON has isAutoRenew, which
        /// Json.NET writes through the private setter because of the attribute.
        /// </summary>
        [JsonProperty("isAutoRenew")]
        public bool IsAutoRenew { get; private set; }

        [JsonProperty(PropertyName = "consumedValue")]
        public double ConsumedValue { get; set; }

        [JsonProperty(PropertyName = "endDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty(PropertyName = "productId")]
        public long ProductId { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "productSequence")]
        public long ProductSequence { get; set; }

        [JsonProperty(PropertyName = "remainingVolume")]
        public double RemainingVolume { get; set; }

        [JsonProperty(PropertyName = "startDate")]
        public long StartDate { get; set; }

        [JsonProperty(PropertyName = "tariffId")]
        public int TariffId { get; set; }

        [JsonProperty(PropertyName = "totalVolume")]
        public double TotalVolume { get; set; }

        [JsonProperty(PropertyName = "productIdentifier")]
        public string ProductIdentifier { get; set; }

        /// <summary>
        /// The optional parameters default to OTHERS, switching allowed and not recurring, e.g. a
        /// call with twelve arguments gives IsSwitchAllowed true and IsRecurring false.
        /// </summary>
        public AddOnBalanceDetails(double consumedValue, string endDate, string msisdn, long productId, string productName, long productSequence, double remainingVolume, long startDate, int tariffId, double totalVolume, ShowRenewOrCancelEnum showRenewOrCancel, string productIdentifier, DataQuotaDisplayEnum dataQuotaDisplay = DataQuotaDisplayEnum.OTHERS, bool isSwitchAllowed = true, bool isRecurring = false)
        {
            ConsumedValue = consumedValue;
            EndDate = endDate;
            Msisdn = msisdn;
            ProductId = productId;
            ProductName = productName;
            ProductSequence = productSequence;
            RemainingVolume = remainingVolume;
            StartDate = startDate;
            TariffId = tariffId;
            TotalVolume = totalVolume;
            ShowRenewOrCancel = showRenewOrCancel;
            DataQuotaDisplay = dataQuotaDisplay;
            IsRecurring = isRecurring;
            IsSwitchAllowed = isSwitchAllowed;
            ProductIdentifier = productIdentifier;
        }
    }
}
