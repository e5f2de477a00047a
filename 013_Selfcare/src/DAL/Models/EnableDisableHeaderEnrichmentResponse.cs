/*
 * Pairs an int response code with a response message. Both are set only by the constructor,
 * because their setters are private.
 */
namespace Selfcare.DAL.Models
{
    public class EnableDisableHeaderEnrichmentResponse
    {
        public int ResponseCode { get; private set; }
        public string ResponseMessage { get; private set; }
        public EnableDisableHeaderEnrichmentResponse(int ResponseCode, string ResponseMessage)
        {
            this.ResponseCode = ResponseCode;
            this.ResponseMessage = ResponseMessage;
        }
    }
}
