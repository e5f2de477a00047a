/*
 * Carries a user's profile for JSON exchange: identity, contact details, name, dates, identity
 * document, address and Veltezo data. Every member except UserId has NullValueHandling.Ignore, so
 * only members that are set reach the output. UserId is always written, and it is 0 when unset.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class PersonalInformation
    {
        [JsonProperty("userId")]
        public long UserId { get; set; }


        /// <summary>
        /// NationalityId, BirthDate and ExpiryDate are nullable, so an unset value is null and
        /// dropped rather than written as 0.
        /// </summary>
        [JsonProperty("nationalityId", NullValueHandling = NullValueHandling.Ignore)]
        public int? NationalityId { get; set; }

        [JsonProperty("nationalityCode", NullValueHandling = NullValueHandling.Ignore)]
        public string NationalityCode { get; set; }

        [JsonProperty("email", NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }

        [JsonProperty("gender", NullValueHandling = NullValueHandling.Ignore)]
        public string Gender { get; set; }

        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public Name _Name { get; set; }

        [JsonProperty("mobileNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string MobileNumber { get; set; }

        /// <summary>
        /// Both dates are plain long numbers; this class does not set their unit or epoch.
        /// </summary>
        [JsonProperty("birthDate", NullValueHandling = NullValueHandling.Ignore)]
        public long? BirthDate { get; set; }

        [JsonProperty("idExpiryDate", NullValueHandling = NullValueHandling.Ignore)]
        public long? ExpiryDate { get; set; }

        [JsonProperty("identificationDocument", NullValueHandling = NullValueHandling.Ignore)]
        public IdentificationDocument IdentificationDocument { get; set; }


        [JsonProperty("address", NullValueHandling = NullValueHandling.Ignore)]
        public Address Address { get; set; }


        [JsonProperty("genderId", NullValueHandling = NullValueHandling.Ignore)]
        public string GenderId { get; set; }

        [JsonProperty("veltezo", NullValueHandling = NullValueHandling.Ignore)]
        public Veltezo Veltezo { get; set; }

        /// <summary>
        /// Leaves every member at its default, UserId 0 and the rest null, for the serializer or
        /// for callers who set properties one by one.
        /// </summary>
        public PersonalInformation()
        {

        }

        /// <summary>
        /// Sets only the user, the identity document and the optional Veltezo data; every other field
        /// stays null.
        /// </summary>
        public PersonalInformation(long UserId, IdentificationDocument IdentificationDocument, Veltezo veltezoData = null)
        {
            this.UserId = UserId;
            this.IdentificationDocument = IdentificationDocument;
            this.Veltezo = veltezoData;
        }
    }
}
