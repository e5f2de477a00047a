/*
 * Loyalty points balance for one account and phone: bonus, tier, total and soon-expiring points
 * with their expiry time, plus product family and subscription type. EntityId is the account
 * number, so two balances with the same account number share one id.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.DAL.Models
{
    public class PointsBalance : IEntity
    {
        public string AccountNumber { get; set; }
        public long BonusPoints { get; set; }
        public string PhoneNumber { get; set; }
        public ProductFamily ProductFamily { get; set; }
        public SubscriptionType SubscriptionType { get; set; }
        public long TierPoints { get; set; }
        public long TotalPoints { get; set; }
        public long PointsToBeExpired { get; set; }
        public long ExpiryDate { get; set; }

        /// <summary>
        /// Creates an empty instance to be filled property by property, which is also what
        /// sqlite-net's generic queries require.
        /// </summary>
        public PointsBalance() { }

        /// <summary>
        /// Parameters carry the property names. Because a public parameterless constructor exists
        /// and none is marked, Json.NET uses that one and sets the properties instead.
        /// </summary>
        public PointsBalance(string AccountNumber,
                             long BonusPoints,
                             string PhoneNumber,
                             ProductFamily ProductFamily,
                             SubscriptionType SubscriptionType,
                             long TierPoints,
                             long TotalPoints,
                             long PointsToBeExpired,
                             long ExpiryDate)

        {
            this.AccountNumber = AccountNumber;
            this.BonusPoints = BonusPoints;
            this.PhoneNumber = PhoneNumber;
            this.ProductFamily = ProductFamily;
            this.SubscriptionType = SubscriptionType;
            this.TierPoints = TierPoints;
            this.TotalPoints = TotalPoints;
            this.PointsToBeExpired = PointsToBeExpired;
            this.ExpiryDate = ExpiryDate;
        }

        public string EntityId => AccountNumber;
    }
}
