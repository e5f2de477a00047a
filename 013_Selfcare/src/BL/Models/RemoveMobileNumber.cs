/*
 * Request removing numbers from a user; each number is wrapped in a Msisdns object holding one
 * Msisdn property rather than listed as a bare string.
 */
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public class RemoveMobileNumber
    {
        public string userId { get; set; }

        public List<Msisdns> msisdns { get; set; }

        public RemoveMobileNumber(string userId, List<Msisdns> msisdns)
        {
            this.userId = userId;
            this.msisdns = msisdns;
        }
    }

    public class Msisdns
    {
        public string Msisdn { get; set; }

        public Msisdns(string Msisdn) { this.Msisdn = Msisdn; }
    }
}
