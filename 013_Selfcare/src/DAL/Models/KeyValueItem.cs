/*
 * A key/value pair usable as a picker item; the picker shows value, while the dictionaries in
 * GetCompanyInformationResponse are indexed by key.
 */
using Newtonsoft.Json;
using Selfcare.BL.App;

namespace Selfcare.DAL.Models
{
    public class KeyValueItem : PickerItem
    {
        public string key { get; set; }
        public string value { get; set; }
        public override string ItemName => value;
        
        [JsonConstructor]
        public KeyValueItem(string key, string value)
        {
            this.key = key;
            this.value = value;
        }
    }
}
