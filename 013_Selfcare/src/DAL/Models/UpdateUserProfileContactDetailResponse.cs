/*
 * Outcome of updating profile contact details, holding the result text with a response code and
 * message. Unlike the language response, all three values are fixed once the single constructor
 * runs.
 */
namespace Selfcare.DAL.Models
{
    public class UpdateUserProfileContactDetailResponse
    {
        public string UpdateUserProfileContactDetailResult { get; private set; }
        public int ResponseCode { get; private set; }
        public string ResponseMessage { get; private set; }

        public UpdateUserProfileContactDetailResponse(string UpdateUserProfileContactDetailResult, int ResponseCode, string ResponseMessage)
        {
            this.UpdateUserProfileContactDetailResult = UpdateUserProfileContactDetailResult;
            this.ResponseCode = ResponseCode;
            this.ResponseMessage = ResponseMessage;
        }
    }
}
