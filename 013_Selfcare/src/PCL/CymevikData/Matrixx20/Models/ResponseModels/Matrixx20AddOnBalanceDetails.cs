/*
 * Maps one add-on's balance JSON: product identity, tariff id, total, consumed and remaining
 * volumes, and a start and an end date.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20AddOnBalanceDetails
    {
        [JsonProperty(PropertyName = "consumedValue")]
        public double ConsumedValue { get; set; }

        /// <summary>
        /// EndDate is text while StartDate on the same object is a 64-bit integer, so the two dates
        /// need different handling.
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public String EndDate { get; set; }

        [JsonProperty(PropertyName = "msisdn")] 
        public string Msisdn { get; set; }

        [JsonProperty(PropertyName = "productId")]
        public Int64 ProductId { get; set; }

        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "productSequence")] 
        public Int64 ProductSequence { get; set; }

        /// <summary>
        /// Remaining, consumed and total volumes are stored exactly as sent; the class does not
        /// check that they add up.
        /// </summary>
        [JsonProperty(PropertyName = "remainingVolume")]
        public double RemainingVolume { get; set; }

        [JsonProperty(PropertyName = "startDate")] 
        public Int64 StartDate { get; set; }

        [JsonProperty(PropertyName = "tariffId")]
        public Int32 TariffId { get; set; }

        [JsonProperty(PropertyName = "totalVolume")]
        public double TotalVolume { get; set; }
    }
}
