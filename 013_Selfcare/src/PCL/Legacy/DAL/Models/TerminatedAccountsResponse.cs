/*
 * Maps a list of terminated accounts. Each account has an account number, an outstanding amount as
 * a double, and a due layout holding the title, subtitle, footer and button label to show.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models
{
    public class TerminatedAccountResponse
    {
        [JsonProperty("terminatedAccounts")]
        public List<TerminatedAccount> TerminatedAccounts { get; set; }
    }
    public class TerminatedAccount
    {
        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Bound as a double, so amounts lose exact decimal precision.
        /// </summary>
        [JsonProperty("amount")]
        public double Amount { get; set; }

        [JsonProperty("dueLayout")]
        public DueLayout DueLayout { get; set; }
    }
    public class DueLayout
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("subTitle")]
        public string SubTitle { get; set; }

        [JsonProperty("footer")]
        public string Footer { get; set; }

        [JsonProperty("buttonLabel")]
        public string ButtonLabel { get; set; }

    }
}
