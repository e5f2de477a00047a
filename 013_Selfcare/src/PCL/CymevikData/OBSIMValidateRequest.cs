/*
 * Request carrying a SIM serial and a uuid, both set by the constructor; the serial key is dropped
 * from the JSON when null.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    //Request
    public class OBSIMValidateRequest
    {
        [JsonProperty("serial", NullValueHandling = NullValueHandling.Ignore)]
        public string serial { get; set; } 
        public string uuid { get; set; }

        public OBSIMValidateRequest(string serial, string uuid) {
            this.serial = serial;
            this.uuid = uuid;
        }
    }
}
