/*
 * Wraps a string user id, which is serialized under the JSON key "userId".
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class UserIdModel
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }
        public UserIdModel(string userid)
        {
            UserId = userid;
        }
    }
}
