using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// What a SIM replacement can offer for the customer: the SIM types and the numbers linked to the account.
    /// </summary>
    public class Matrixx20SimReplacementDataResponse
    {
        [JsonProperty("simDetails")]
        public List<Matrixx20SimDetails> SimDetails { get; set; }
        [JsonProperty("linkedNumbersDetails")]
        public List<Matrixx20LinkedNumbersDetails> LinkedNumbersDetails { get; set; }
    }
}
