/*
 * Maps a postpaid legacy bundle from JSON keys that end in Field to plain names: id, price from
 * mrcField, identifier, name, customer type and terms.
 */
using Newtonsoft.Json;
using System;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20PostpaidLegacyBundle
    {
        /// <summary>
        /// The key read here is customTypeField, and it fills CustomerTypeField.
        /// </summary>
        [JsonProperty("customTypeField")]
        public string CustomerTypeField { get; set; }

        [JsonProperty("idField")]
        public Int64 Id { get; set; }

        [JsonProperty("mrcField")]
        public Double Price { get; set; }

        [JsonProperty("productIdentifierField")]
        public string Identifier { get; set; }

        [JsonProperty("productNameField")]
        public string Name { get; set; }

        [JsonProperty("termsAndConditions")]
        public string TermsAndConditions { get; set; }
    }
}
