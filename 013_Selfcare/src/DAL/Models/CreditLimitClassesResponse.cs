using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Response from get-nbs-credit-limit-class-details
    /// Gives an overview of the credit classes available, the class the user is in, and the credit limit.
    /// </summary>
    public class CreditLimitClassesResponse
    {
        [JsonProperty("classAvailableDatasets")]
        public List<CreditLimitClassModel> Classes { get; set; }

        [JsonProperty("currentClass")]
        public string CurrentClass { get; set; }

        [JsonProperty("currentCredit")]
        public decimal CurrentCredit { get; set; }

        /// <summary>
        /// Null when Classes is null or empty.
        /// </summary>
        [JsonIgnore]
        public CreditLimitClassModel FirstClass => Classes?.FirstOrDefault();

        /// <summary>
        /// The "#" format rounds to a whole number and prints an empty string for zero.
        /// </summary>
        [JsonIgnore]
        public string CurrentClassDisplay => CurrentCredit.ToString("#");
    }
}
