/*
 * Represents a store service as a picker entry carrying up to four names, each tagged with a
 * language code. StoreService picks the name whose language matches the current text direction:
 * "EN" for left-to-right and "AR" otherwise. ItemName reads and writes through that chosen name.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using System;

namespace Selfcare.PCL.CymevikData
{
    public class Matrixx20StoreServiceInfo : Matrixx20PickerItem
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name1")]
        public Matrixx20StoreServiceName Name1 { get; set; }

        [JsonProperty("name2")]
        public Matrixx20StoreServiceName Name2 { get; set; }

        [JsonProperty("name3")]
        public Matrixx20StoreServiceName Name3 { get; set; }

        [JsonProperty("name4")]
        public Matrixx20StoreServiceName Name4 { get; set; }

        public Matrixx20StoreServiceName StoreService
        {
            get
            {
                // Each stored code is upper-cased before comparison, and the names are checked
                // from Name1 to Name4, with Name1 as the fallback when none matches. Example: with
                // Name1 tagged "en" and Name2 tagged "ar" under right-to-left, Name2 is chosen.
                var currentLang = SettingsManager.IsLTR ? "EN" : "AR";
                if (Name1.Language.ToUpper() == currentLang)
                {
                    return Name1;
                }
                else if (Name2.Language.ToUpper() == currentLang)
                {
                    return Name2;
                }
                else if (Name3.Language.ToUpper() == currentLang)
                {
                    return Name3;
                }
                else if (Name4.Language.ToUpper() == currentLang)
                {
                    return Name4;
                }
                else
                {
                    return Name1;
                }
            }
        }

        public override string ItemName { get => StoreService.Name; set => StoreService.Name = value; }

        public class Matrixx20StoreServiceName
        {
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("language")]
            public string Language { get; set; }
        }
    }
}
