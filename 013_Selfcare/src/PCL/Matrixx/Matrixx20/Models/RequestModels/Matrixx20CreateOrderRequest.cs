/*
 * Defines the JSON shape of an order. Matrixx20CreateOrderRequest refers to the product list,
 * PaymentInformation and CustomerAccount, and the account in turn nests contact, address, personal
 * details, identification document and credit profile. The types are plain data with JsonProperty
 * names and no logic, so Newtonsoft.Json builds the whole tree in one pass. Several part types
 * here are also used by ActivateCustomerRequest, so a change to them alters both bodies. Most
 * yes/no values, such as the vanity flags, travel as strings, while dates travel as long numbers.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selfcare.PCL.Matrixx.Matrixx20.Models.RequestModels
{
    public class Matrixx20CreateOrderRequest
    {
        /// <summary>
        /// MsisdnReservationId and the other members declared without get/set are public fields.
        /// Newtonsoft.Json serializes them the same way as the properties, so the mix does not
        /// change the JSON.
        /// </summary>
        [JsonProperty("msisdnReservationId")]
        public string MsisdnReservationId;

        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }

        /// <summary>
        /// true / false
        /// </summary>
        [JsonProperty("isVanityNumber")]
        public string IsVanityNumber;
        [JsonProperty("products")]
        public List<CustomerProduct> Products;
        [JsonProperty("paymentInformation")]
        public PaymentInformation PaymentInformation;
        /// <summary>
        /// PickupOption is typed with the OnboardingDeliveryCheckoutType enum, while
        /// ActivateCustomerRequest sends its pickup choice as a string under a different key,
        /// simPickupOption.
        /// </summary>
        [JsonProperty("pickupOption")]
        public OnboardingDeliveryCheckoutType PickupOption;
        [JsonProperty("customerAccount")]
        public CustomerAccount CustomerAccount;

    }

    /// <summary>
    /// Holds the start and end of a product's validity as long values. Unlike
    /// Matrixx20ValidityPeriod, it has a start date, no text fields and default null handling.
    /// </summary>
    public class ValidityPeriod
    {
        [JsonProperty("startDate")]
        public long StartDate { get; set; }
        [JsonProperty("endDate")]
        public long EndDate { get; set; }
    }

    /// <summary>
    /// Describes one identity document: content and extension as strings, the type as an int id and
    /// the validity date as a long.
    /// </summary>
    public class IdentificationDocument
    {
        [JsonProperty("documentContent")]
        public string DocumentContent { get; set; }
        [JsonProperty("documentExtension")]
        public string DocumentExtension { get; set; }
        [JsonProperty("documentTypeID")]
        public int DocumentTypeID { get; set; }
        [JsonProperty("validityDate")]
        public long ValidityDate { get; set; }
        [JsonProperty("documentId")]
        public string DocumentId { get; set; }
    }

    /// <summary>
    /// Both values are strings, so the credit limit is passed on as text and is not checked or
    /// parsed here.
    /// </summary>
    public class CreditProfile
    {
        [JsonProperty("collateralTypeId")]
        public string CollateralTypeId { get; set; }

        [JsonProperty("creditLimitAmount")]
        public string CreditLimitAmount { get; set; }
    }

    /// <summary>
    /// This generic id, key, name and value record is reused for city, region, wilaya and customer
    /// type, so one shape carries all these lookups.
    /// </summary>
    public class BasicInformation
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// City, Region and Wilaya are full BasicInformation objects, while LocalityID and the
    /// remaining address fields are plain strings.
    /// </summary>
    public class CustomerAddress
    {
        [JsonProperty("city")]
        public BasicInformation City { get; set; }
        [JsonProperty("region")]
        public BasicInformation Region { get; set; }
        [JsonProperty("wilaya")]
        public BasicInformation Wilaya { get; set; }
        [JsonProperty("localityID")]
        public string LocalityID { get; set; }
        [JsonProperty("houseNumber")]
        public string HouseNumber { get; set; }
        [JsonProperty("poBox")]
        public string PoBox { get; set; }
        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }
        [JsonProperty("landmark")]
        public string Landmark { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("telephoneNumber")]
        public string TelephoneNumber { get; set; }
    }

    public class PersonalInformation
    {
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("nationality")]
        public string Nationality { get; set; }
        [JsonProperty("firstName")]
        public string FirstName { get; set; }
        [JsonProperty("lastName")]
        public string LastName { get; set; }
        /// <summary>
        /// The JSON key is spelled midleName. The C# name can change freely, but changing this
        /// attribute text changes the key sent.
        /// </summary>
        [JsonProperty("midleName")]
        public string MidleName { get; set; }
        [JsonProperty("otherName")]
        public string OtherName { get; set; }
        [JsonProperty("gender")]
        public string Gender { get; set; }
        [JsonProperty("birthDate")]
        public long BirthDate { get; set; }
        [JsonProperty("identificationDocument")]
        public IdentificationDocument IdentificationDocument { get; set; }
    }
    /// <summary>
    /// All amounts and flags here are strings, so TotalPaidAmount is sent as given, and nothing in
    /// this type adds the parts together.
    /// </summary>
    public class PaymentInformation
    {
        /// <summary>
        /// True / False
        /// </summary>
        [JsonProperty("isVanityAmountPaid")]
        public string IsVanityAmountPaid { get; set; }
        /// <summary>
        /// True / False
        /// </summary>
        [JsonProperty("isDepositAmountPaid")]
        public string IsDepositAmountPaid { get; set; }
        /// <summary>
        /// True / False
        /// </summary>
        [JsonProperty("isInstallDownAmountPaid")]
        public string IsInstallDownAmountPaid { get; set; }
        /// <summary>
        /// Vanity Number Amount
        /// </summary>
        [JsonProperty("vanityAmount")]
        public string VanityAmount { get; set; }
        /// <summary>
        ///  Down Payment Amount for postpaid
        /// </summary>
        [JsonProperty("installDownPayment")]
        public string InstallDownPayment { get; set; }
        /// <summary>
        /// Deposit Amount for postpaid
        /// </summary>
        [JsonProperty("depositAmount")]
        public string DepositAmount { get; set; }
        /// <summary>
        /// Totol cost = Vanity Amount + Deposit Amount + Down Payment Amount
        /// </summary>
        [JsonProperty("totalPaidAmount")]
        public string TotalPaidAmount { get; set; }
        /// <summary>
        /// Payment Mode
        /// </summary>
        [JsonProperty("paymentMode")]
        public string PaymentMode { get; set; }
        [JsonProperty("paymentReference")]
        public string PaymentReference { get; set; }
        /// <summary>
        /// TransactionId is the only nullable number in the payment data, so it can be left null.
        /// </summary>
        [JsonProperty("transactionId")]
        public int? TransactionId { get; set; }
        /// <summary>
        /// IMMEDIATE - POSTPAID
        /// </summary>
        [JsonProperty("planType")]
        public string PlanType { get; set; }

        [JsonProperty("balance")]
        public string Balance { get; set; }
    }

    public class CustomerContact
    {
        /// <summary>
        /// Languages is a list of Matrixx20LanguageEnum values, so one contact can carry several
        /// languages.
        /// </summary>
        [JsonProperty("languages")]
        public List<Enums.Matrixx20LanguageEnum> Languages { get; set; }
        [JsonProperty("address")]
        public CustomerAddress Address { get; set; }
    }

    /// <summary>
    /// The total amount and both quotas are strings and are sent without conversion.
    /// </summary>
    public class CustomerProduct
    {
        [JsonProperty("productSerialNumber")]
        public string ProductSerialNumber { get; set; }
        [JsonProperty("offerType")]
        public string OfferType { get; set; }
        [JsonProperty("offerSubType")]
        public string OfferSubType { get; set; }
        [JsonProperty("totalAmount")]
        public string TotalAmount { get; set; }
        [JsonProperty("voiceQuota")]
        public string VoiceQuota { get; set; }
        [JsonProperty("dataQuota")]
        public string DataQuota { get; set; }
        [JsonProperty("validityPeriod")]
        public ValidityPeriod ValidityPeriod { get; set; }
        /// <summary>
        /// IsOfferRecurring is a non-nullable bool, so it is always present and defaults to false
        /// when not set.
        /// </summary>
        [JsonProperty("isOfferRecurring")]
        public bool IsOfferRecurring { get; set; }
    }
    public class CustomerAccount
    {
        /// <summary>
        /// The customer identifier uniquely identify the customer.
        /// </summary>
        [JsonProperty("customerId")]
        public string CustomerId { get; set; }
        /// <summary>
        /// The Account ID that uniquely identify the account the subscription will be attached to. When not set in the request, a new account will be automatically created.
        /// </summary>
        [JsonProperty("accountID")]
        public string AccountID { get; set; }
        [JsonProperty("accountType")]
        public Selfcare.PCL.Matrixx.Matrixx20.Enums.Matrixx20SubscriptionTypeEnum AccountType { get; set; }
        [JsonProperty("creditProfile")]
        public CreditProfile CreditProfile { get; set; }
        [JsonProperty("contact")]
        public CustomerContact Contact { get; set; }
        [JsonProperty("personalInformation")]
        public PersonalInformation PersonalInformation { get; set; }
        /// <summary>
        /// CustomerType reuses BasicInformation, so it carries id, key, name, value, type and
        /// description like the address lookups.
        /// </summary>
        [JsonProperty("customerType")]
        public BasicInformation CustomerType { get; set; }
    }
}
