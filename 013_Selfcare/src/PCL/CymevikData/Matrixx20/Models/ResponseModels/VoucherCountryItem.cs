using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    /// <summary>
    /// A country where a voucher can be bought; the picker shows its name in the app language.
    /// </summary>
    public class VoucherCountryItem
    {
        [JsonProperty("countryCode")]
        public string countryCode { get; set; }
        [JsonProperty("countryNameEnglish")]
        public string countryNameEnglish { get; set; }
        [JsonProperty("countryNameArabic")]
        public string countryNameArabic { get; set; }
        [JsonIgnore]
        public string ItemName
        {
            get => _itemName ?? (Selfcare.PCL.CymevikCore.Managers.SettingsManager.IsLTR ? countryNameEnglish : countryNameArabic);
            set => _itemName = value;
        }
        private string _itemName;
    }
}
