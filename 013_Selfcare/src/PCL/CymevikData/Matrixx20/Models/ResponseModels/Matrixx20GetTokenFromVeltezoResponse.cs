/*
 * Two JSON models for Veltezo results. The first is an access token result with the token, its
 * type, expiresIn as an integer, scope, jti and an NFC-enabled flag. The second is a result read
 * from a JWT, holding identity document fields: dates, document type and number, a full name and
 * its parts, gender, nationality, image ids and a match value.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20GetTokenFromVeltezoResponse
    {
        [JsonProperty("accessToken")]
        public string AccessToken;
        [JsonProperty("tokenType")]
        public string TokenType;
        /// <summary>
        /// Integer kept as sent; no expiry moment is computed here.
        /// </summary>
        [JsonProperty("expiresIn")]
        public int ExpiresIn;
        [JsonProperty("scope")]
        public string Scope;
        [JsonProperty("jti")]
        public string Jti;
        /// <summary>
        /// The key nfcenabled is all lower case. The flag falls back to false when the key is
        /// absent.
        /// </summary>
        [JsonProperty("nfcenabled")]
        public bool IsNFCEnabled;
    }

    public class Matrixx20GetJWTResultFromVeltezoResponse
    {
        /// <summary>
        /// Every field in this model is a string, dates included, so parsing and format checks are
        /// up to the caller.
        /// </summary>
        [JsonProperty("dateOfBirth")]
        public string DateOfBirth;
        [JsonProperty("dateOfExpiry")]
        public string DateOfExpiry;
        [JsonProperty("documentTypeID")]
        public string DocumentTypeID;
        [JsonProperty("documentNumber")]
        public string DocumentNumber;
        [JsonProperty("fullName")]
        public string FullName;
        [JsonProperty("frontImageId")]
        public string FrontImageId;
        [JsonProperty("backImageId")]
        public string BackImageId;
        /// <summary>
        /// Match is text, not a boolean.
        /// </summary>
        [JsonProperty("match")]
        public string Match;
        [JsonProperty("gender")]
        public string Gender;
        [JsonProperty("nationality")]
        public string Nationality;
        [JsonProperty("nationalityCode")]
        public string NationalityCode;
        [JsonProperty("firstName")]
        public string FirstName;
        [JsonProperty("midleName")]
        public string MidleName;
        [JsonProperty("otherName")]
        public string OtherName;
        [JsonProperty("lastName")]
        public string LastName;
        /// <summary>
        /// GenderId is a separate string alongside Gender, bound to its own key.
        /// </summary>
        [JsonProperty("genderId")]
        public string GenderId;
        [JsonProperty("primaryName")]
        public string PrimaryName;
        [JsonProperty("secondaryName")]
        public string SecondaryName;
    }
}
