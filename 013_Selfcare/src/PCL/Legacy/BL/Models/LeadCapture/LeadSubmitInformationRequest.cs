/*
 * Flat body for submitting a new lead, with customer details, chosen plan, identity document,
 * contact and location fields all at one JSON level. Several keys differ from the property names,
 * and two properties are kept on the object without being sent.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.BL.Models.LeadCapture
{
    public class LeadSubmitInformationRequest
    {
        #region src/api/leadCapture/FTTH/leads
        //CustomerInformation
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("middleName")]
        public string MiddleName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        [JsonProperty("birthDate")]
        public string BirthDate { get; set; }
        [JsonProperty("gender")]
        public string Gender { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        /// <summary>
        /// NationalityId goes out as nationalityCode, while Nationality carries the name. The
        /// language and languageName keys follow the same split.
        /// </summary>
        [JsonProperty("nationalityCode")]
        public string NationalityId { get; set; }
        [JsonProperty("nationality")]
        public string Nationality { get; set; }
        [JsonProperty("language")]
        public string PreferredLanguageID { get; set; }
        [JsonProperty("languageName")]
        public string PreferredLanguageName { get; set; }
        //Plan Information
        [JsonProperty("id")]
        public string FTTHPlanID { get; set; }
        /// <summary>
        /// The plan's id and description use the generic keys id and description. Because the body
        /// is flat, these keys cannot be given to any other property, or Newtonsoft rejects the
        /// duplicate member name.
        /// </summary>
        [JsonProperty("description")]
        public string PlanDescription { get; set; }
        [JsonProperty("speed")]
        public string PlanSpeed { get; set; }
        //Document Information
        [JsonProperty("documentId")]
        public string DocumentId { get; set; }
        [JsonProperty("documentContent")]
        public string DocumentContent { get; set; }
        [JsonProperty("documentExtension")]
        public string DocumentExtension { get; set; }
        //CustomerIdentity
        [JsonProperty("customerId")]
        public string CustomerID { get; set; }
        //IdentityType
        [JsonProperty("civilId")]
        public string CivilID { get; set; }

        /// <summary>
        /// The mobile number is sent under telephoneNumber, separate from alternatePhone below.
        /// </summary>
        [JsonProperty("telephoneNumber")]
        public string MobileNumber { get; set; }
        [JsonProperty("customerTypeId")]
        public string CustomerTypeID { get; set; }
        [JsonProperty("billingLanguageId")]
        public string BillingLanguageID { get; set; }
        /// <summary>
        /// endDate here is the identity document's end date. Like birthDate, it is sent as text
        /// without format checks.
        /// </summary>
        [JsonProperty("endDate")]
        public string DocumentEndDate { get; set; }


        [JsonProperty("wayNumber")]
        public string WayNumber { get; set; }
        [JsonProperty("houseNumber")]
        public string HouseNumber { get; set; }
        /// <summary>
        /// Coordinates are strings, the same type as PlaceLocation's lat and lng.
        /// </summary>
        [JsonProperty("latitude")]
        public string Latitude { get; set; }
        [JsonProperty("longitude")]
        public string Longitude { get; set; }


        [JsonProperty("alternatePhone")]
        public string AlternatePhoneNumber { get; set; }
        [JsonProperty("postBoxNumber")]
        public string POBoxNumber { get; set; }

        [JsonProperty("cityName")]
        public string CityName { get; set; }
        //Not sent
        [JsonIgnore]
        public string PlanPrice { get; set; }

        /// <summary>
        /// JsonIgnore keeps PlanPrice and FullName out of the serialized request, so they are only
        /// readable on the object.
        /// </summary>
        [JsonIgnore]
        public string FullName { get; set; }
        #endregion
    }
}
