/*
 * Subscribes a user id and msisdn to a list of Matrixx20Offer entries. The offers list and both
 * ids are written even when null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20SubscribePrepaidCommunityPlanRequest
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("offers")]
        public List<Matrixx20Offer> Offers { get; set; }

        
    }
}
