/*
 * Email verification request carrying the numeric userId.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.B2B.BL.Models
{
    public class EmailVerificationModel
    {
        [JsonProperty("userId")]
        public int UserId { get; set; }
    }
}
