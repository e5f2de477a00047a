/*
 * Holds a user id and an msisdn behind private setters.
 */
namespace Selfcare.BL.Models
{
    public class ValidateOTPAccessRequest
    {
        public string msisdn { get; private set; }
        public string userId { get; private set; }

        /// <summary>
        /// Arguments come user id first, then msisdn, the reverse of the property order.
        /// </summary>
        public ValidateOTPAccessRequest(string _userId,
                                       string _msisdn)
        {
            msisdn = _msisdn;
            userId = _userId;
        }
        /// <summary>
        /// Leaves both values null.
        /// </summary>
        public ValidateOTPAccessRequest()
        {

        }
    }
}
