/*
 * SQLite row that caches one home response text per MSISDN, with its last update time as text and
 * the subscription type.
 */
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.DAL.Models
{
    public class HomeDBStore : IEntity
    {
        public HomeDBStore()
        {
        }

        /// <summary>
        /// IDs are assigned on insert; SaveHomeData finds rows by Msisdn, not by ID, so a replaced
        /// row gets a new ID.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string HomeResponse { get; set; }
        public string Msisdn { get; set; }
        public string LastUpdated { get; set; }
        public SubscriptionType SubscriptionType { get; set; }

        public HomeDBStore(string homeResponse, string msisdn, string lastUpdated, SubscriptionType subscriptionType)
        {
            this.HomeResponse = homeResponse;
            this.Msisdn = msisdn;
            this.LastUpdated = lastUpdated;
            this.SubscriptionType = subscriptionType;
        }
    }
}
