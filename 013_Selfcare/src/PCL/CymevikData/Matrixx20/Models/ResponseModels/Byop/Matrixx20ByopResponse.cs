/*
 * Shapes for reading a response with Newtonsoft.Json. Matrixx20ByopResponse holds a list of OoByop
 * entries. Each entry carries a validity, units, lists of available voice and data grant values,
 * and Allowance rows that pair grant amounts with prices.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop
{
    public class Allowance
    {
        [JsonProperty("voiceGrant")]
        public double VoiceGrant { get; set; }

        [JsonProperty("dataGrant")]
        public double DataGrant { get; set; }

        [JsonProperty("price")]
        public double Price { get; set; }

        [JsonProperty("vatPrice")]
        public double VatPrice { get; set; }

        [JsonProperty("totalCheckoutPrice")]
        public double TotalCheckoutPrice { get; set; }

        /// <summary>
        /// On a non-nullable long, Ignore makes a JSON null get skipped and leave 0, where it would
        /// otherwise fail to convert. On writing, the value is always present.
        /// </summary>
        [JsonProperty("productSerialNumber",NullValueHandling=NullValueHandling.Ignore)]
        public long ProductSerialNumber { get; set; }

        [JsonProperty("engName",NullValueHandling =NullValueHandling.Ignore)]
        public string EngName { get; set; }

        [JsonProperty("arabicName", NullValueHandling = NullValueHandling.Ignore)]
        public string ArabicName { get; set; }

        /// <summary>
        /// The C# name differs from the JSON key "vatIncluded". A missing or null value leaves
        /// false.
        /// </summary>
        [JsonProperty("vatIncluded", NullValueHandling = NullValueHandling.Ignore)]
        public bool isVatIncluded { get; set; }

    }

    public class Matrixx20ByopResponse
    {
        [JsonProperty("byops")]
        public IList<OoByop> Byops { get; set; }
    }

    public class OoByop
    {
        [JsonProperty("validity")]
        public OoPlanPeriodEnum Validity { get; set; }

        /// <summary>
        /// This uses the same key as Allowance.ProductSerialNumber, but as an int, so a value
        /// beyond int range fails to convert here.
        /// </summary>
        [JsonProperty("productSerialNumber", NullValueHandling = NullValueHandling.Ignore)]
        public int ProductSerialNumber { get; set; }
       
        [JsonProperty("dataUnit")]
        public string DataUnit { get; set; }

        [JsonProperty("voiceUnit")]
        public string VoiceUnit { get; set; }

        [JsonProperty("offerType")]
        public string OfferType { get; set; }

        [JsonProperty("voiceGrants")]
        public List<double> VoiceGrants { get; set; }

        [JsonProperty("dataGrants")]
        public List<double> DataGrants { get; set; }

        [JsonProperty("allowance")]
        public List<Allowance> Allowance { get; set; }
    }
}
