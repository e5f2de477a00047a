/*
 * Response holding one message; JsonConstructor makes Json.NET fill the private-set property
 * through the constructor.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class DeleteSavedCardResponse
    {
        [JsonConstructor]
        public DeleteSavedCardResponse(string message)
        {
            this.message = message;
        }

        public string message { get; private set; }
    }
}
