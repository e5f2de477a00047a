/*
 * Request body carrying only an msisdn string, written under the msisdn key even when it is null.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20GetBundleQuotaPlans
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
    }
}
