/*
 * Points-transfer result with a numeric status and a message. Newtonsoft uses the two-argument
 * constructor, and the empty constructor permits building the object through setters.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class TransferPointsResponse
    {
        public int Status { get; set; }
        public string Message { get; set; }

        public TransferPointsResponse()
        {
        }

        [JsonConstructor]
        public TransferPointsResponse(int Status, string Message)
        {
            this.Status = Status;
            this.Message = Message;
        }
    }
}
