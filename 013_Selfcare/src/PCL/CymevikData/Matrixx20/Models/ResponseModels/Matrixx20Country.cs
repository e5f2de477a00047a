using Newtonsoft.Json;
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A country as the backend lists it (nationalities, roaming); the picker shows its name.
    /// </summary>
    public class Matrixx20Country : Matrixx20PickerItem
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("iso")]
        public string ISO { get; set; }
        public override string ItemName { get => Name; set => Name = value; }
    }
}
