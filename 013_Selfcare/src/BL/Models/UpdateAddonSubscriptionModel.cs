/*
 * Builds a JSON body for an msisdn that says whether an add-on recurs, with an optional resource
 * id and validity end date.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models;

namespace Selfcare.BL.Models
{
    public class UpdateAddonSubscriptionModel
    {
        [JsonProperty( "msisdn" )]
        public string Msisdn { get; set; }

        [JsonProperty( "isRecurring" )]
        public bool IsRecurring { get; set; }

        [JsonProperty( "resourceID", NullValueHandling = NullValueHandling.Ignore )]
        public string ResourceId { get; set; }

        [JsonProperty( "validityPeriod", NullValueHandling = NullValueHandling.Ignore )]
        public Matrixx20ValidityPeriod ValidityPeriod { get; set; }

        /// <summary>
        /// The defaults are an empty resourceID and an EndDate of 0, and neither is null. The
        /// NullValueHandling.Ignore settings therefore drop those keys only if null is assigned
        /// later. For example, new UpdateAddonSubscriptionModel(m, true) still sends resourceID as
        /// an empty string and a validityPeriod object.
        /// </summary>
        public UpdateAddonSubscriptionModel ( string msisdn, bool isRecurring, string resourceID = "", long endDate = 0 )
        {
            Msisdn = msisdn;
            IsRecurring = isRecurring;
            ResourceId = resourceID;
            ValidityPeriod = new Matrixx20ValidityPeriod { EndDate = endDate };
        }
    }
}
