/*
 * Pairs an msisdn with a card number; the lowercase property names serve directly as the
 * serialized field names.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class ValidateCardRequest
    {
        public string msisdn { get; set; }
        public string cardNumber { get; set; }
        public ValidateCardRequest(string msisdn, string cardNumber)
        {
            this.msisdn = msisdn;
            this.cardNumber = cardNumber;
        }
    }
}
