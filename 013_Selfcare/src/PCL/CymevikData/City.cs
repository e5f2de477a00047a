/*
 * Describes a city read from JSON and usable as a picker entry.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.CymevikData
{
    public class City : Matrixx20PickerItem
    {
        [JsonProperty(PropertyName = "id")]
        public long Id;
        [JsonProperty(PropertyName = "description")]
        public string Description;
        [JsonProperty(PropertyName = "postalCode")]
        public string PostalCode;

        /// <summary>
        /// The picker label always reads Description. A setter call writes to the base property,
        /// which this getter then ignores.
        /// </summary>
        public override string ItemName { get => Description; set => base.ItemName = value; }
    }
}
