/*
 * Holds the values returned for one SIM lookup: imsi, msisdnNo, two pin values, two puk values,
 * sim, subscriptionId and vanity. All setters are private, so values come only from the
 * nine-parameter constructor. Json.NET can use that constructor because it is the type's only one.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class EnquirePUKResponse
    {
        public string imsi { get; private set; }
        public string msisdnNo { get; private set; }
        public string pin1 { get; private set; }
        public string pin2 { get; private set; }
        public string puk1 { get; private set; }
        public string puk2 { get; private set; }
        public string sim { get; private set; }
        /// <summary>
        /// subscriptionId is an int, so a JSON number outside Int32 range fails deserialization.
        /// </summary>
        public int subscriptionId { get; private set; }
        public string vanity { get; private set; }

        public EnquirePUKResponse(
            string imsi,
            string msisdnNo,
            string pin1,
            string pin2,
            string puk1,
            string puk2,
            string sim,
            int subscriptionId,
            string vanity)
        {
            this.imsi = imsi;
            this.msisdnNo = msisdnNo;
            this.pin1 = pin1;
            this.pin2 = pin2;
            this.puk1 = puk1;
            this.puk2 = puk2;
            this.sim = sim;
            this.subscriptionId = subscriptionId;
            this.vanity = vanity;
        }
    }
}
