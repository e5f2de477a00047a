using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// The gift cards the customer bought.
    /// </summary>
    public class Matrixx20VASGiftHistoryResponse
    {
        [JsonProperty("cards")]
        public List<Matrixx20VASGiftCardListResponse> Cards { get; set; }
    }
}
