/*
 * Wraps a single message id that Json.NET writes and reads under the key "messageId".
 */
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;

namespace Selfcare.BL.Models
{
    public class MessageIdModel
    {
        [JsonProperty("messageId")]
        public string MessageId { get; set; }

        public MessageIdModel(string messageId)
        {
            MessageId = messageId;
        }
    }
}
