/*
 * Result of a password change: a success flag with a response code and message.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class ChangePasswordResponse
    {
        public bool ChangePasswordResult { get; set; }
        
        public int ResponseCode { get; set; }
        
        public string ResponseMessage { get; set; }

        public ChangePasswordResponse() { }

        /// <summary>
        /// Json.NET uses this constructor; the parameterless one lets code build an empty response
        /// by hand.
        /// </summary>
        [JsonConstructor]
        public ChangePasswordResponse(bool ChangePasswordResult, int ResponseCode, string ResponseMessage)
        {
            this.ChangePasswordResult = ChangePasswordResult;
            this.ResponseCode = ResponseCode;
            this.ResponseMessage = ResponseMessage;
        }
    }
}
