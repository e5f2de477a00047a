/*
 * Outcome of changing the preferred language: a success flag plus a response code and message. All
 * three are set through the single constructor and stay publicly settable.
 */
namespace Selfcare.DAL.Models
{
    public class UpdatePreferredLanguageResponse
    {
        public bool UpdatePreferredLanguageResult { get; set; }
        public int ResponseCode { get; set; }
        public string ResponseMessage { get; set; }

        public UpdatePreferredLanguageResponse(bool UpdatePreferredLanguageResult, int ResponseCode, string ResponseMessage )
        {
            this.UpdatePreferredLanguageResult = UpdatePreferredLanguageResult;
            this.ResponseCode = ResponseCode;
            this.ResponseMessage = ResponseMessage;
        }
    }
}
