/*
 * Plain data holder for a user's profile as the backend returns it, with no logic of its own.
 * Names, contact details, identity data, company data and address fields sit next to each other.
 * Many address fields come in pairs, such as City and CityService or Wilaya and WilayaService,
 * which hold two separate sets of address values. Dates are stored as long numbers, and a few
 * fields are nullable so they can be absent.
 */
using Selfcare.BL.Enum;

namespace Selfcare.DAL.Models
{
    public class UserProfileResponse
    {
        public string AddressDesc { get; set; }
        public string BuildingNumberAndLandmark { get; set; }
        public string City { get; set; }
        public string CityService { get; set; }
        public string CompanyArabicName { get; set; }
        public string CompanyClass { get; set; }
        public string CompanyName { get; set; }
        public string CompanyType { get; set; }
        public string ContactName { get; set; }
        public string ContactNumber { get; set; }
        public string CustomerID { get; set; }
        /// <summary>
        /// The date is kept as a long number, and this class does not convert it.
        /// </summary>
        public long Dob { get; set; }
        public string DayTimeTel { get; set; }
        public string Email { get; set; }
        public string EmployeeName { get; set; }
        public string EveningTel { get; set; }
        public string FaxNumber { get; set; }
        public string FirstName { get; set; }
        public string HouseNumber { get; set; }
        public string HouseNumberService { get; set; }
        public long IdExpiryDate { get; set; }
        /// <summary>
        /// The type is nullable, so a missing id stays null instead of becoming 0.
        /// </summary>
        public int? IdTypeID { get; set; }
        public string IndustryType { get; set; }
        public string LastName { get; set; }
        public string Latitude { get; set; }
        public string Locality { get; set; }
        public string LocalityService { get; set; }
        public string Longitude { get; set; }
        public string Msisdn { get; set; }
        public string PcCode { get; set; }
        public string PcCodeService { get; set; }
        public string PoBox { get; set; }
        public string PoBoxService { get; set; }
        public string PreferedLanguage { get; set; }
        public string Region { get; set; }
        public string RegionService { get; set; }
        public string SecondName { get; set; }
        public string Title { get; set; }
        public string WayNumber { get; set; }
        public string WayNumberService { get; set; }
        public string Wilaya { get; set; }
        public string WilayaService { get; set; }
        /// <summary>
        /// The profile image is nested as its own object.
        /// </summary>
        public ImageOjbect UserProfileImage { get; set; }
        /// <summary>
        /// A nullable enum sits beside the PreferedLanguage string, and the two are not kept in
        /// sync here.
        /// </summary>
        public Language? PreferredLanguageID { get; set; }
        public string Nationality { get; set; }
        public int NationalityId { get; set; }
        public bool IdExpired { get; set; }
        public string DigitalCustomerID { get; set; }
        public int GenderID { get; set; }
        /// <summary>
        /// These lower-camel-case names have no JsonProperty attributes, so they bind by name like
        /// the other properties.
        /// </summary>
        public string ussdContactNumber { get; set; }
        public bool isEmailVerified { get; set; }
        public bool isVIPCustomer { get; set; }
    }
}
