/*
 * Response wrapping the user's AccountStatus under accountStatus.
 */
namespace Selfcare.PCL.B2B.BL.Models
{
    using Newtonsoft.Json;

    public class UserStatusResponse
    {
        [JsonProperty("accountStatus")]
        public AccountStatus AccountStatus { get; set; }
    }
}
