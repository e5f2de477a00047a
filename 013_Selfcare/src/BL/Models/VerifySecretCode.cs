/*
 * Groups a user id, secret code, registration type, product family, msisdn and language number.
 */
using Newtonsoft.Json;
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    public class VerifySecretCode
    {
        public int userId { get; set; }
        public string secretCode { get; set; }
        public RegistrationType registrationType { get; set; }
        public ProductFamily productFamily { get; set; }
        /// <summary>
        /// msisdn and Language are public fields, not properties. Newtonsoft.Json still serializes
        /// them, with Language under the key "language".
        /// </summary>
        public string msisdn;
        [JsonProperty("language")]
        public int Language;

        /// <summary>
        /// Without a converter, Newtonsoft.Json writes this enum as its number, 0 to 2.
        /// </summary>
        public enum RegistrationType
        {
            STANDARD,
            SOCIAL_COMMUNITY,
            HEADER_ENRICHMENT
        }

        public VerifySecretCode(int userId, string secretCode, RegistrationType registrationType, ProductFamily productFamily, string msisdn, int language)
        {
            this.userId = userId;
            this.secretCode = secretCode;
            this.registrationType = registrationType;
            this.productFamily = productFamily;
            this.msisdn = msisdn;
            this.Language = language;
        }
        /// <summary>
        /// Leaves every member at its default value: null strings, zero numbers and STANDARD.
        /// </summary>
        public VerifySecretCode()
        {

        }
    }
}
