/*
 * Holds transfer limits and remaining counts in the form the service sends them, mostly as
 * strings, and adds two read-only properties that parse the minimum and maximum amounts into
 * numbers.
 */
using Newtonsoft.Json;
using System.Globalization;

namespace Selfcare.DAL.Models
{
    public class LocalCreditLimitResponse
    {
        public string maxAmountTransaction { get; set; }
        public string minAmountTransaction { get; set; }
        public string remReceiveAmount { get; set; }
        /// <summary>
        /// With NullValueHandling.Ignore, Json.NET skips a JSON null for this int instead of
        /// failing, which leaves the value at 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int remReceiveCount { get; set; }
        public string remTransactionAmount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int remTransactionCount { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double MinimumLimit
        {
            get
            {
                // TryParse overwrites result on every call, so a null or unparseable string yields
                // 0; "1,500.50" parses to 1500.5 under the invariant culture because
                // NumberStyles.Any allows group separators.
                double result = -1;

                double.TryParse(minAmountTransaction, NumberStyles.Any, CultureInfo.InvariantCulture, out result);

                return result;
            }
        }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double MaximumLimit
        {
            get
            {
                double result = -1;

                double.TryParse(maxAmountTransaction, NumberStyles.Any, CultureInfo.InvariantCulture, out result);

                return result;
            }
        }
    }
}
