/*
 * Order payload for creating a line, with the checkout fields plus payment, voucher, recharge,
 * identity-document and migration data. Only selectedPlan, offers, transactionId and
 * paymentReference are omitted when null. Every other reference member is sent as an explicit null
 * when unset, and value-type members always carry a value.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20CreateOrderRequest
    {
        [JsonProperty("personalInformation")]
        public PersonalInformation UserInformation { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("msisdnReservationId")]
        public string MsisdnReservationId { get; set; }

        [JsonProperty("vanityType")]
        public VanityTypeEnum VanityType { get; set; }

        [JsonProperty("requestType")]
        public int RequestType { get; set; }

        [JsonProperty("selectedPlan", NullValueHandling = NullValueHandling.Ignore)]
        public Matrixx20ObPlanRequest SelectedPlan { get; set; }

        [JsonProperty("allowance")]
        public ByopRequest ByopPlan { get; set; }

        [JsonProperty("planSubscriptionPeriod")]
        public PlanSubscriptionPeriodEnum PlanSubscriptionPeriod { get; set; }

        [JsonProperty("addons")]
        public List<Matrixx20ObAddonRequest> SelectedAddons { get; set; }

        [JsonProperty("offers", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20ObOfferRequest> Offers { get; set; }

        [JsonProperty("deliveryMethod")]
        public string DeliveryMethod { get; set; }

        [JsonProperty("deliveryAddress")]
        public Address DeliveryAddress { get; set; }

        /// <summary>
        /// Nullable but without null handling, so an absent store id is written as null rather than
        /// omitted.
        /// </summary>
        [JsonProperty("deliveryStoreId")]
        public long? DeliveryStoreId { get; set; }

        /// <summary>
        /// Omitted when null, whereas the int RechargeOptionID below is always written and is 0
        /// when unset.
        /// </summary>
        [JsonProperty("transactionId", NullValueHandling = NullValueHandling.Ignore)]
        public int? TransactionId { get; set; }

        [JsonProperty("paymentReference", NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentReference { get; set; }

        [JsonProperty("voucherPinCode")]
        public string VoucherPinCode { get; set; }

        [JsonProperty("rechargeOptionID")]
        public int RechargeOptionID { get; set; }

        /// <summary>
        /// Nested document details, serialized as an object under veltezo, or as null.
        /// </summary>
        [JsonProperty("veltezo")]
        public Veltezo Veltezo { get; set; }

        /// <summary>
        /// Boolean flag sent under the migration key; it is false unless set.
        /// </summary>
        [JsonProperty("migration")]
        public bool IsMigration { get; set; }
    }

    /// <summary>
    /// Holds an access token, front and back resource ids and a document type id. All four are
    /// strings written even when null, and DocumentTypeId maps to documentTypeID.
    /// </summary>
    public class Veltezo
    {
        [JsonProperty("accessToken")]
        public string AccessToken { get; set; }

        [JsonProperty("frontResourceId")]
        public string FrontResourceId { get; set; }

        [JsonProperty("backResourceId")]
        public string BackResourceId { get; set; }

        [JsonProperty("documentTypeID")]
        public string DocumentTypeId { get; set; }
    }
}
