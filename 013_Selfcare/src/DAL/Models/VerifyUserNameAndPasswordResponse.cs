/*
 * Result of a username and password check: a bool result, a numeric response code and a message.
 * There is an empty constructor and one that sets all three values.
 */
namespace Selfcare.DAL.Models
{
    public class VerifyUserNameAndPasswordResponse
    {
        public bool VerifyUserNameAndPasswordResult { get; set; }
        public int ResponseCode { get; set; }
        public string ResponseMessage { get; set; }

        public VerifyUserNameAndPasswordResponse()
        { }

        public VerifyUserNameAndPasswordResponse(bool VerifyUserNameAndPasswordResult, int ResponseCode, string ResponseMessage)
        {
            // The parameters share the property names, so "this." is needed; without it each line
            // would assign the parameter to itself.
            this.VerifyUserNameAndPasswordResult = VerifyUserNameAndPasswordResult;
            this.ResponseCode = ResponseCode;
            this.ResponseMessage = ResponseMessage;
        }
    }
}
