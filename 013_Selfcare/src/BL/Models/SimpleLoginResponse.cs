/*
 * Immutable login result bundling the security token, the original request, the subscription and
 * the user info.
 */
using Selfcare.BL.Enum;
using Selfcare.DAL.Models;
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class SimpleLoginResponse
    {
        public string SecurityToken { get; private set; }
        public LoginRequest LoginRequest { get; private set; }
        public Subscription Subscription { get; private set; }
        public UserLoginDetails.UserInfo UserInfo { get; private set; }
        public RegistrationStatus RegistrationStatus { get; private set; }

        public SimpleLoginResponse(string securityToken, LoginRequest loginRequest, Subscription subscription, UserLoginDetails userDetails)
        {
            SecurityToken = securityToken;
            LoginRequest = loginRequest;
            Subscription = subscription;
            // A null userDetails gives a null UserInfo and a status of NOT_REGISTERED instead of
            // throwing.
            UserInfo = userDetails?._UserInfo;
            RegistrationStatus = userDetails?.RegistrationStatus ?? RegistrationStatus.NOT_REGISTERED;
        }
    }
}
