/*
 * Holds a registration made through a social community: phone number, customer profile fields,
 * extra key/value parameters, email and creation date, each under a fixed JSON key. UserName and
 * Password are derived rather than stored: they return CustomerName and
 * SocialComminitySecurityCode. They are excluded from JSON, so those values are sent only under
 * their own keys.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models.Utils;

namespace Selfcare.BL.Models
{
    public class UserRegistrationBySocialCommunity : IUserRegistrationModel
    {
        /// <summary>
        /// The JSON key is spelled "socialComminitySecurityCode"; changing the string here changes
        /// the field name in the payload.
        /// </summary>
        [JsonProperty("socialComminitySecurityCode")]
        public string SocialComminitySecurityCode { get; set; }
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }
        [JsonProperty("customerName")]
        public string CustomerName { get; set; }
        [JsonProperty("birthday")]
        public string Birthday { get; set; }
        [JsonProperty("gender")]
        public string Gender { get; set; }
        /// <summary>
        /// The key is written as "martialStatus", matching the property name as it stands.
        /// </summary>
        [JsonProperty("martialStatus")]
        public string MartialStatus { get; set; }
        /// <summary>
        /// Stored as given: the array may be null or empty and is not copied.
        /// </summary>
        [JsonProperty("parameters")]
        public Parameter[] Parameters { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("creationDate")]
        public long CreationDate { get; set; }
        [JsonIgnore]
        public string UserName => CustomerName;
        [JsonIgnore]
        public string Password => SocialComminitySecurityCode;
        /// <summary>
        /// Parameter has no JsonProperty attributes, so its entries serialize as "Key" and "Value".
        /// It has no parameterless constructor, so Newtonsoft.Json builds it by matching JSON keys
        /// to the key and value constructor arguments.
        /// </summary>
        public class Parameter
        {
            public string Key { get; set; }
            public string Value { get; set; }
            public Parameter(string key, string value)
            {
                Key = key;
                Value = value;
            }
        }
        public UserRegistrationBySocialCommunity(string socialComminitySecurityCode,
                                                 string phoneNumber,
                                                 string customerName,
                                                 string birthday,
                                                 string gender,
                                                 string martialStatus,
                                                 string email,
                                                 Parameter[] parameters,
                                                 long creationDate
                                             )
        {
            SocialComminitySecurityCode = socialComminitySecurityCode;
            PhoneNumber = phoneNumber;
            CustomerName = customerName;
            Birthday = birthday;
            Gender = gender;
            MartialStatus = martialStatus;
            Email = email;
            Parameters = parameters;
            CreationDate = creationDate;
        }
    }
}
