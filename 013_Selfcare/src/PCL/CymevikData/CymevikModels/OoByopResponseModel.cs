/*
 * Defines the request and response shapes for one exchange. The request pairs a subscriber number
 * with a bundle attribute key. The response lists voice and data grant amounts with their units, a
 * validity and offer type, and priced allowance combinations.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData.CymevikModels
{
    /// <summary>
    /// The request properties carry no JsonProperty attributes, so they serialise under their C#
    /// names unless the serializer settings change the naming.
    /// </summary>
    public class OoByopRequestModel
    {
        public string Msisdn { get; set; }
        public string BundleAttributeKey { get; set; }

        public OoByopRequestModel(string msisdn, string bundleAttributeKey)
        {
            Msisdn = msisdn;
            BundleAttributeKey = bundleAttributeKey;
        }
    }
    public class OoByopResponseModel
    {
        [JsonProperty("validity")]
        public string Validity { get; set; }
        [JsonProperty("productSerialNumber")]
        public int ProductSerialNumber { get; set; }
        [JsonProperty("dataUnit")]
        public string DataUnit { get; set; }
        [JsonProperty("voiceUnit")]
        public string VoiceUnit { get; set; }
        [JsonProperty("offerType")]
        public string OfferType { get; set; }
        [JsonProperty("voiceGrants")]
        public List<int> VoiceGrants { get; set; }
        [JsonProperty("dataGrants")]
        public List<int> DataGrants { get; set; }
        [JsonProperty("allowance")]
        public List<Allowance> Allowance { get; set; }
    }
}
