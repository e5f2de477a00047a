/*
 * Request body with a JWT, an access token, a request type and a post-login flag; the JWTObject
 * property is written under the key jwt.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class Matrixx20GetJWTResultFromVeltezoRequest
    {
        [JsonProperty("jwt")]
        public string JWTObject { get; set; }

        [JsonProperty("accessToken")]
        public string AccessToken { get; set; }

        [JsonProperty("requestType")]
        public string RequestType { get; set; }

        [JsonProperty("isPostLogin")]
        public bool IsPostLogin { get; set; }
    }
}
