/*
 * Holds a user id, msisdn, product family, user name and password. Each has a camelCase JSON key
 * and is fixed by the constructor through a private setter.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    public class VerifyUserNameAndPassword
    {
        [JsonProperty("userId")]
        public int UserId { get; private set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }
        [JsonProperty("productFamily")]
        public ProductFamily ProductFamily { get; private set; }
        [JsonProperty("userName")]
        public string UserName { get; private set; }
        /// <summary>
        /// The password is kept exactly as given and is written to JSON under the key "password".
        /// </summary>
        [JsonProperty("password")]
        public string Password { get; private set; }

        /// <summary>
        /// The parameter Msisdn shares the property's name, so the constructor uses this.Msisdn to
        /// reach the property. The other parameters use different casing and need no prefix.
        /// </summary>
        public VerifyUserNameAndPassword(int userId,
                                         string Msisdn,
                                         ProductFamily productFamily,
                                         string userName,
                                         string password)
        {
            UserId = userId;
            this.Msisdn = Msisdn;
            ProductFamily = productFamily;
            UserName = userName;
            Password = password;
        }
    }
}
