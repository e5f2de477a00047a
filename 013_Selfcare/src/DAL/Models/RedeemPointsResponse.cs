/*
 * Status and message of a points redemption. Json.NET builds it through the marked constructor,
 * matching Status and Message by name.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class RedeemPointsResponse
    {
        public string Status { get; set; }
        public string Message { get; set; }

        public RedeemPointsResponse() { }

        [JsonConstructor]
        public RedeemPointsResponse(string Status, string Message)
        {
            this.Status = Status;
            this.Message = Message;
        }
    }
}
