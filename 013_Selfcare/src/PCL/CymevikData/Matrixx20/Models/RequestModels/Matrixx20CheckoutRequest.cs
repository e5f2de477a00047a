/*
 * Checkout payload for a new line: personal data, chosen number, plan or custom allowance,
 * add-ons, offers and delivery details. Most reference and nullable members carry
 * NullValueHandling.Ignore, so unset ones are dropped from the JSON rather than sent as null.
 * Value-type members are always written.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using System;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20CheckoutRequest
    {
        [JsonProperty("personalInformation", NullValueHandling = NullValueHandling.Ignore)]
        public PersonalInformation UserInformation { get; set; }

        [JsonProperty("msisdn", NullValueHandling = NullValueHandling.Ignore)]
        public string Msisdn { get; set; }
        [JsonProperty("msisdnReservationId", NullValueHandling = NullValueHandling.Ignore)]
        public string MsisdnReservationId { get; set; }

        /// <summary>
        /// This is a value type with no null handling, so vanityType is always present and holds
        /// the enum's default when unset.
        /// </summary>
        [JsonProperty("vanityType")]
        public VanityTypeEnum VanityType { get; set; }

        [JsonProperty("requestType")]
        public int RequestType { get; set; }

        [JsonProperty("selectedPlan", NullValueHandling = NullValueHandling.Ignore)]
        public Matrixx20ObPlanRequest SelectedPlan { get; set; }

        /// <summary>
        /// The custom allowance goes out under the allowance key and is omitted when null.
        /// </summary>
        [JsonProperty("allowance", NullValueHandling = NullValueHandling.Ignore)]
        public ByopRequest ByopPlan { get; set; }

        /// <summary>
        /// An enum can't be null, so the Ignore setting never drops this key.
        /// </summary>
        [JsonProperty("planSubscriptionPeriod", NullValueHandling = NullValueHandling.Ignore)]
        public PlanSubscriptionPeriodEnum PlanSubscriptionPeriod { get; set; }

        [JsonProperty("addons", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20ObAddonRequest> SelectedAddons { get; set; }

        [JsonProperty("offers", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20ObOfferRequest> Offers { get; set; }

        /// <summary>
        /// No null handling is set, so an unset delivery method is sent as an explicit null.
        /// </summary>
        [JsonProperty("deliveryMethod")]
        public string DeliveryMethod { get; set; }

        [JsonProperty("deliveryAddress", NullValueHandling = NullValueHandling.Ignore)]
        public Address DeliveryAddress { get; set; }

        /// <summary>
        /// Because it is Nullable&lt;long&gt;, the Ignore setting can drop the store id when none
        /// is chosen.
        /// </summary>
        [JsonProperty("deliveryStoreId", NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<long> DeliveryStoreId { get; set; }
    }
}
