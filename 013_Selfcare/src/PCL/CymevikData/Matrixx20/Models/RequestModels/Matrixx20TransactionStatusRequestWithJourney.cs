/*
 * Wraps a single Journey value under the journey key, written as null when unset.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20TransactionStatusRequestWithJourney
    {
        [JsonProperty("journey")]
        public Journey Journey { get; set; }  
    }
}
