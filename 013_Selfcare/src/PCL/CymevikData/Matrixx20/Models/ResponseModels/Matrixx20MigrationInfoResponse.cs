/*
 * Migration eligibility info bound from JSON, plus a derived IsMigrationAllowed flag. Migration is
 * allowed only when isOoUser is true and paymentType is present and is none of POSTPAID_DIGITAL,
 * POSTPAID or PREPAID_DIGITAL. For example, a missing paymentType yields false.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Enums;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20MigrationInfoResponse
    {
        [JsonProperty("ooAccount")]
        public bool HasOoAccount { get; set; }

        [JsonProperty("isOoUser")]
        public bool IsOoMsisdn { get; set; }

        /// <summary>
        /// Nullable, so a missing paymentType stays null instead of turning into an enum value.
        /// </summary>
        [JsonProperty("paymentType")]
        public Matrixx20SubscriptionTypeEnum? SubscriptionType { get; set; }

        [JsonProperty("civilId")]
        public string CivilId { get; set; }

        public bool IsMigrationAllowed => IsOoMsisdn &&
            SubscriptionType.HasValue && SubscriptionType.Value != Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL
            && SubscriptionType.Value != Matrixx20SubscriptionTypeEnum.POSTPAID
            && SubscriptionType.Value != Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL;

        /// <summary>
        /// Has no JsonProperty attribute, so it binds by name or is set by the caller.
        /// </summary>
        public int UserID { get; set; }
    }
}
