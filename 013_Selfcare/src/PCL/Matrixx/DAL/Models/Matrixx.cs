/*
 * These are JSON request and response models that Newtonsoft.Json maps to and from the wire.
 * CreateCustomerRequest nests CustomerInformation, which holds names, demographics, identities,
 * contacts, addresses and documents. CreateLeadRequest nests a FixedProduct and ProspectContact
 * entries whose ContactInformation reuses several of those parts. The cart and eSIM QR types are
 * flat. A property marked NullValueHandling.Ignore is left out of the output when null, and a JSON
 * null for it is skipped on reading. Other properties are written as explicit nulls.
 */
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using System;
using System.Collections.Generic;


namespace Selfcare.PCL.Matrixx.DAL.Models
{
    /// <summary>
    /// Every key is optional on the wire.
    /// </summary>
    public class DeliveryAddress
    {
        [JsonProperty("contactName", NullValueHandling = NullValueHandling.Ignore)]
        public string ContactName { get; set; }
        [JsonProperty("contactNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string ContactNumber { get; set; }
        [JsonProperty("contactEmail", NullValueHandling = NullValueHandling.Ignore)]
        public string ContactEmail { get; set; }
        [JsonProperty("houseNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string HouseNumber { get; set; }
        [JsonProperty("wayNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string WayNumber { get; set; }
        [JsonProperty("city", NullValueHandling = NullValueHandling.Ignore)]
        public string City { get; set; }
        [JsonProperty("street", NullValueHandling = NullValueHandling.Ignore)]
        public string Street { get; set; }
        /// <summary>
        /// CityId is an int, so Ignore never drops it: it is written as 0 when unset, and a JSON
        /// null leaves it at 0.
        /// </summary>
        [JsonProperty("cityId", NullValueHandling = NullValueHandling.Ignore)]
        public int CityId { get; set; }
    }

    /// <summary>
    /// The two numeric fields are value types, so they are always serialized, as 0 when not set.
    /// The string fields are dropped when null.
    /// </summary>
    public class DocumentList
    {
        [JsonProperty("documentType", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentType { get; set; }
        [JsonProperty("documentName", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentName { get; set; }
        [JsonProperty("documentContentType", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentContentType { get; set; }
        [JsonProperty("documentContent", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentContent { get; set; }
        [JsonProperty("documentExtention", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentExtention { get; set; }
        /// <summary>
        /// This is a raw long, with no date conversion by the serializer.
        /// </summary>
        [JsonProperty("documentUploadDateTime", NullValueHandling = NullValueHandling.Ignore)]
        public long DocumentUploadDateTime { get; set; }
        [JsonProperty("documentUploadChannel", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentUploadChannel { get; set; }
        [JsonProperty("documentUploadUser", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentUploadUser { get; set; }
        [JsonProperty("documentTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public int DocumentTypeId { get; set; }
        [JsonProperty("documentDesc", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentDesc { get; set; }
    }

    /// <summary>
    /// Any key missing from the reply leaves its property null.
    /// </summary>
    public class CreateCartResponse
    {
        [JsonProperty("orderId", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderId { get; set; }
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }
        [JsonProperty("activationURL", NullValueHandling = NullValueHandling.Ignore)]
        public string ActivationURL { get; set; }
    }

    public class RetrieveCartRequest
    {
        /// <summary>
        /// Unlike SearchCriteria, this has no Ignore, so an unset order number is sent as
        /// "orderNumber": null.
        /// </summary>
        [JsonProperty("orderNumber")]
        public string OrderNumber { get; set; }
        [JsonProperty("searchCriteria", NullValueHandling = NullValueHandling.Ignore)]
        public string SearchCriteria { get; set; }
    }

    /// <summary>
    /// The serialized JSON holds the base orderNumber and searchCriteria keys plus these.
    /// </summary>
    public class RetrieveCartPostActivationRequest : RetrieveCartRequest
    {
        [JsonProperty("customerId", NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerId { get; set; }
        [JsonProperty("msisdn", NullValueHandling = NullValueHandling.Ignore)]
        public string MSISDN { get; set; }
        [JsonProperty("fdn", NullValueHandling = NullValueHandling.Ignore)]
        public string FDN { get; set; }
        /// <summary>
        /// The two bools can't be null, so Ignore has no effect on output: both are always sent, as
        /// false by default.
        /// </summary>
        [JsonProperty("isPostActivation", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsPostActivation { get; set; }
        [JsonProperty("isInternalEmployee", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsInternalEmployee { get; set; }
    }

    /// <summary>
    /// Email and Action are sent even when null.
    /// </summary>
    public class ESIMQRCodeGenerateRequest
    {
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("action")]
        public string Action { get; set; }
        /// <summary>
        /// With no attribute, this serializes under the key "journey", its C# name.
        /// </summary>
        public Journey journey { get; set; }
    }

    public class ESIMQRCodeRequestResponse
    {
        [JsonProperty("iccid")]
        public string Iccid
        {
            get;
            set;
        }
        [JsonProperty("qrcode")]
        public string QRCode
        {
            get;
            set;
        }

        /// <summary>
        /// The key is "activationUrl" here but "activationURL" in CreateCartResponse, and
        /// serialization writes exactly the key given.
        /// </summary>
        [JsonProperty("activationUrl")]
        public string ActivationURL
        {
            get;
            set;
        }
        [JsonProperty("status")]
        public string Status
        {
            get;
            set;
        }
    }

    /// <summary>
    /// A name, value and type triple, where any null part is omitted from the JSON.
    /// </summary>
    public class ContactMediumRequest
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("value", NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }
        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    }

    /// <summary>
    /// Each name part has a twin with the same key plus "Ar". None uses Ignore, so unset parts go
    /// out as null. Both CustomerInformation and ContactInformation embed this class.
    /// </summary>
    public class NameInformation
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("firstNameAr")]
        public string FirstNameAr { get; set; }
        [JsonProperty("secondName")]
        public string SecondName { get; set; }
        [JsonProperty("secondNameAr")]
        public string SecondNameAr { get; set; }
        [JsonProperty("middleName")]
        public string MiddleName { get; set; }
        [JsonProperty("middleNameAr")]
        public string MiddleNameAr { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        [JsonProperty("lastNameAr")]
        public string LastNameAr { get; set; }
    }

    /// <summary>
    /// CustomerInformation serializes this under "demographicInformation". Its GenderId and
    /// NationalityId are strings, while ContactInformation's DemographicInformation uses an int?
    /// nationalityId.
    /// </summary>
    public class CustomerDetails
    {
        [JsonProperty("titleShortCode")]
        public string TitleShortCode { get; set; }
        /// <summary>
        /// A long with no conversion, sent as 0 when unset.
        /// </summary>
        [JsonProperty("birthDate")]
        public long BirthDate { get; set; }
        [JsonProperty("genderShortCode")]
        public string GenderShortCode { get; set; }
        [JsonProperty("nationalityShortCode")]
        public string NationalityShortCode { get; set; }
        [JsonProperty("nationalityDesc", NullValueHandling = NullValueHandling.Ignore)]
        public string NationalityDesc { get; set; }
        [JsonProperty("languageId")]
        public int LanguageId { get; set; }
        [JsonProperty("languageShortCode")]
        public string LanguageShortCode { get; set; }
        [JsonProperty("languageDesc", NullValueHandling = NullValueHandling.Ignore)]
        public string LanguageDesc { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("electricityAccountNumber")]
        public string ElectricityAccountNumber { get; set; }
        [JsonProperty("genderId")]
        public string GenderId { get; set; }
        [JsonProperty("nationalityId", NullValueHandling = NullValueHandling.Ignore)]
        public string NationalityId { get; set; }
    }

    /// <summary>
    /// Both bounds are longs and are written as 0 when not set. This is the type CustomerIdentity
    /// nests under "validFor".
    /// </summary>
    public class ValidFor
    {
        [JsonProperty("startDate")]
        public long StartDate { get; set; }
        [JsonProperty("endDate")]
        public long EndDate { get; set; }
    }

    /// <summary>
    /// One identity record. CustomerInformation and ContactInformation carry these as lists.
    /// </summary>
    public class CustomerIdentity
    {
        [JsonProperty("idNo")]
        public string IdNo { get; set; }
        [JsonProperty("idType")]
        public string IdType { get; set; }
        [JsonProperty("idShortCode")]
        public string IdShortCode { get; set; }
        [JsonProperty("validFor")]
        public ValidFor ValidFor { get; set; }
    }

    public class CustomerPreferences
    {
        [JsonProperty("languagePreferences")]
        public string LanguagePreferences { get; set; }
    }

    /// <summary>
    /// Despite the plural name, this is a single contact entry. ContactMedium holds a list of them
    /// under "contactList". The two bools are always sent, false by default.
    /// </summary>
    public class ContactList
    {
        [JsonProperty("contactType")]
        public string ContactType { get; set; }
        [JsonProperty("mobileNo")]
        public string MobileNo { get; set; }
        [JsonProperty("isPrimary")]
        public bool IsPrimary { get; set; }
        [JsonProperty("marketingPermission")]
        public bool MarketingPermission { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
    }

    public class ContactMedium
    {
        [JsonProperty("contactList")]
        public List<ContactList> ContactList { get; set; }
    }

    /// <summary>
    /// A customer address in which every text field is sent even when null. IsPrimaryAddress
    /// defaults to false.
    /// </summary>
    public class CustmerAddress
    {
        [JsonProperty("addressType")]
        public string AddressType { get; set; }
        [JsonProperty("houseNumber")]
        public string HouseNumber { get; set; }
        [JsonProperty("buildingNumber")]
        public string BuildingNumber { get; set; }
        [JsonProperty("buildingName")]
        public string BuildingName { get; set; }
        [JsonProperty("landmark")]
        public string Landmark { get; set; }
        [JsonProperty("wayNumber")]
        public string WayNumber { get; set; }
        [JsonProperty("localityName")]
        public string LocalityName { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("wilaya")]
        public string Wilaya { get; set; }
        [JsonProperty("region")]
        public string Region { get; set; }
        [JsonProperty("poBox")]
        public string PoBox { get; set; }
        [JsonProperty("pcCode")]
        public string PcCode { get; set; }
        [JsonProperty("isPrimaryAddress")]
        public bool IsPrimaryAddress { get; set; }
    }

    /// <summary>
    /// A name/value pair used both at the top of CreateCustomerRequest and inside each
    /// CustomerDocument.
    /// </summary>
    public class AdditionalInformation
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// Unlike DocumentList, none of these keys use Ignore, so null fields are written explicitly.
    /// </summary>
    public class CustomerDocument
    {
        [JsonProperty("documentType")]
        public string DocumentType { get; set; }
        [JsonProperty("documentName")]
        public string DocumentName { get; set; }
        [JsonProperty("documentId")]
        public string DocumentId { get; set; }
        [JsonProperty("documentDesc")]
        public string DocumentDesc { get; set; }
        [JsonProperty("documentContentType")]
        public string DocumentContentType { get; set; }
        [JsonProperty("documentContent")]
        public string DocumentContent { get; set; }
        [JsonProperty("documentExtention")]
        public string DocumentExtention { get; set; }
        [JsonProperty("additionalInformation")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }
    }

    /// <summary>
    /// The JSON keys come from the attributes, not the property names. NameInfo is
    /// "nameInformation" and CustomerDetails is "demographicInformation", so renaming a property
    /// leaves the wire format unchanged.
    /// </summary>
    public class CustomerInformation
    {
        [JsonProperty("nameInformation")]
        public NameInformation NameInfo { get; set; }
        [JsonProperty("demographicInformation")]
        public CustomerDetails CustomerDetails { get; set; }
        [JsonProperty("customerIdentity")]
        public List<CustomerIdentity> CustomerIdentity { get; set; }
        [JsonProperty("customerPreferences")]
        public CustomerPreferences CustomerPreferences { get; set; }
        [JsonProperty("contactMedium")]
        public ContactMedium ContactMedium { get; set; }
        [JsonProperty("address")]
        public List<CustmerAddress> Address { get; set; }
        [JsonProperty("customerDocument")]
        public List<CustomerDocument> CustomerDocument { get; set; }
    }

    /// <summary>
    /// Only the last three keys are dropped when null. The rest, including nested objects and
    /// lists, are sent as null if unset.
    /// </summary>
    public class CreateCustomerRequest
    {
        [JsonProperty("customerGroupType")]
        public string CustomerGroupType { get; set; }
        [JsonProperty("customerType")]
        public string CustomerType { get; set; }
        [JsonProperty("partyType")]
        public string PartyType { get; set; }
        [JsonProperty("customerInformation")]
        public CustomerInformation CustomerInformation { get; set; }
        [JsonProperty("additionalInformation")]
        public List<AdditionalInformation> AdditionalInformation { get; set; }
        /// <summary>
        /// This serializes under "veltezo" whatever the Veltezo type contains.
        /// </summary>
        [JsonProperty("veltezo")]
        public Veltezo Veltezo { get; set; }
        [JsonProperty("msisdn", NullValueHandling = NullValueHandling.Ignore)]
        public string MSISDN { get; set; }
        [JsonProperty("lineType", NullValueHandling = NullValueHandling.Ignore)]
        public string LineType { get; set; }
        [JsonProperty("theqaTransactionId", NullValueHandling = NullValueHandling.Ignore)]
        public string TheqaTransactionId { get; set; }
    }

    /// <summary>
    /// The reply's only mapped key. A reply without it leaves CustomerId null.
    /// </summary>
    public class CreateCustomerResponse
    {
        [JsonProperty("customerId")]
        public string CustomerId { get; set; }
    }

    /// <summary>
    /// type and prospectContact have no attribute and serialize under their C# names. product's
    /// attribute repeats its own name.
    /// </summary>
    public class CreateLeadRequest
    {
        public string type { get; set; }
        [JsonProperty("product")]
        public FixedProduct product { get; set; }
        public List<ProspectContact> prospectContact { get; set; }
    }

    /// <summary>
    /// No attributes, so keys match these lowercase names. Nulls are written out, and cityId is
    /// sent as 0 when unset.
    /// </summary>
    public class FixedAddress
    {
        public string addressType { get; set; }
        public string addressDesc { get; set; }
        public string buildingNumber { get; set; }
        public int cityId { get; set; }
        /// <summary>
        /// Coordinates are strings here, so whoever fills them picks the text format sent.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
    }

    /// <summary>
    /// This mirrors CustomerInformation but takes DemographicInformation and FixedAddress entries
    /// and has no customerPreferences key.
    /// </summary>
    public class ContactInformation
    {
        [JsonProperty("nameInformation")]
        public NameInformation NameInformation { get; set; }
        [JsonProperty("demographicInformation")]
        public DemographicInformation DemographicInformation { get; set; }
        [JsonProperty("customerIdentity")]
        public List<CustomerIdentity> CustomerIdentity { get; set; }
        [JsonProperty("contactMedium")]
        public ContactMedium ContactMedium { get; set; }
        [JsonProperty("address")]
        public List<FixedAddress> Address { get; set; }
        [JsonProperty("customerDocument")]
        public List<CustomerDocument> CustomerDocument { get; set; }
    }

    /// <summary>
    /// These nullable numbers are serialized as JSON null when unset, not 0, because nothing here
    /// sets Ignore.
    /// </summary>
    public class DemographicInformation
    {
        public long? birthDate { get; set; }
        public string genderId { get; set; }
        public int? nationalityId { get; set; }
        public int? languageId { get; set; }
    }

    /// <summary>
    /// additionalInformation holds Matrixx20AdditionalInfo items rather than this file's
    /// AdditionalInformation pairs.
    /// </summary>
    public class FixedProduct
    {
        public string name { get; set; }
        public string productSerialNumber { get; set; }
        public List<ProductTerm> productTerm { get; set; }
        public List<Matrixx20AdditionalInfo> additionalInformation { get; set; }
    }

    /// <summary>
    /// Wraps a FixedValidFor under "validFor", which is text-based, unlike the long-based ValidFor.
    /// </summary>
    public class ProductTerm
    {
        public FixedValidFor validFor { get; set; }
    }

    /// <summary>
    /// Json.NET writes this DateTime as ISO 8601 text by default, whereas ValidFor sends longs.
    /// </summary>
    public class BaseValidFor
    {
        public DateTime endDate { get; set; }
    }

    /// <summary>
    /// Validity is plain text with a description, and no date values.
    /// </summary>
    public class FixedValidFor
    {
        public string validity { get; set; }
        public string description { get; set; }
    }

    /// <summary>
    /// Gives each prospect the JSON shape {"contactInformation": {...}} inside CreateLeadRequest's
    /// list.
    /// </summary>
    public class ProspectContact
    {
        public ContactInformation contactInformation { get; set; }
    }
}
