/*
 * Holds donor and acceptor numbers, an amount as a string, a PIN and an OTP for a local credit
 * transfer; JsonConstructor makes Newtonsoft.Json rebuild it through the constructor because every
 * setter is private.
 */
using Newtonsoft.Json;

namespace Selfcare.BL.Models
{
    public class LocalCreditTransferRequest
    {
        public string donor { get; private set; }
        public string acceptor { get; private set; }
        public string amount { get; private set; }
        public string pin { get; private set; }
        public string otp { get; private set; }

        [JsonConstructor]
        public LocalCreditTransferRequest(string donor, string acceptor, string amount, string pin, string otp)
        {
            this.donor = donor;
            this.acceptor = acceptor;
            this.amount = amount;
            this.pin = pin;
            this.otp = otp;
        }
    }
}
