using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    /// <summary>
    /// A store where a SIM can be picked up or an appointment booked, with the two services it offers.
    /// </summary>
    public class Matrixx20Store : Selfcare.PCL.CymevikWidgetsElements.Base.Matrixx20PickerItem
    {
        [JsonProperty("identity")]
        public string Identity { get; set; }
        [JsonProperty("service1")]
        public Matrixx20StoreService Service1 { get; set; }
        [JsonProperty("service2")]
        public Matrixx20StoreService Service2 { get; set; }
    }
}
