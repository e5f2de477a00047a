/*
 * Describes a user's registered subscription both as a row of the SQLite table Subscription and as
 * JSON, plus a request that pairs a number with a user id.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.BL.Models
{
[Table("Subscription")]
    public class Subscription : IEntity
    {
        //probably the PK of the dataset
        public int EntityId { get { return RegisteredSubscriptionID; } }

        /// <summary>
        /// RegisteredSubscriptionID is the table key that EntityId returns.
        /// </summary>
        [PrimaryKey]
        public int RegisteredSubscriptionID { get; set; }

        public int AccessType { get; set; }

        public string AccountNo { get; set; }

        public SubscriptionCategoryType CategoryType { get; set; }

        public string Msisdn { get; set; }

        public ProductFamily ProductFamily { get; set; }

        public SubscriptionType SubscriptionType { get; set; }

        /// <summary>
        /// When ServiceId is null it is left out of the JSON instead of being written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ServiceId { get; set; }
        public int UserId { get; set; }

        public bool isFTTH { get; set; }

        public bool isEtiya { get; set; }
        public bool isECUser { get; set; }

        public string FiberAccessType { get; set; }
    }


    public class SubscriptionByMsisdnRequest : BaseModel
    {
        /// <summary>
        /// Though private, this property is included by Newtonsoft because of the JsonProperty
        /// attribute, and it is written under the name userId.
        /// </summary>
        [JsonProperty("userId")]
        private string userId { get; set; }

        public SubscriptionByMsisdnRequest(string msisdn, string userid) : base(msisdn)
        {
            userId = userid;
        }

    }
}
