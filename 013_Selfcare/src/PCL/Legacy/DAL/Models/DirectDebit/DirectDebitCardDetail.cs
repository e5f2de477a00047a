/*
 * One saved direct debit card, stored as public fields mapped to JSON keys. Every member ignores
 * null values, so missing numbers and flags keep their defaults.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class DirectDebitCardDetail
    {

        [JsonProperty("iD", NullValueHandling = NullValueHandling.Ignore)]
        public int ID;

        [JsonProperty("cardNo", NullValueHandling = NullValueHandling.Ignore)]
        public string cardNo;

        [JsonProperty("cardType", NullValueHandling = NullValueHandling.Ignore)]
        public String cardType;

        [JsonProperty("expiry", NullValueHandling = NullValueHandling.Ignore)]
        public String expiry;

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public String status;

        /// <summary>
        /// The JSON key is defaultCard; a null value leaves the flag false.
        /// </summary>
        [JsonProperty("defaultCard", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean isDefaultCard;

    }
}
