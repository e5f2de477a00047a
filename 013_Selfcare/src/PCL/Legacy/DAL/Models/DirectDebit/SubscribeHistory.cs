/*
 * One subscription history entry: a debit date, which keeps its default when null, and a status
 * string.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class SubscribeHistory
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime directDebitDate { get; set; }
        public String Status { get; set; }

    }
}
