/*
 * Order-shaped payload with personal data, number, plan or allowance, add-ons, offers and delivery
 * details. Compared with the checkout request, vanity type and subscription period are strings,
 * delivery method is DeliveryMethodEnum and the store id is a plain long.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20VerifyCreditLimitRequest
    {
        [JsonProperty("personalInformation")]
        public PersonalInformation UserInformation { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("msisdnReservationId")]
        public string MsisdnReservationId { get; set; }

        [JsonProperty("vanityType")]
        public string VanityType { get; set; }

        [JsonProperty("requestType")]
        public int RequestType { get; set; }

        /// <summary>
        /// Only selectedPlan and offers are dropped when null; every other reference member is sent
        /// as null when unset.
        /// </summary>
        [JsonProperty("selectedPlan", NullValueHandling = NullValueHandling.Ignore)]
        public Matrixx20ObPlanRequest SelectedPlan { get; set; }

        [JsonProperty("allowance")]
        public ByopRequest ByopPlan { get; set; }

        [JsonProperty("planSubscriptionPeriod")]
        public string PlanSubscriptionPeriod { get; set; }

        [JsonProperty("addons")]
        public List<Matrixx20ObAddonRequest> SelectedAddons { get; set; }

        [JsonProperty("offers", NullValueHandling = NullValueHandling.Ignore)]
        public List<Matrixx20ObOfferRequest> Offers { get; set; }

        [JsonProperty("deliveryMethod")]
        public DeliveryMethodEnum DeliveryMethod { get; set; }

        [JsonProperty("deliveryAddress")]
        public Address DeliveryAddress { get; set; }

        /// <summary>
        /// A non-nullable long, so the key is always present and holds 0 when no store is chosen.
        /// </summary>
        [JsonProperty("deliveryStoreId")]
        public long DeliveryStoreId { get; set; }
    }
}
