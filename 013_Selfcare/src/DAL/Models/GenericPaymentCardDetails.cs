/*
 * Models a list of saved payment cards along with balance, purchase totals, an activation string
 * and popup and section display flags. GenericPaymentCardDetails only stores what its constructor
 * is given. Json.NET builds each cards entry through its marked constructor. Each card also maps
 * its type string to an icon name, reformats its expiry for display and checks the expiry against
 * today's date. The two expiry helpers parse the same field differently: GetExpiryDate splits on a
 * dash, while isCardExpired reads the first two and the last four characters.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class GenericPaymentCardDetails
    {
        /// <summary>
        /// Amounts, counts and the activation value arrive as already-formatted strings, and
        /// nothing is computed here.
        /// </summary>
        public GenericPaymentCardDetails(
            List<cards> cards,
            string availableBalance,
            bool validationFlag,
            string totalPurchasedPrice,
            string totalPurchasedCards,
            string activatedOn,
            bool popupFlag,
            string popupTitle,
            string popupDesc,
            bool hasAlternateNumber,
            bool showBalanceSection)
        {
            this.cards = cards;
            this.availableBalance = availableBalance;
            this.validationFlag = validationFlag;
            this.totalPurchasedPrice = totalPurchasedPrice;
            this.totalPurchasedCards = totalPurchasedCards;
            this.activatedOn = activatedOn;
            this.popupFlag = popupFlag;
            this.popupTitle = popupTitle;
            this.popupDesc = popupDesc;
            this.hasAlternateNumber = hasAlternateNumber;
            this.showBalanceSection = showBalanceSection;
        }
        public List<cards> cards { get; set; }
        public string availableBalance { get; set; }
        public bool validationFlag { get; set; }
        public string totalPurchasedPrice { get; set; }
        public string totalPurchasedCards { get; set; }
        public string activatedOn { get; set; }
        public bool popupFlag { get; set; }
        public string popupTitle { get; set; }
        public string popupDesc { get; set; }
        public bool hasAlternateNumber { get; set; }
        public bool showBalanceSection { get; set; }
    }
    public class cards
    {
        [JsonConstructor]
        public cards(
            string cardExpiryField,
            string cardNumberField,
            string cardTypeField,
            string paymentTokenField,
            int customerPaymentTokenidField,
            string idField,
            bool cardIsActiveField,
            string paymentProviderField,
            int providerTypeField)
        {
            this.cardExpiryField = cardExpiryField;
            this.cardNumberField = cardNumberField;
            this.cardTypeField = cardTypeField;
            this.paymentTokenField = paymentTokenField;
            // The parameter is spelled customerPaymentTokenidField but stored in
            // customerPaymentTokenIDField. Json.NET matches constructor parameters to JSON keys
            // without regard to case.
            this.customerPaymentTokenIDField = customerPaymentTokenidField;
            this.idField = idField;
            this.cardIsActiveField = cardIsActiveField;
            this.paymentProviderField = paymentProviderField;
            this.providerTypeField = providerTypeField;
        }
        public string cardExpiryField { get; set; }
        public string cardNumberField { get; set; }
        public string cardTypeField { get; set; }
        public string paymentTokenField { get; set; }
        public int customerPaymentTokenIDField { get; set; }
        public string idField { get; set; }
        /// <summary>
        /// cardCvvField is not a constructor parameter, so it starts null and is set only through
        /// its public setter.
        /// </summary>
        public string cardCvvField { get; set; }
        public bool cardIsActiveField { get; set; }
        public string paymentProviderField { get; set; }
        public int providerTypeField { get; set; }

        /// <summary>
        /// Compares cardTypeField with exact, case-sensitive strings. Any other value, including
        /// null or "Visa" in mixed case, yields ico_defaultcard.
        /// </summary>
        public string GetImageIconForCardType()
        {
            if (cardTypeField == "VISA") { return "ico_visa"; }
            // Both spellings of the Mastercard type map to the same icon.
            if (cardTypeField == "Master Card" || cardTypeField == "MASTER") { return "ico_mastercard"; }
            if (cardTypeField == "Visa Electron") { return "ico_visaelectron"; }
            if (cardTypeField == "wallet_pay") { return "ico_apple_pay"; }

            return "ico_defaultcard";
        }

        public string GetExpiryDate()
        {
            try
            {
                if (cardExpiryField != null && cardExpiryField != "")
                {
                    var mm = cardExpiryField.Split('-')[0];
                    var yyyy = cardExpiryField.Split('-')[1];

                    // For "08-2025" the split gives mm "08" and yyyy "2025", and keeping the last
                    // two year digits returns "08/25".
                    return mm + "/" + yyyy.Substring(yyyy.Length - 2);
                }
                else
                {
                    return "05/21";
                }
            }
            catch (Exception)
            {
                // Any parse failure returns the stored string unchanged. Examples are "0825" with
                // no dash (index 1 is missing) or a one-character year.
                return cardExpiryField;
            }
        }

        /// <summary>
        /// Only an empty string short-circuits to false. A null field reaches int.Parse(null),
        /// which throws. Short or non-numeric strings also throw, because no catch wraps these
        /// parses.
        /// </summary>
        public bool isCardExpired()
        {
            if (cardExpiryField == "")
            {
                return false;
            }

            // For "08-2025", the last four characters give year 2025 and the first two give month
            // 8.
            var expYear = int.Parse(cardExpiryField?.Substring(cardExpiryField.Length - 4));
            var expMonth = int.Parse(cardExpiryField.Substring(0, 2));
            var currentDate = DateTime.Now;

            // A card counts as expired only after its month ends. For 08-2025 it is expired in
            // September 2025 (9 > 8) but not in August 2025. DateTime.Now uses the device's local
            // clock.
            if (currentDate.Year > expYear || (currentDate.Year == expYear && currentDate.Month > expMonth))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
