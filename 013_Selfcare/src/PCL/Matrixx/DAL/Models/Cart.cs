using Newtonsoft.Json;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.SecurityLayer;
using System.Collections.Generic;

namespace Selfcare.PCL.Matrixx.DAL.Models
{
    /// <summary>
    /// Body of the cart calls (create, submit, fixed submit): the order items with their products,
    /// the customer and identity data, payment, billing and delivery. Null members are left out of
    /// the JSON; the flags are always written.
    /// </summary>
    public class CreateCartRequest
    {
        [JsonProperty("orderNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNumber { get; set; }
        [JsonProperty("orderGroupType", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderGroupType { get; set; }
        [JsonProperty("orderType", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderType { get; set; }
        [JsonProperty("customerId", NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerId { get; set; }
        [JsonProperty("accountNo", NullValueHandling = NullValueHandling.Ignore)]
        public string AccountNo { get; set; }
        [JsonProperty("idTypeId", NullValueHandling = NullValueHandling.Ignore)]
        public string IdTypeId { get; set; }
        [JsonProperty("idNo", NullValueHandling = NullValueHandling.Ignore)]
        public string IdNo { get; set; }
        [JsonProperty("birthDate", NullValueHandling = NullValueHandling.Ignore)]
        public long? BirthDate { get; set; }
        [JsonProperty("bundleId", NullValueHandling = NullValueHandling.Ignore)]
        public string BundleId { get; set; }
        [JsonProperty("lineType", NullValueHandling = NullValueHandling.Ignore)]
        public string LineType { get; set; }
        [JsonProperty("paymentType", NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentType { get; set; }
        [JsonProperty("simType", NullValueHandling = NullValueHandling.Ignore)]
        public string SimType { get; set; }
        [JsonProperty("submitQuote", NullValueHandling = NullValueHandling.Ignore)]
        public string SubmitQuote { get; set; }
        [JsonProperty("transactionId", NullValueHandling = NullValueHandling.Ignore)]
        public string TransactionId { get; set; }
        [JsonProperty("theqaTransactionId", NullValueHandling = NullValueHandling.Ignore)]
        public string TheqaTransactionId { get; set; }
        [JsonProperty("onboardingToken", NullValueHandling = NullValueHandling.Ignore)]
        public string onboardingToken { get; set; }
        [JsonProperty("isPostActivation")]
        public bool IsPostActivation { get; set; }
        [JsonProperty("isCVMOffer")]
        public bool IsCVMOffer { get; set; }
        [JsonProperty("journey", NullValueHandling = NullValueHandling.Ignore)]
        public Journey Journey { get; set; }
        [JsonProperty("veltezo", NullValueHandling = NullValueHandling.Ignore)]
        public Veltezo Veltezo { get; set; }
        [JsonProperty("orderItems", NullValueHandling = NullValueHandling.Ignore)]
        public List<OrderItems> OrderItems { get; set; }
        [JsonProperty("contactMedium", NullValueHandling = NullValueHandling.Ignore)]
        public List<ContactMediumRequest> ContactMedium { get; set; }
        [JsonProperty("documentList", NullValueHandling = NullValueHandling.Ignore)]
        public List<DocumentList> DocumentList { get; set; }
        [JsonProperty("paymentInfo", NullValueHandling = NullValueHandling.Ignore)]
        public PaymentInfo PaymentInfo { get; set; }
        [JsonProperty("billingAccountInfo", NullValueHandling = NullValueHandling.Ignore)]
        public BillingAccountInfo BillingAccountInfo { get; set; }
        [JsonProperty("deliveryInfo", NullValueHandling = NullValueHandling.Ignore)]
        public DeliveryInfo DeliveryInfo { get; set; }
    }

    /// <summary>
    /// One order item of a cart: its product offerings.
    /// </summary>
    public class OrderItems
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
        [JsonProperty("productOffering", NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductOffering> ProductOffering { get; set; }
    }

    /// <summary>
    /// The products of one offering.
    /// </summary>
    public class ProductOffering
    {
        [JsonProperty("product", NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductCatalog> Product { get; set; }
    }

    /// <summary>
    /// A product in the cart (base plan, add-on, SIM, MSISDN, ...): ItemType says which, and
    /// SequenceId its position in the order. Amounts travel as strings.
    /// </summary>
    public class ProductCatalog
    {
        [JsonProperty("sequenceId", NullValueHandling = NullValueHandling.Ignore)]
        public string SequenceId { get; set; }
        [JsonProperty("itemType", NullValueHandling = NullValueHandling.Ignore)]
        public string ItemType { get; set; }
        [JsonProperty("bundleId", NullValueHandling = NullValueHandling.Ignore)]
        public string BundleId { get; set; }
        [JsonProperty("bundleInstanceId", NullValueHandling = NullValueHandling.Ignore)]
        public string BundleInstanceId { get; set; }
        [JsonProperty("engName", NullValueHandling = NullValueHandling.Ignore)]
        public string EngName { get; set; }
        [JsonProperty("arabicName", NullValueHandling = NullValueHandling.Ignore)]
        public string ArabicName { get; set; }
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }
        [JsonProperty("lineType", NullValueHandling = NullValueHandling.Ignore)]
        public string LineType { get; set; }
        [JsonProperty("technologyType", NullValueHandling = NullValueHandling.Ignore)]
        public string TechnologyType { get; set; }
        [JsonProperty("offerType", NullValueHandling = NullValueHandling.Ignore)]
        public string OfferType { get; set; }
        [JsonProperty("offerSubType", NullValueHandling = NullValueHandling.Ignore)]
        public string OfferSubType { get; set; }
        [JsonProperty("isOfferRecurring")]
        public bool IsOfferRecurring { get; set; }
        [JsonProperty("totalAmount", NullValueHandling = NullValueHandling.Ignore)]
        public string TotalAmount { get; set; }
        [JsonProperty("amountInclusiveVat", NullValueHandling = NullValueHandling.Ignore)]
        public string AmountInclusiveVat { get; set; }
        [JsonProperty("vatType", NullValueHandling = NullValueHandling.Ignore)]
        public string VatType { get; set; }
        [JsonProperty("isVanityNumber")]
        public bool IsVanityNumber { get; set; }
        [JsonProperty("reservationType", NullValueHandling = NullValueHandling.Ignore)]
        public string ReservationType { get; set; }
        [JsonProperty("validityPeriod", NullValueHandling = NullValueHandling.Ignore)]
        public ValidityPeriodInfo ValidityPeriod { get; set; }
        [JsonProperty("productSpecification", NullValueHandling = NullValueHandling.Ignore)]
        public ProductSpecification ProductSpecification { get; set; }
        [JsonProperty("accountRef", NullValueHandling = NullValueHandling.Ignore)]
        public AccountRefInfo AccountRef { get; set; }
        [JsonProperty("productRelation", NullValueHandling = NullValueHandling.Ignore)]
        public OBProductRelation ProductRelation { get; set; }
    }

    /// <summary>
    /// Name/value attributes of a product.
    /// </summary>
    public class ProductSpecification
    {
        [JsonProperty("additionalInformation", NullValueHandling = NullValueHandling.Ignore)]
        public List<AdditionalInformation> AdditionalInformation { get; set; }
    }

    /// <summary>
    /// The validity of a product, as the catalogue states it.
    /// </summary>
    public class ValidityPeriodInfo
    {
        [JsonProperty("validity", NullValueHandling = NullValueHandling.Ignore)]
        public string Validity { get; set; }
        [JsonProperty("description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }
    }

    /// <summary>
    /// The account a product is billed to, with its credit profile.
    /// </summary>
    public class AccountRefInfo
    {
        [JsonProperty("creditProfile", NullValueHandling = NullValueHandling.Ignore)]
        public CreditProfileInformation CreditProfile { get; set; }
    }

    public class CreditProfileInformation
    {
        [JsonProperty("creditLimit", NullValueHandling = NullValueHandling.Ignore)]
        public string CreditLimit { get; set; }
    }

    /// <summary>
    /// What the cart costs and whether it is paid; PaymentItem itemises the amounts due.
    /// </summary>
    public class PaymentInfo
    {
        [JsonProperty("regularPrice")]
        public double RegularPrice { get; set; }
        [JsonProperty("taxPrice")]
        public double TaxPrice { get; set; }
        [JsonProperty("paymentStatus", NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentStatus { get; set; }
        [JsonProperty("paidDate")]
        public long PaidDate { get; set; }
        [JsonProperty("units_of_Currency", NullValueHandling = NullValueHandling.Ignore)]
        public string Units_of_Currency { get; set; }
        [JsonProperty("paymentItem", NullValueHandling = NullValueHandling.Ignore)]
        public List<PaymentItem> PaymentItem { get; set; }
    }

    public class PaymentItem
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("amount")]
        public double Amount { get; set; }
        [JsonProperty("additionalInformation", NullValueHandling = NullValueHandling.Ignore)]
        public PaymentAdditionalInfo AdditionalInformation { get; set; }
    }

    public class PaymentAdditionalInfo
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty("value")]
        public bool Value { get; set; }
    }

    /// <summary>
    /// Where the bill goes.
    /// </summary>
    public class BillingAccountInfo
    {
        [JsonProperty("mobileNo", NullValueHandling = NullValueHandling.Ignore)]
        public string MobileNo { get; set; }
        [JsonProperty("email", NullValueHandling = NullValueHandling.Ignore)]
        public string Email { get; set; }
    }

    /// <summary>
    /// How the SIM reaches the customer: DeliveryType (Home or Store), the addresses, the store and
    /// whether the courier is told.
    /// </summary>
    public class DeliveryInfo
    {
        [JsonProperty("deliveryType", NullValueHandling = NullValueHandling.Ignore)]
        public string DeliveryType { get; set; }
        [JsonProperty("pickupComments", NullValueHandling = NullValueHandling.Ignore)]
        public string PickupComments { get; set; }
        [JsonProperty("address", NullValueHandling = NullValueHandling.Ignore)]
        public List<DeliveryAddress> Address { get; set; }
        [JsonProperty("storeName", NullValueHandling = NullValueHandling.Ignore)]
        public string StoreName { get; set; }
        [JsonProperty("notifyCourierFlag")]
        public bool NotifyCourierFlag { get; set; }
    }
}
