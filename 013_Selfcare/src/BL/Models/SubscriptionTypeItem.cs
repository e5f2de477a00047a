/*
 * Picker entry pairing a subscription type with a display name; ItemName returns Name unchanged,
 * whatever the active language.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    public class SubscriptionTypeItem : PickerItem
    {
        [JsonProperty("id")]
        public SubscriptionType Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        public SubscriptionTypeItem(SubscriptionType id, string name)
        {
            Id = id;
            Name = name;
        }

        public override string ItemName => Name;
    }
}
