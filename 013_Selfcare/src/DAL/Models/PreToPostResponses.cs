/*
 * Replies for moving a line from prepaid to postpaid. The validation reply holds barred and
 * payment-required flags, the payable amount as text, a status message, a civil id and an optional
 * order id. The migration reply holds a success flag and a message.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class PreToPostValidateUserResponse
    {
        public bool validationStatus { get; set; }
        public bool barredStatus { get; set; }
        public bool requirePayment { get; set; }
        public string requiredPayableAmount { get; set; }
        public string statusMessage { get; set; }
        public string civilId { get; set; }
        [JsonProperty("orderId", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderId { get; set; }

        /// <summary>
        /// orderId defaults to an empty string when a caller leaves it out.
        /// </summary>
        public PreToPostValidateUserResponse(bool validationStatus, bool barredStatus, bool requirePayment, string requiredPayableAmount, string statusMessage, string civilId, string orderId = "")
        {
            this.validationStatus = validationStatus;
            this.barredStatus = barredStatus;
            this.requirePayment = requirePayment;
            this.requiredPayableAmount = requiredPayableAmount;
            this.statusMessage = statusMessage;
            this.civilId = civilId;
            this.OrderId = orderId;
        }
    }

    /// <summary>
    /// The setters are private, so the constructor is the only way to fill this object, for
    /// Json.NET as well.
    /// </summary>
    public class PreToPostMigrationResponse
    {
        public bool success { get; private set; }
        public string message { get; private set; }

        public PreToPostMigrationResponse(bool success, string message)
        {
            this.success = success;
            this.message = message;
        }
    }
}
