/*
 * Holds a store ID and a services-group flag; Newtonsoft.Json writes them under the names "id" and
 * "underServicesGroup" set by the attributes.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class GetAvailableServiceInfoRequest
    {
        [JsonProperty("id")]
        public string StoreId { get; set; }

        [JsonProperty("underServicesGroup")]
        public bool UnderServicesGroup { get; set; }

        public GetAvailableServiceInfoRequest(string storeid, bool underservicegroup)
        {
            StoreId = storeid;
            UnderServicesGroup = underservicegroup;
        }
    }
}
