using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// The numbers linked to the account, for the eSIM QR code screen.
    /// </summary>
    public class Matrixx20SimNumberDetailsResponse
    {
        [JsonProperty("linkedNumbersDetails")]
        public List<Matrixx20LinkedNumbersDetails> LinkedNumbersDetails { get; set; }
    }
}
