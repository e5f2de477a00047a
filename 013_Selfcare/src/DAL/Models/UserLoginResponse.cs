/*
 * Reply to a login request: the response code and message, the security token and, when present,
 * the login details and profile.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class UserLoginResponse
    {
        /// <summary>
        /// Login details and profile default to null, so JSON without those keys still builds the
        /// object; check them for null before use.
        /// </summary>
        [JsonConstructor]
        public UserLoginResponse(int responseCode, string responseMessage, string securityToken, UserLoginDetails userLoginDetails = null, UserProfileResponse profileDetails = null)
        {
            ResponseCode = responseCode;
            ResponseMessage = responseMessage;
            SecurityToken = securityToken;
            UserLoginDetails = userLoginDetails;
            ProfileDetails = profileDetails;
        }

        public int ResponseCode { get; private set; }
        public string ResponseMessage { get; private set; }
        public string SecurityToken { get; private set; }
        public UserLoginDetails UserLoginDetails { get; private set; }
        public UserProfileResponse ProfileDetails { get; private set; }
    }
}
