/*
 * Holds a user id, a source account and phone, a target phone, a point count and an otp for a
 * points transfer. The properties have camelCase names, so default serialization uses those names
 * as keys unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Selfcare.BL.Models
{
    public class TransferPoints
    {
        public int userId { get; set; }
        public string fromAccountNumber { get; set; }
        public string fromPhoneNumber { get; set; }
        public string toPhoneNumber { get; set; }
        /// <summary>
        /// The count is an int taken as given, so zero or negative values pass through unchanged.
        /// </summary>
        public int noOfPoints { get; set; }
        public string otp { get; set; }

        public TransferPoints ( int userId, string fromAccountNumber, string fromPhoneNumber, string toPhoneNumber, int noOfPoints, string otp )
        {
            this.userId = userId;
            this.fromAccountNumber = fromAccountNumber;
            this.fromPhoneNumber = fromPhoneNumber;
            this.toPhoneNumber = toPhoneNumber;
            this.noOfPoints = noOfPoints;
            this.otp = otp;
        }
    }
}
