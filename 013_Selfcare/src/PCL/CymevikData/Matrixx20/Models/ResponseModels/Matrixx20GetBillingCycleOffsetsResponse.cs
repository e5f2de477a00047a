/*
 * JSON model holding the billing cycle offsets as a plain list of integers.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetBillingCycleOffsetsResponse
    {
        [JsonProperty("billingCycles")]
        public List<int> BillingCycles { get; set; }
    }
}
