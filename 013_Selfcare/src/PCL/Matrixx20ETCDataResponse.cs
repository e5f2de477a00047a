using Newtonsoft.Json;

namespace Selfcare.PCL
{
    /// <summary>
    /// Matrixx20ETCDataResponse
    /// </summary>
    public class Matrixx20ETCDataResponse
    {
        /// <summary>
        /// Gets or sets the e top up.
        /// </summary>
        /// <value>
        /// The e top up.
        /// </value>
        [JsonProperty("eTopUp")]
        public string ETopUp { get; set; }

        /// <summary>
        /// Gets or sets the minimun liability.
        /// </summary>
        /// <value>
        /// The minimun liability.
        /// </value>
        [JsonProperty("minimunLiability")]
        public string MinimunLiability { get; set; }

        /// <summary>
        /// Gets or sets the deposit.
        /// </summary>
        /// <value>
        /// The deposit.
        /// </value>
        [JsonProperty("deposit")]
        public string Deposit { get; set; }

        /// <summary>
        /// Gets or sets the write off value.
        /// </summary>
        /// <value>
        /// The write off value.
        /// </value>
        [JsonProperty("writeOffValue")]
        public string WriteOffValue { get; set; }

        /// <summary>
        /// Gets or sets the total outstanding.
        /// </summary>
        /// <value>
        /// The total outstanding.
        /// </value>
        [JsonProperty("totalOutstanding")]
        public string TotalOutstanding { get; set; }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        [JsonProperty("total")]
        public string Total { get; set; }

        /// <summary>
        /// Gets or sets the etc.
        /// </summary>
        /// <value>
        /// The etc.
        /// </value>
        [JsonProperty("etc")]
        public string Etc { get; set; }
    }
}
