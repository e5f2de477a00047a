/*
 * Defines the plan-change request body, carrying only the user id, serialized as userId.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.DAL.Models
{
    public class ChangePlanRequestModel
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }
    }
}
