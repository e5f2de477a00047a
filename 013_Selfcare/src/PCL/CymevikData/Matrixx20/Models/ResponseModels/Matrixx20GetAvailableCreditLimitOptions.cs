/*
 * JSON model with the current credit limit and the list of credit limit options, both public
 * fields bound through attributes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetAvailableCreditLimitOptions
    {
        [JsonProperty("creditLimit")]
        public double CurrentCreditLimit;

        [JsonProperty("creditOptions")]
        public List<Matrixx20CreditLimitOption> Options;
    }
}
