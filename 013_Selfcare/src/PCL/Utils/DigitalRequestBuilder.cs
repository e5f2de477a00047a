using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.Utils.Digital;
using Selfcare.Utils;

namespace Selfcare.PCL.Utils
{
    /// <summary>
    /// Builds the order-facade requests of the digital flows: the cart with its order items, and
    /// the customer record of a new line, from what the onboarding, plan and SIM replacement
    /// managers hold. Products carry their position in the order as SequenceId: the SIM is 1, the
    /// number 2, the plan and add-ons follow.
    /// </summary>
    public class DigitalRequestBuilder
    {
        public const string SimItemType = "SIM";
        public const string MsisdnItemType = "MSISDN";
        public const string Prepaid = "Prepaid";
        public const string Postpaid = "Postpaid";

        private static DigitalRequestBuilder instance;

        public static DigitalRequestBuilder Instance => instance ?? (instance = new DigitalRequestBuilder());

        #region Cart

        /// <summary>
        /// A cart of the given order group and type. Onboarding carts (no one logged in) carry the
        /// customer and order created during onboarding; after-sales carts carry the logged-in
        /// user's account and identity.
        /// </summary>
        public CreateCartRequest GetCreateCartRequest(OrderGroupType orderGroupType, OrderType orderType, string submitQuote = null)
        {
            var request = new CreateCartRequest
            {
                OrderGroupType = orderGroupType.ToString(),
                OrderType = orderType.ToString(),
                SubmitQuote = submitQuote,
                Journey = Legacy.DAL.Models.SecurityLayer.JourneyDataManager.Instance.journey
            };
            if (UserManager.Instance.HasActiveUser)
            {
                var user = UserManager.Instance.ActiveUser;
                var number = user.GetSelectedNumber();
                request.AccountNo = number?.AccountNo;
                request.IdNo = user.CivilId;
                request.IdTypeId = user.IdTypeID?.ToString();
                request.IsPostActivation = true;
            }
            else
            {
                request.CustomerId = OnBoardingDataManager.Instance.CustomerId;
                request.OrderNumber = OnBoardingDataManager.Instance.OrderNumber;
            }
            return request;
        }

        /// <summary>
        /// Switches auto-renewal of a plan or add-on on (isActive) or off.
        /// </summary>
        public List<OrderItems> GetAutoRecurringProductItmes(string bundleId, bool isActive, string offerType)
        {
            return Wrap(new ProductCatalog
            {
                SequenceId = "1",
                BundleId = bundleId,
                ItemType = offerType?.ToUpper(),
                OfferType = offerType,
                IsOfferRecurring = isActive
            });
        }

        /// <summary>
        /// A fixed-line plan chosen from the digital catalogue.
        /// </summary>
        public List<OrderItems> GetFixedPlanProductItmes(Matrix20DigitalPlanItem plan)
        {
            return Wrap(new ProductCatalog
            {
                SequenceId = "1",
                BundleId = plan.ProductId,
                ItemType = ExpoGroupCodeEnum.basePlan.ToString().ToUpper(),
                OfferType = ExpoGroupCodeEnum.basePlan.ToString(),
                EngName = plan.PlanName,
                ArabicName = plan.PlanName,
                TotalAmount = plan.PlanValue,
                LineType = Postpaid,
                TechnologyType = plan.AccessTechnology
            });
        }

        public List<OrderItems> GetFixedPlanProductItmes(PlanSpecification plan) => Wrap(PlanProduct(plan, Postpaid));

        /// <summary>
        /// The plan the user moves to, on the line the user already has; the caller adds the
        /// cancellation of the current one.
        /// </summary>
        public List<OrderItems> GetPlanProductItmes(Matrixx20PlanSubscription subscription)
        {
            return Wrap(PlanProduct(subscription.SelectedPlanSpecification, null));
        }

        /// <summary>
        /// One product per add-on, in the order chosen.
        /// </summary>
        public List<OrderItems> GetAddOnProductItmes(List<Matrixx20UnsubscribedAddon> addons)
        {
            var products = (addons ?? new List<Matrixx20UnsubscribedAddon>()).Select((addon, index) => new ProductCatalog
            {
                SequenceId = (index + 1).ToString(),
                BundleId = addon.CatalogItemId ?? addon.Id,
                ItemType = ExpoGroupCodeEnum.addon.ToString().ToUpper(),
                OfferType = addon.OfferType ?? ExpoGroupCodeEnum.addon.ToString(),
                OfferSubType = addon.OfferSubType,
                EngName = addon.Name,
                ArabicName = addon.Name,
                TotalAmount = addon.TotalAmountValue.ToString(System.Globalization.CultureInfo.InvariantCulture),
                ValidityPeriod = addon.ValidityPeriod == null ? null : new ValidityPeriodInfo { Description = addon.ValidityPeriod.Description }
            }).ToArray();
            return Wrap(products);
        }

        /// <summary>
        /// The replacement SIM: the number it is for, the SIM chosen and the one it replaces.
        /// </summary>
        public List<OrderItems> GeteSIMProductItmes()
        {
            var data = SimReplacementDataManager.Instance;
            return Wrap(new ProductCatalog
            {
                SequenceId = "1",
                ItemType = SimItemType,
                BundleId = data.id.ToString(),
                TotalAmount = data.isFreeSim ? "0" : data.price,
                ProductSpecification = new ProductSpecification
                {
                    AdditionalInformation = Info(("MSISDN", data.msisdn), ("SIM_TYPE", data.simType), ("OLD_ICCID", data.oldIccidCode), ("ICCID", data.iccidCode))
                }
            });
        }

        public BillingAccountInfo getESIMBillingInfo()
        {
            var data = SimReplacementDataManager.Instance;
            return new BillingAccountInfo { MobileNo = data.msisdn, Email = data.email };
        }

        /// <summary>
        /// Before payment (or for a free SIM, which is never paid for) the cart goes as unpaid with
        /// no paid date; after the card payment it goes as paid today.
        /// </summary>
        public PaymentInfo getESIMPaymentInfo(bool isBeforePayment)
        {
            var data = SimReplacementDataManager.Instance;
            double price = data.isFreeSim ? 0 : ParseAmount(data.price);
            bool paid = !isBeforePayment && price > 0;
            return new PaymentInfo
            {
                RegularPrice = price,
                TaxPrice = price,
                PaymentStatus = paid ? Globals.digitalPaidStatus : Globals.digitalUnPaidStatus,
                PaidDate = paid ? DateUtils.GetUnixTimestamp(DateTime.Now.Date) : 0,
                Units_of_Currency = Globals.digitalCurrencyCode
            };
        }

        #endregion

        #region Onboarding products

        /// <summary>
        /// The SIM of a new line: simType is the kind chosen (physical, eSIM, ...).
        /// </summary>
        public static ProductCatalog GetSimCatalog(Matrixx20SubscriptionTypeEnum subscriptionType, string simType)
        {
            return new ProductCatalog
            {
                SequenceId = "1",
                ItemType = SimItemType,
                LineType = LineTypeOf(subscriptionType),
                ProductSpecification = new ProductSpecification { AdditionalInformation = Info(("SIM_TYPE", simType)) }
            };
        }

        /// <summary>
        /// The number reserved for a new line; a silver or bronze number is a paid vanity number.
        /// </summary>
        public static ProductCatalog GetMSISDNCatalog(Matrixx20ReservedNumber number, Matrixx20SubscriptionTypeEnum subscriptionType)
        {
            bool isVanity = number != null && (number.IsSilver || number.IsBronze);
            return new ProductCatalog
            {
                SequenceId = "2",
                ItemType = MsisdnItemType,
                BundleId = number?.Msisdn,
                LineType = LineTypeOf(subscriptionType),
                IsVanityNumber = isVanity,
                TotalAmount = (number?.Price ?? 0).ToString(System.Globalization.CultureInfo.InvariantCulture),
                ReservationType = isVanity ? "Vanity Reservation" : "Non-Vanity Reservation"
            };
        }

        /// <summary>
        /// Tourist and digital prepaid lines are prepaid, every other kind postpaid.
        /// </summary>
        public static string LineTypeOf(Matrixx20SubscriptionTypeEnum subscriptionType)
        {
            return subscriptionType == Matrixx20SubscriptionTypeEnum.TOURIST || subscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL
                || subscriptionType == Matrixx20SubscriptionTypeEnum.PREPAID ? Prepaid : Postpaid;
        }

        #endregion

        #region Customer

        private static DigitalPersonalInformation Person => OnBoardingDataManager.Instance.DigitalUserInformation;

        public static NameInformation CreateNameInformation()
        {
            var name = Person?._Name;
            return new NameInformation { FirstName = name?.FirstName, SecondName = name?.SecondName, MiddleName = name?.ThirdName, LastName = name?.LastName };
        }

        /// <summary>
        /// Language id 2 is Arabic, 1 every other language.
        /// </summary>
        public static CustomerDetails CreateCustomerDetails()
        {
            var person = Person;
            bool arabic = Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC;
            return new CustomerDetails
            {
                BirthDate = person?.BirthDate ?? 0,
                GenderShortCode = person?.Gender,
                GenderId = person?.GenderId,
                NationalityShortCode = person?.NationalityShortCode ?? person?.NationalityCode,
                NationalityId = person?.NationalityId?.ToString(),
                LanguageId = arabic ? 2 : 1,
                LanguageShortCode = arabic ? "AR" : "EN",
                Email = person?.Email
            };
        }

        /// <summary>
        /// The scanned identity document, valid from today until its expiry date.
        /// </summary>
        public static List<CustomerIdentity> CreateIdentityDocuments()
        {
            var document = Person?.IdentificationDocument;
            if (document == null)
                return new List<CustomerIdentity>();
            long expiry = document.ExpiryDate != 0 ? document.ExpiryDate : Person.ExpiryDate ?? 0;
            return new List<CustomerIdentity>
            {
                new CustomerIdentity
                {
                    IdNo = document.DocumentId,
                    IdType = document.DocumentTypeId,
                    IdShortCode = Person.DocumentTypeShortCode,
                    ValidFor = new ValidFor { StartDate = DateUtils.GetUnixTimestamp(DateTime.Now.Date), EndDate = expiry }
                }
            };
        }

        public static CustomerPreferences GetLanguagePreference()
        {
            return new CustomerPreferences { LanguagePreferences = Globals.ActiveLanguage == Selfcare.BL.Enum.Language.ARABIC ? "AR" : "EN" };
        }

        public static ContactMedium CreateCustomerContact()
        {
            var person = Person;
            return new ContactMedium
            {
                ContactList = new List<ContactList>
                {
                    new ContactList { ContactType = "MOBILE", MobileNo = person?.MobileNumber, Email = person?.Email, IsPrimary = true }
                }
            };
        }

        /// <summary>
        /// The image of the identity document, when one was scanned.
        /// </summary>
        public static List<CustomerDocument> CreateCustomerDocuments()
        {
            var document = Person?.IdentificationDocument;
            if (document == null || string.IsNullOrEmpty(document.DocumentContent))
                return new List<CustomerDocument>();
            return new List<CustomerDocument>
            {
                new CustomerDocument
                {
                    DocumentType = "ID",
                    DocumentName = document.DocumentId + "." + document.DocumentExtension,
                    DocumentId = document.DocumentId,
                    DocumentDesc = Person.DocumentTypeDesc,
                    DocumentContentType = "image/" + document.DocumentExtension,
                    DocumentContent = document.DocumentContent,
                    DocumentExtention = document.DocumentExtension
                }
            };
        }

        public static List<AdditionalInformation> GetAdditionalInformation(Dictionary<string, string> values)
        {
            return (values ?? new Dictionary<string, string>()).Select(pair => new AdditionalInformation { Name = pair.Key, Value = pair.Value }).ToList();
        }

        #endregion

        #region Helpers

        protected static ProductCatalog PlanProduct(PlanSpecification plan, string lineType)
        {
            var cart = plan.submitCart;
            return new ProductCatalog
            {
                SequenceId = "1",
                BundleId = plan.planId,
                ItemType = ExpoGroupCodeEnum.basePlan.ToString().ToUpper(),
                OfferType = ExpoGroupCodeEnum.basePlan.ToString(),
                OfferSubType = cart?.OfferSubType,
                EngName = plan.planName,
                ArabicName = plan.planName,
                LineType = lineType,
                TotalAmount = (cart?.Price ?? ParseAmount(plan.price)).ToString(System.Globalization.CultureInfo.InvariantCulture),
                AmountInclusiveVat = cart?.AmountInclusiveVat.ToString(System.Globalization.CultureInfo.InvariantCulture),
                VatType = cart?.VatType,
                IsOfferRecurring = cart?.IsAutoRenewField ?? false,
                ValidityPeriod = cart?.ValidityPeriod == null ? null : new ValidityPeriodInfo { Validity = cart.ValidityPeriod.Validity, Description = cart.ValidityPeriod.Description },
                ProductRelation = cart?.ProductRelation
            };
        }

        /// <summary>
        /// One order item with one offering holding the products; the list stays open for the
        /// callers that append to it.
        /// </summary>
        protected static List<OrderItems> Wrap(params ProductCatalog[] products)
        {
            return new List<OrderItems>
            {
                new OrderItems
                {
                    Id = Guid.NewGuid().ToString(),
                    ProductOffering = new List<ProductOffering> { new ProductOffering { Product = products.ToList() } }
                }
            };
        }

        protected static List<AdditionalInformation> Info(params (string Name, string Value)[] values)
        {
            return values.Where(v => v.Value != null).Select(v => new AdditionalInformation { Name = v.Name, Value = v.Value }).ToList();
        }

        protected static double ParseAmount(string amount)
        {
            return double.TryParse(amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var value) ? value : 0;
        }

        #endregion
    }
}
