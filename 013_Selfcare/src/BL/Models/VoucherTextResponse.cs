/*
 * Holds a voucher title, description and character limit, all as strings.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class VoucherTextResponse
    {
        [JsonProperty("title")]
        public String title { get; set; }
        /// <summary>
        /// Unlike "title" and "charLimit", this key is written with a capital V.
        /// </summary>
        [JsonProperty("VoucherDescription")]
        public String VoucherDescription { get; set; }
        /// <summary>
        /// The limit is a string, so callers must parse it to use it as a number.
        /// </summary>
        [JsonProperty("charLimit")]
        public string charLimit { get; set; }
        public VoucherTextResponse(String title, string VoucherDescription, string charLimit)
        {
            this.title = title;
            this.VoucherDescription = VoucherDescription;
            this.charLimit = charLimit;
        }
    }
}
