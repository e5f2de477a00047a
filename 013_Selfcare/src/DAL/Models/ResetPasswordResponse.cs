/*
 * Reply to a password reset request: whether an email was sent, the user type, and a response code
 * and message.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;
using Selfcare.DAL.Base;

namespace Selfcare.DAL.Models
{
    public class ResetPasswordResponse
    {
        public bool IsEmailSent { get; set; }
        public UserType userType { get; set; }
        public int ResponseCode { get; set; }
        public string ResponseMessage { get; set; }

        public ResetPasswordResponse() { }

        /// <summary>
        /// Json.NET matches parameter names to JSON keys without regard to case, so usertype reads
        /// the userType key.
        /// </summary>
        [JsonConstructor]
        public ResetPasswordResponse(bool IsEmailSent, UserType usertype, int ResponseCode, string ReponseMessage)
        {
            this.IsEmailSent = IsEmailSent;
            this.userType = usertype;
            this.ResponseCode = ResponseCode;
            this.ResponseMessage = ReponseMessage;
        }
    }
}
