/*
 * Reads account details from JSON: balance, status with its description, number, product family,
 * tariff plan, and two dates.
 */
using Newtonsoft.Json;
using System;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20AccountDetails
    {
        /// <summary>
        /// AccountBalance arrives as text, so any arithmetic on it needs parsing first.
        /// </summary>
        [JsonProperty("accountBalance")]
        public string AccountBalance { get; set; }

        [JsonProperty("accountStatus")]
        public string AccountStatus { get; set; }

        [JsonProperty("accountStatusDescription")]
        public string AccountStatusDescription { get; set; }

        /// <summary>
        /// Both dates are 64-bit integers rather than DateTime, so conversion to a calendar date
        /// happens in the code that reads them.
        /// </summary>
        [JsonProperty("disconnectionDate")]
        public Int64 DisconnectionDate { get; set; }

        [JsonProperty("expirationDate")]
        public Int64 ExpirationDate { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        [JsonProperty("productFamily")]
        public string ProductFamily { get; set; }

        [JsonProperty("tariffPlan")]
        public string TariffPlan { get; set; }
    }
}
