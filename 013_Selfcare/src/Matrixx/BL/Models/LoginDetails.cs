/*
 * Login response model mapped by Json.NET from camel-case keys: user identity and info,
 * registration status, primary subscription, privileges, and lists of template accounts and pages
 * without access. Any list absent from the JSON stays null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.Matrixx.BL.Models
{
    public class LoginDetails
    {
        [JsonProperty("civilID")]
        public string CivilID { get; set; }

        [JsonProperty("noAccessPages")]
        public List<string> NoAccessPages { get; set; }

        [JsonProperty("primarySubscription")]
        public MatrixPrimarySubscription PrimarySubscription { get; set; }

        [JsonProperty("privileges")]
        public List<MatrixPrivilege> Privileges { get; set; }

        [JsonProperty("registrationStatus")]
        public string RegistrationStatus { get; set; }

        [JsonProperty("templateAccounts")]
        public List<string> TemplateAccounts { get; set; }

        [JsonProperty("userInfo")]
        public MatrixUserInfo UserInfo { get; set; }
    }
}
