/*
 * Describes two checkout summaries read from JSON: offers, plan, allowance, add-ons, contract
 * dues, and a breakdown of recurring, vanity, deposit, upfront, VAT and total charges, together
 * with the allowed payment options. Matrixx20CheckoutResponse adds a credit-allowed flag.
 * Matrixx20UserCheckoutResponse instead adds payment-required data, SIM cost, credit limit,
 * products price and a dial code. The two classes share their first fourteen properties with
 * identical keys, but neither inherits from the other, so a change to one must be copied into the
 * other by hand.
 */
using Newtonsoft.Json;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop;
using System.Collections.Generic;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20CheckoutResponse
    {
        [JsonProperty("offers")]
        public List<CheckOutOfferResponse> Offers { get; set; }

        [JsonProperty("plan")]
        public CheckOutPlanResponse Plan { get; set; }

        [JsonProperty("allowance")]
        public Allowance Byop { get; set; }

        [JsonProperty("addons")]
        public List<CheckOutAddonResponse> Addons { get; set; }

        /// <summary>
        /// The etc key is read into _ContractDues, so the C# name and the JSON name are unrelated.
        /// </summary>
        [JsonProperty("etc")]
        public ContractDues _ContractDues { get; set; }

        [JsonProperty("recurringCharge")]
        public double RecurringCharges { get; set; }

        [JsonProperty("vanityCost")]
        public double VanityCost { get; set; }

        [JsonProperty("securityDeposit")]
        public double SecurityDeposit { get; set; }

        /// <summary>
        /// payLater is read into SecurityDepositCanBePaidLater; renaming the property does not
        /// change the key.
        /// </summary>
        [JsonProperty("payLater")]
        public bool SecurityDepositCanBePaidLater { get; set; }

        /// <summary>
        /// checkoutCost is read into UpfrontCharges, another case where the property name differs
        /// from its key.
        /// </summary>
        [JsonProperty("checkoutCost")]
        public double UpfrontCharges { get; set; }

        /// <summary>
        /// Each entry is converted to a PaymentOptionEnum member, so an unrecognised string in the
        /// list makes deserialisation throw.
        /// </summary>
        [JsonProperty("paymentOptions")]
        public List<PaymentOptionEnum> PaymentOptions { get; set; }

        [JsonProperty("vatPrice")]
        public double vatPrice { get; set; }

        [JsonProperty("totalCheckoutPrice")]
        public double totalCheckoutPrice { get; set; }

        [JsonProperty("totalCharges")]
        public double totalCharges { get; set; }

        [JsonProperty("isCreditAllowed")]
        public bool IsCreditAllowed { get; set; }

    }

    public class Matrixx20UserCheckoutResponse
    {
        [JsonProperty("offers")]
        public List<CheckOutOfferResponse> Offers { get; set; }

        [JsonProperty("plan")]
        public CheckOutPlanResponse Plan { get; set; }

        [JsonProperty("allowance")]
        public Allowance Byop { get; set; }

        [JsonProperty("addons")]
        public List<CheckOutAddonResponse> Addons { get; set; }

        [JsonProperty("etc")]
        public ContractDues _ContractDues { get; set; }

        [JsonProperty("recurringCharge")]
        public double RecurringCharges { get; set; }

        [JsonProperty("vanityCost")]
        public double VanityCost { get; set; }

        [JsonProperty("securityDeposit")]
        public double SecurityDeposit { get; set; }

        [JsonProperty("payLater")]
        public bool SecurityDepositCanBePaidLater { get; set; }

        [JsonProperty("checkoutCost")]
        public double UpfrontCharges { get; set; }

        [JsonProperty("paymentOptions")]
        public List<PaymentOptionEnum> PaymentOptions { get; set; }

        [JsonProperty("vatPrice")]
        public double vatPrice { get; set; }

        [JsonProperty("totalCheckoutPrice")]
        public double totalCheckoutPrice { get; set; }

        [JsonProperty("totalCharges")]
        public double totalCharges { get; set; }
        
        /// <summary>
        /// isPaymentRequired and paymentAmount arrive as a pair; the class does not enforce that
        /// the amount is zero when no payment is required.
        /// </summary>
        [JsonProperty("isPaymentRequired")]
        public bool isPaymentRequired { get; set; }

        [JsonProperty("paymentAmount")]
        public double paymentAmount { get; set; }

        /// <summary>
        /// simCost arrives as a string while every other cost here is a double, so it needs parsing
        /// before it can be added to them.
        /// </summary>
        [JsonProperty("simCost")]
        public string simCost { get; set; }

        [JsonProperty("creditLimit")]
        public double CreditLimit { get; set; }

        [JsonProperty("productsPrice")]
        public double ProductsPrice { get; set; }

        [JsonProperty("countryDialCode")]
        public string CountryDialCode { get; set; }

    }
}
