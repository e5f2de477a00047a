/*
 * Result of a loyalty-program subscription call, holding a status string and a message. Newtonsoft
 * uses the two-argument constructor, while the empty constructor allows building the object
 * through setters.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class SubscribeLoyaltyProgramResponse
    {

        public string Status { get; set; }
        public string Message { get; set; }
        public SubscribeLoyaltyProgramResponse()
        {
        }

        [JsonConstructor]
        public SubscribeLoyaltyProgramResponse(string Status, string Message)
        {
            this.Status = Status;
            this.Message = Message;
        }
    }
}
