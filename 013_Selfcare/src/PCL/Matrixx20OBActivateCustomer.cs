/*
 * Builds the body of a customer activation request, including a nested Veltezo block, for
 * Newtonsoft.Json to serialize. Most members are marked to be left out of the JSON when null, so
 * only the fields a caller sets for a given step are sent. RequestType and IsEsimAutoInstall have
 * no null setting and are value types, so they are always written. PersonalInformation, Address
 * and the two enum types come from the CymevikData namespaces.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL
{
    public class Matrixx20OBActivateCustomer
    {
        [JsonProperty("personalInformation", NullValueHandling = NullValueHandling.Ignore)]
        public PersonalInformation UserInformation { get; set; }

        [JsonProperty("msisdn", NullValueHandling = NullValueHandling.Ignore)]
        public string Msisdn { get; set; }

        [JsonProperty("onboardingToken", NullValueHandling = NullValueHandling.Ignore)]
        public string OnboardingToken { get; set; }

        [JsonProperty("msisdnReservationId", NullValueHandling = NullValueHandling.Ignore)]
        public string MsisdnReservationId { get; set; }

        /// <summary>
        /// VanityTypeEnum is not nullable, so the ignore setting never drops this field, and an
        /// unset value goes out as the enum's default.
        /// </summary>
        [JsonProperty("vanityType", NullValueHandling = NullValueHandling.Ignore)]
        public VanityTypeEnum VanityType { get; set; }

        [JsonProperty("requestType")]
        public int RequestType { get; set; }

        [JsonProperty("selectedPlanId", NullValueHandling = NullValueHandling.Ignore)]
        public string SelectedPlanId { get; set; }

        /// <summary>
        /// Unlike the enums, this field is nullable, so the ignore setting does apply: null leaves
        /// transactionId out, but 0 is still written as 0.
        /// </summary>
        [JsonProperty("transactionId", NullValueHandling = NullValueHandling.Ignore)]
        public int? TransactionId { get; set; }

        /// <summary>
        /// Like VanityType, this is a non-nullable enum, so it is serialized even when it is left
        /// at its default value.
        /// </summary>
        [JsonProperty("planSubscriptionPeriod", NullValueHandling = NullValueHandling.Ignore)]
        public PlanSubscriptionPeriodEnum PlanSubscriptionPeriod { get; set; }

        [JsonProperty("simType", NullValueHandling = NullValueHandling.Ignore)]
        public string SimType { get; set; }

        /// <summary>
        /// This bool has no null handling, so it is sent as false unless a caller sets it.
        /// </summary>
        [JsonProperty("isEsimAutoInstall")]
        public bool IsEsimAutoInstall { get; set; }

        [JsonProperty("veltezo", NullValueHandling = NullValueHandling.Ignore)]
        public Veltezo Veltezo { get; set; }

        [JsonProperty("deliveryMethod", NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryMethod { get; set; }

        [JsonProperty("deliveryAddress", NullValueHandling = NullValueHandling.Ignore)]
        public Address DeliveryAddress { get; set; }

        [JsonProperty("paymentType", NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentType { get; set; }

        [JsonProperty("theqaTransactionId", NullValueHandling = NullValueHandling.Ignore)]
        public string TheqaTransactionId { get; set; }
    }

    /// <summary>
    /// This object is sent under the veltezo key. The whole block is left out when the parent's
    /// Veltezo property is null, and each string inside it is left out when null.
    /// </summary>
    public class Veltezo
    {
        [JsonProperty("accessToken", NullValueHandling = NullValueHandling.Ignore)]
        public string AccessToken { get; set; }

        [JsonProperty("frontResourceId", NullValueHandling = NullValueHandling.Ignore)]
        public string FrontResourceId { get; set; }

        [JsonProperty("backResourceId", NullValueHandling = NullValueHandling.Ignore)]
        public string BackResourceId { get; set; }

        /// <summary>
        /// The JSON key keeps the capital ID in documentTypeID, which differs from the property
        /// name.
        /// </summary>
        [JsonProperty("documentTypeID", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentTypeId { get; set; }

        [JsonProperty("jwt", NullValueHandling = NullValueHandling.Ignore)]
        public string JWT { get; set; }
    }
}
