/*
 * Request for a PIN change on an msisdn, sending the old PIN, the new PIN and its confirmation.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ChangePinRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }
        [JsonProperty("oldPin")]
        public string OldPin { get; private set; }
        [JsonProperty("newPin")]
        public string NewPin { get; private set; }
        [JsonProperty("newPinConfirm")]
        public string NewPinConfirm { get; private set; }

        /// <summary>
        /// The new PIN and its confirmation are stored as given; nothing here checks that they
        /// match.
        /// </summary>
        public ChangePinRequest(string msisdn, string oldPin, string newPin, string newPinConfirm)
        {
            Msisdn = msisdn;
            OldPin = oldPin;
            NewPin = newPin;
            NewPinConfirm = newPinConfirm;
        }
    }
}
