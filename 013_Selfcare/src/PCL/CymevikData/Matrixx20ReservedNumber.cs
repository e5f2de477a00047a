/*
 * Represents a number offered for reservation. It combines a JSON-mapped vanity type, price and
 * three VAT text variants with three selection and tier flags that have no explicit key mapping.
 */
using Newtonsoft.Json;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikData
{
    public class Matrixx20ReservedNumber
    {
        public bool IsSilver { get; set; }
        public bool IsBronze { get; set; }
        public bool IsSelected { get; set; }

        [JsonProperty("vanityTypeID")]
        public int VanityTypeId { get; set; }

        [JsonProperty("number")]
        public string Number { get; set; }

        [JsonProperty("vanityTypeDesc")]
        public string VanityTypeDesc { get; set; }

        [JsonProperty("vanityTypeName")]
        public string VanityTypeName { get; set; }

        [JsonProperty("price")]
        public double Price { get; set; }

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// The three VAT strings come from vatInfoStr, vatInfo1Str and vatInfo2Str; the property
        /// names, not the key order, tell which text each holds.
        /// </summary>
        [JsonProperty("vatInfoStr")]
        public string VatInfo_With_Plus { get; set; }

        [JsonProperty("vatInfo1Str")]
        public string VatInfo_Incl { get; set; }

        [JsonProperty("vatInfo2Str")]
        public string VatInfo_Without_Plus { get; set; }

        [JsonProperty("priceUnit")]
        public string PriceUnit { get; set; }

        [JsonProperty("vanityType")]
        public string VanityType { get; set; }

        [JsonProperty("vanityColor")]
        public string VanityColor { get; set; }

        /// <summary>
        /// Computed from Price through the shared rounding helper on every read, so it follows
        /// later changes to Price. Newtonsoft.Json writes it on output but cannot set it when
        /// reading.
        /// </summary>
        public string PriceDisplay => GeneralUtils.RoundDoubleToStringWithOneDecimalCase(Price);
    }

}
