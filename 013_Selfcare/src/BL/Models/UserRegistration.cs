/*
 * Holds the data for a standard registration and implements IUserRegistrationModel. Phone number,
 * email, customer type and creation date have explicit JSON keys, while user name and password are
 * public fields exposed again through read-only properties.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models.Utils;

namespace Selfcare.BL.Models
{
    public class UserRegistration : IUserRegistrationModel
    {
        [JsonProperty(PropertyName = "phoneNumber")]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Newtonsoft.Json serializes public fields under their own names, so these appear as
        /// "userName" and "password". The matching getter properties below are marked JsonIgnore,
        /// so each value is written only once.
        /// </summary>
        public string userName;
        public string password;
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }
        [JsonProperty(PropertyName = "customerType")]
        public int CustomerType { get; set; }
        [JsonProperty(PropertyName = "creationDate")]
        public long CreationDate { get; set; }

        [JsonIgnore]
        public string UserName => userName;

        [JsonIgnore]
        public string Password => password;

        public UserRegistration(string phoneNumber,
                                string userName,
                                string password,
                                string email,
                                int customerType,
                                long creationDate
                               )
        {
            PhoneNumber = phoneNumber;
            this.userName = userName;
            this.password = password;
            Email = email;
            CustomerType = customerType;
            CreationDate = creationDate;
        }
    }
}
