/*
 * Result of redeeming points for a phone number: a description, an expiry kept as a string, and
 * the remaining balance. EntityId is the phone number. A public parameterless constructor exists,
 * so Json.NET uses it and sets properties by name.
 */
using Newtonsoft.Json;
using Selfcare.DAL.Base;
using SQLite;

namespace Selfcare.DAL.Models
{
    public class RedeemPoints : IEntity
    {
        public string Description { get; set; }
        public string ExpiryDate { get; set; }
        public string PhoneNumber { get; set; }
        public long RemainingBalance { get; set; }

        public RedeemPoints() { }

        public RedeemPoints(string Description,
                             string ExpiryDate,
                             string PhoneNumber,
                             long RemainingBalance)
        {
            this.Description = Description;
            this.ExpiryDate = ExpiryDate;
            this.PhoneNumber = PhoneNumber;
            this.RemainingBalance = RemainingBalance;
        }

        public string EntityId => PhoneNumber;
    }
}
