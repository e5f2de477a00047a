/*
 * Company-creation response exposing the order id read from CAS_REGISTRATION_ORDERID.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.BL.Models
{
    public class CompanyCreateResponse
    {
        [JsonProperty("CAS_REGISTRATION_ORDERID")] public string OrderId { get; set; }

        
    }
}
