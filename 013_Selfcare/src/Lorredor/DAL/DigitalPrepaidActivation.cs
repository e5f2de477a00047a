/*
 * Builds the digital prepaid activation payload from an onboarding object and device info.
 * DigitalPrepaidActivationRequest copies account, number, payment, delivery and plan data into
 * JSON-named fields. It sums the plan prices into the recharge amount and lists the chosen plan
 * parts as Matrixx offers. Delivery, DeliveryAddress and DeliveryContact nest the delivery data
 * under their own JSON names.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.Matrixx.DAL;

namespace Selfcare.Lorredor.DAL
{
    public class DigitalPrepaidActivation
    {
        public string RequestId { get; private set; }
    }

    /// <summary>
    /// Activation request sent as JSON; every value is fixed at construction from the onboarding
    /// object and the device info.
    /// </summary>
    public class DigitalPrepaidActivationRequest
    {
        [JsonProperty("userId")]
        public int? UserId { get; private set; }
        [JsonProperty("transactionId")]
        public int? TransactionId { get; private set; }
        [JsonProperty("firstName")]
        public string FirstName { get; private set; }
        [JsonProperty("secondName")]
        public string SecondName { get; private set; }
        [JsonProperty("thirdName")]
        public string ThirdName { get; private set; }
        [JsonProperty("lastName")]
        public string LastName { get; private set; }
        [JsonProperty("email")]
        public string Email { get; private set; }
        [JsonProperty("doB")]
        public long DoB { get; private set; }
        [JsonProperty("genderID")]
        public int GenderID { get; private set; }
        [JsonProperty("nationalityID")]
        public int NationalityID { get; private set; }
        [JsonProperty("titleID")]
        public int TitleID { get; private set; }
        [JsonProperty("idTypeId")]
        public int IdTypeId { get; private set; }
        [JsonProperty("idExpiryDate")]
        public long IdExpiryDate { get; private set; } = 0;
        [JsonProperty("civilID")]
        public string CivilID { get; private set; }
        [JsonProperty("preferredLanguageID")]
        public int PreferredLanguageID { get; private set; }
        [JsonProperty("msisdn")]
        public string Msisdn { get; private set; }
        [JsonProperty("alternativeMobileNumber")]
        public string AlternativeMobileNumber { get; private set; }
        [JsonProperty("rechargeAmount")]
        public double RechargeAmount { get; private set; }
        [JsonProperty("isRechargeAmountPaid")]
        public bool IsRechargeAmountPaid { get; private set; }
        [JsonProperty("isVanityNumber")]
        public bool IsVanityNumber { get; private set; }
        [JsonProperty("vanityNumberAmount")]
        public double VanityNumberAmount { get; private set; }
        [JsonProperty("isVanityNumberAmountPaid")]
        public bool IsVanityNumberAmountPaid { get; private set; }
        [JsonProperty("cashOnDelivery")]
        public bool CashOnDelivery { get; private set; }
        [JsonProperty("cashOnDeliveryAmount")]
        public double CashOnDeliveryAmount { get; private set; }
        [JsonProperty("simPickupOption")]
        public string SimPickupOption { get; private set; }
        [JsonProperty("deliveryAddress")]
        public Delivery DeliveryAddress { get; private set; }
        [JsonProperty("offers")]
        public IList<MatrixxOffer> Offers { get; private set; }
        [JsonProperty("documents")]
        public IList<OnboardingDocument> Documents { get; private set; }
        [JsonProperty("device")]
        public DeviceRegistrationRequest Device { get; private set; }

        /// <summary>
        /// Parts reached with ?. fall back to null or 0 when missing. Delivery, YourNumber, Payment
        /// and YourPlan are also read directly, so each must be non-null or the constructor throws
        /// NullReferenceException.
        /// </summary>
        public DigitalPrepaidActivationRequest(OnBoardingPoco onboardingPoco, DeviceRegistrationRequest deviceInfo)
        {
            UserId = onboardingPoco.YourAccount?.UserId;
            TransactionId = onboardingPoco.Payment?.TransactionId;
            // First, second and last names are each sent as a single space, and ThirdName is never
            // assigned, so it stays null.
            FirstName = " ";
            SecondName = " ";
            LastName = " ";
            Email = onboardingPoco.YourAccount?.Email;
            DoB = onboardingPoco.YourAccount?.Dob ?? 0;
            // The ids are cast to int and become 0 when the account or the id is missing.
            GenderID = (int)(onboardingPoco.YourAccount?.GenderId ?? 0);
            NationalityID = (int)(onboardingPoco.YourAccount?.NationalityId ?? 0);
            TitleID = (int)(onboardingPoco.YourAccount?.TitleId ?? 0);
            IdTypeId = (int)(onboardingPoco.YourAccount?.CivilIdType ?? 0);
            IdExpiryDate = onboardingPoco.YourAccount?.CivilIdExpiryDate ?? 0;
            CivilID = onboardingPoco.YourAccount?.CivilId;
            // The preferred language is always sent as 1, whatever the onboarding data holds.
            PreferredLanguageID = 1;
            Msisdn = onboardingPoco.YourNumber?.Msisdn;
            AlternativeMobileNumber = onboardingPoco.YourAccount?.AltPhoneNumber;
            // If Pickup is true then send pickup else send delivery
            SimPickupOption = onboardingPoco.Delivery.IsStorePickup ? "PICKUP" : "DELIVERY";
            // YourNumber
            IsVanityNumber = onboardingPoco.YourNumber.IsVanity;
            // The number's price is taken whether or not the number is vanity, and becomes 0 when
            // the price is null.
            VanityNumberAmount = onboardingPoco.YourNumber?.Price ?? 0;
            // Payment
            IsVanityNumberAmountPaid = onboardingPoco.Payment.WillPayNumber;
            // The recharge adds the welcome pack, base plan, BYOP plan and every addon price,
            // counting a missing part as 0 and ignoring the Has/Is flags used for the offers
            // below. Example: welcome pack 5, base plan 10, no BYOP plan and addons 2 and 3 give
            // 20.
            double rechargeAmount = 0;
            rechargeAmount += onboardingPoco.YourPlan.WelcomePack?.Price ?? 0;
            rechargeAmount += onboardingPoco.YourPlan.BasePlan?.Price ?? 0;
            rechargeAmount += onboardingPoco.YourPlan.ByopPlan?.Price ?? 0;
            // The null and count check keeps Sum from running on a null Addons list.
            rechargeAmount += onboardingPoco.YourPlan.Addons != null && onboardingPoco.YourPlan.Addons.Count > 0 ?
                onboardingPoco.YourPlan.Addons.Sum(addon => addon.Price) : 0;
            RechargeAmount = rechargeAmount;
            // With pay later, the recharge is marked unpaid and the whole recharge amount is
            // collected on delivery; otherwise it is marked paid and the cash-on-delivery amount
            // is 0. The vanity amount is never added to either.
            IsRechargeAmountPaid = !onboardingPoco.Payment.PayLater;
            CashOnDeliveryAmount = onboardingPoco.Payment.PayLater ? rechargeAmount : 0;
            CashOnDelivery = onboardingPoco.Payment.PayLater;
            // Delivery
            this.DeliveryAddress = new Delivery(onboardingPoco.Delivery);
            // YourAccount
            Documents = onboardingPoco.YourAccount?.Documents;
            // Device
            Device = deviceInfo;

            // YourPlan
            Offers = new List<MatrixxOffer>();
            // WelcomePack 
            if (onboardingPoco.YourPlan.HasWelcomePack)
            {
                // Offers are added in a fixed order: welcome pack, base plan, BYOP plan, then
                // addons in list order, each only when its flag is set. Marking the welcome pack
                // one-time also changes the caller's onboarding object.
                onboardingPoco.YourPlan.WelcomePack.IsOneTime = true;
                Offers.Add(new MatrixxOffer(onboardingPoco.YourPlan.WelcomePack));
            }
            // DefaultPlan 
            if (onboardingPoco.YourPlan.IsDefaultPlan)
            {
                Offers.Add(new MatrixxOffer(onboardingPoco.YourPlan.BasePlan));
            }
            // BYOP 
            if (onboardingPoco.YourPlan.IsByopPlan)
            {
                Offers.Add(new MatrixxOffer(onboardingPoco.YourPlan.ByopPlan));
            }
            // Addons
            if (onboardingPoco.YourPlan.HasAddons)
            {
                // Each addon becomes its own offer; when HasAddons is true, Addons must be
                // non-null or the loop throws.
                foreach (var addon in onboardingPoco.YourPlan.Addons)
                {
                    Offers.Add(new MatrixxOffer(addon));
                }
            }
        }
    }

    /// <summary>
    /// Splits the onboarding delivery data into an address and a contact, nested under
    /// consigneeAddress and consigneeContact.
    /// </summary>
    public class Delivery
    {
        [JsonProperty("consigneeAddress")]
        public DeliveryAddress ConsigneeAddress { get; private set; }
        [JsonProperty("consigneeContact")]
        public DeliveryContact ConsigneeContact { get; private set; }

        public Delivery (OnBoardingDelivery delivery)
        {
            // The delivery argument must be non-null, since its fields are read directly.
            ConsigneeAddress = new DeliveryAddress(delivery.DeliveryAddressLine, delivery.DeliveryAddressCity, delivery.DeliveryAddressPost);
            ConsigneeContact = new DeliveryContact(delivery.DeliveryContactName, delivery.DeliveryContactEmail, delivery.DeliveryContactPhone, delivery.DeliveryContactMobile);
        }
    }

    /// <summary>
    /// Governorate has no constructor parameter and a private setter, so it stays null in every
    /// instance built here.
    /// </summary>
    public class DeliveryAddress
    {
        [JsonProperty("line1")]
        public string Line1 { get; private set; }
        [JsonProperty("city")]
        public string City { get; private set; }
        [JsonProperty("postCode")]
        public string PostCode { get; private set; }
        [JsonProperty("governorate")]
        public string Governorate { get; private set; }

        public DeliveryAddress(string addressLine, string addressCity, string addressPost)
        {
            Line1 = addressLine;
            City = addressCity;
            PostCode = addressPost;
        }
    }

    public class DeliveryContact
    {
        [JsonProperty("personName")]
        public string PersonName { get; private set; }
        [JsonProperty("emailAddress")]
        public string EmailAddress { get; private set; }
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; private set; }
        [JsonProperty("cellPhone")]
        public string CellPhone { get; private set; }

        /// <summary>
        /// Maps the onboarding name, email, phone and mobile onto the consignee JSON names in that
        /// order.
        /// </summary>
        public DeliveryContact(string contactName, string contactEmail, string contactPhone, string contactMobile)
        {
            PersonName = contactName;
            EmailAddress = contactEmail;
            PhoneNumber = contactPhone;
            CellPhone = contactMobile;
        }
    }
}
