/*
 * Plain JSON models for an auto-credential reply: a security token, a registration result and user
 * info, plus two further shapes for a primary subscription and a privilege, with wire names mapped
 * by JsonProperty.
 */
using Newtonsoft.Json;

namespace Selfcare.Matrixx.BL.Models
{
    public class Matrixx20AutoCredentialResponse
    {
        [JsonProperty("securityToken")] public string SecurityToken { get; set; }
        [JsonProperty("userRegistrationResult")] public MatrixUserRegistrationResult UserRegistrationResult { get; set; }
        [JsonProperty("userInfo")] public MatrixUserInfo UserInfo { get; set; }
    }

    public class MatrixUserRegistrationResult
    {
        [JsonProperty("registeredSubscriptionID")] public int RegisteredSubscriptionID { get; set; }
        [JsonProperty("registrationStatus")] public string RegistrationStatus { get; set; }
        /// <summary>
        /// Typed as object, so Newtonsoft.Json keeps whatever JSON arrives here: null stays null, a
        /// string becomes a string and an object becomes a JObject.
        /// </summary>
        [JsonProperty("secretCode")] public object SecretCode { get; set; }
        [JsonProperty("userID")] public int UserID { get; set; }
    }

    public class MatrixUserInfo
    {
        [JsonProperty("emailId")] public string EmailId { get; set; }
        /// <summary>
        /// A long rather than an int, so values beyond the Int32 range still fit.
        /// </summary>
        [JsonProperty("lastLoggedInDate")] public long LastLoggedInDate { get; set; }
        /// <summary>
        /// Like SecretCode, the two object-typed security fields accept any JSON shape without a
        /// fixed type.
        /// </summary>
        [JsonProperty("secQAnswer")] public object SecQAnswer { get; set; }
        [JsonProperty("securityNumber")] public object SecurityNumber { get; set; }
        [JsonProperty("securityQuestionId")] public int SecurityQuestionId { get; set; }
        [JsonProperty("userID")] public int UserID { get; set; }
        [JsonProperty("userName")] public string UserName { get; set; }
        [JsonProperty("userType")] public string UserType { get; set; }
    }

    public class MatrixPrimarySubscription
    {
        /// <summary>
        /// AccessType is numeric on the wire, while ServiceID, like the object fields above, takes
        /// any JSON shape.
        /// </summary>
        [JsonProperty("accessType")] public int AccessType { get; set; }
        [JsonProperty("accountNo")] public string AccountNo { get; set; }
        [JsonProperty("categoryType")] public string CategoryType { get; set; }
        [JsonProperty("msisdn")] public string Msisdn { get; set; }
        [JsonProperty("productFamilyID")] public string ProductFamilyID { get; set; }
        [JsonProperty("registeredSubscriptionID")] public int RegisteredSubscriptionID { get; set; }
        [JsonProperty("serviceID")] public object ServiceID { get; set; }
        [JsonProperty("subscriptionType")] public string SubscriptionType { get; set; }
    }

    public class MatrixPrivilege
    {
        [JsonProperty("privilegeID")] public int PrivilegeID { get; set; }
    }
}
