/*
 * Request body of an msisdn and a list of order items, whose type comes from
 * Selfcare.PCL.Legacy.BL.Models. Both are written even when null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20SubscribePostpaidDigitalCommunityPlanRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("orderItems")]
        public List<Selfcare.PCL.Legacy.BL.Models.OrderItem> OrderItems { get; set; }
    }
}
