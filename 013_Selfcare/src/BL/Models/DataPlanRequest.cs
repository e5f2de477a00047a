/*
 * Request for data plans, keyed by subscription, msisdn and user id, with optional account,
 * identity, product and user type filters. Most properties are private, so only the constructor
 * sets them, yet their JsonProperty attributes still make Json.NET write them.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class DataPlanRequest
    {
        [JsonProperty("subscription")]
        private string Subscription { get; set; }
        [JsonProperty("msisdn")]
        private string Msisdn { get; set; }
        [JsonProperty("userId")]
        private string UserId { get; set; }
        [JsonProperty("accountNo", NullValueHandling = NullValueHandling.Ignore)]
        private string AccountNo { get; set; }
        [JsonProperty("civilId", NullValueHandling = NullValueHandling.Ignore)]
        private string CivilId { get; set; }
        [JsonProperty("idTypeId", NullValueHandling = NullValueHandling.Ignore)]
        private string IdTypeId { get; set; }
        [JsonProperty("product", NullValueHandling = NullValueHandling.Ignore)]
        private string ProductFamily { get; set; }
        [JsonProperty("userType", NullValueHandling = NullValueHandling.Ignore)]
        private string UserType { get; set; }

        [JsonProperty("searchCriteria", NullValueHandling = NullValueHandling.Ignore)]
        public string SearchCriteria { get; set; }
        [JsonProperty("fdn", NullValueHandling = NullValueHandling.Ignore)]
        public string Fdn { get; set; }

        /// <summary>
        /// The account, civil id, id type, product and user type filters are coalesced to empty
        /// strings, so they are always serialized despite NullValueHandling.Ignore; searchCriteria
        /// and fdn are kept as given and are left out of the JSON when null.
        /// </summary>
        public DataPlanRequest(string subscription, string msisdn, string userid, string productfamily = null, string account = null, string civialid = null, string idtypeid = null, string UserType = null, string searchCriteria = null, string fdn = null)
        {
            this.Subscription = subscription;
            Msisdn = msisdn;
            UserId = userid;
            ProductFamily = productfamily ?? String.Empty;
            AccountNo = account ?? String.Empty;
            CivilId = civialid ?? String.Empty;
            IdTypeId = idtypeid ?? String.Empty;
            // The this qualifier is needed because the parameter named UserType hides the
            // property.
            this.UserType = UserType ?? String.Empty;
            SearchCriteria = searchCriteria;
            Fdn = fdn;
        }

    }
}
