using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    /// <summary>
    /// Whether a line is barred for an unpaid bill, after how many days, the least amount that lifts it and the message telling so.
    /// </summary>
    public class Matrixx20BarredDetails
    {
        [JsonProperty("status")]
        public bool Status { get; set; }
        [JsonProperty("days")]
        public int Days { get; set; }
        [JsonProperty("minimumAmount")]
        public double MinimumAmount { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
