/*
 * Two community responses that inherit every JSON property from
 * Matrixx20BaseAvailableCommunitiesResponse. The postpaid one adds a static class id that starts
 * at -99 and is shared by all instances rather than held per object.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop;
using Selfcare.DAL.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20AvailablePostpaidCommunitiesResponse:Matrixx20BaseAvailableCommunitiesResponse
    {
        [JsonProperty("newShababiahClassId")]
        public static int NewShababiahClassId = -99;
    }
    public class Matrixx20AvailablePrepaidCommunitiesResponse : Matrixx20BaseAvailableCommunitiesResponse
    {
    }
}
