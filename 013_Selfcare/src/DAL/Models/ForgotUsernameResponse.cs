/*
 * Carries whether an email was sent, a UserType, and a response code and message. The private
 * setters leave the constructor as the only way to set these four values.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
    public class ForgotUsernameResponse
    {
        public bool IsEmailSent { get; private set; }
        public UserType userType { get; private set; }
        public int ResponseCode { get; private set; }
        public string ResponseMessage { get; private set; }

        public ForgotUsernameResponse(bool IsEmailSent, UserType userType, int ResponseCode, string ResponseMessage)
        {
            this.IsEmailSent = IsEmailSent;
            this.userType = userType;
            this.ResponseCode = ResponseCode;
            this.ResponseMessage = ResponseMessage;
        }
    }
}
