/*
 * Holds a saved payment card: expiry, number, type, payment token, two ids and an optional CVV.
 * Helper methods map the card type to an icon name, format the expiry for display, and test
 * whether the card has expired. Json.NET uses the marked constructor, which has no CVV parameter.
 * A cardCvvField key in the JSON is still set afterwards through the public setter.
 */
using System;
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class PaymentTokenData
    {
        public string cardExpiryField { get; set; }
        public string cardNumberField { get; set; }
        public string cardTypeField { get; set; }
        public string paymentTokenField { get; set; }
        public int customerPaymentTokenIDField { get; set; }
        public string idField { get; set; }
        public string cardCvvField { get; set; }

        /// <summary>
        /// Json.NET matches parameter names without regard to case, so the JSON key
        /// customerPaymentTokenIDField feeds customerPaymentTokenidField.
        /// </summary>
        [JsonConstructor]
        public PaymentTokenData(string cardExpiryField, string cardNumberField, string cardTypeField, string paymentTokenField, int customerPaymentTokenidField, string idField)
        {
            this.cardExpiryField = cardExpiryField;
            this.cardNumberField = cardNumberField;
            this.cardTypeField = cardTypeField;
            this.paymentTokenField = paymentTokenField;
            this.customerPaymentTokenIDField = customerPaymentTokenidField;
            this.idField = idField;
        }

        /// <summary>
        /// Runs the JSON constructor first and then sets the CVV, so both constructors fill the
        /// shared fields in the same way.
        /// </summary>
        public PaymentTokenData(string cardExpiryField, string cardNumberField, string cardTypeField, string cardCvvField,
                                string paymentTokenField, int customerPaymentTokenidField, string idField): this(cardExpiryField, cardNumberField, cardTypeField, paymentTokenField, customerPaymentTokenidField, idField)
        {
            this.cardCvvField = cardCvvField;
        }

        /// <summary>
        /// Uses exact, case-sensitive comparisons. "Master Card" and "MASTER" both give
        /// ico_mastercard, and any other text, including null, gives ico_defaultcard.
        /// </summary>
        public string GetImageIconForCardType()
        {
            if (cardTypeField == "VISA")
            {
                return "ico_visa";
            }
            else if (cardTypeField == "Master Card" || cardTypeField == "MASTER")
            {
                return "ico_mastercard";
            }
            else if (cardTypeField == "Visa Electron")
            {
                return "ico_visaelectron";
            }
            else if (cardTypeField == "wallet_pay")
            {
                return "ico_apple_pay";
            }
            else
                return "ico_defaultcard";
        }

        /// <summary>
        /// Expects "month-year" text. It keeps the part before '-' and cuts the part after it to
        /// its last two characters, so a four-digit year prints as two digits after a slash. With
        /// no '-' or a one-character year the exception is caught and the raw value is returned.
        /// </summary>
        public string GetExpiryDate()
        {
            try
            {
                if (cardExpiryField != null && cardExpiryField != "")
                {
                    var month = cardExpiryField.Split('-')[0];
                    var year = cardExpiryField.Split('-')[1];
                    return month + "/" + year.Substring(year.Length - 2);
                }
                else
                    return "05/21";

            }
            catch (Exception)
            {
                return cardExpiryField;
            }
        }

        /// <summary>
        /// Reads the month from the first two characters and the year from the last four, and
        /// treats an empty string as not expired. Within the expiry year, a card with month 7
        /// counts as expired only from month 8, so it stays valid through its stated month.
        /// </summary>
        public bool isCardExpired()
        {
            if (cardExpiryField == "")
                return false;

            DateTime current = DateTime.Now;
            int year = int.Parse(cardExpiryField?.Substring(cardExpiryField.Length - 4));
            int month = int.Parse(cardExpiryField.Substring(0, 2));
            return (current.Year > year || (current.Year == year && current.Month > month));
        }
    }
}
