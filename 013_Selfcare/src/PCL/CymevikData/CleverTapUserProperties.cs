/*
 * A bag of user profile values: gender, email, name, dob, ID and payment dates, login date,
 * barring and ID-expiry flags, credit figures, and registration, user type and customer id. The
 * parameterless constructor leaves every property at its default. The other constructor sets
 * fourteen of them.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData
{
    public class CleverTapUserProperties
    {
        public CleverTapUserProperties()
        {
        }

        public string genderID { set; get; }
        public string emailId { set; get; }
        public string userName { set; get; }
        /// <summary>
        /// Dates are carried as long numbers rather than DateTime; this class does no conversion,
        /// so callers must agree on the unit.
        /// </summary>
        public long dob { set; get; }
        public long idExpiryDate { set; get; }
        public long lastLoggedInDate { set; get; }
        public long paymentDueDate { set; get; }
        public bool idExpired { set; get; }
        public bool isBarred { set; get; }
        public double creditLimit { set; get; }
        public double creditAndOutstanding { set; get; }
        public string registrationStatus { set; get; }
        public string userType { set; get; }
        public string customerID { set; get; }
        /// <summary>
        /// isVIPCustomer and IsEmailVerified are not constructor parameters, so they stay false
        /// unless they are set after construction.
        /// </summary>
        public bool isVIPCustomer { get; set; }

        public bool IsEmailVerified { get; set; }

        public CleverTapUserProperties(string genderID, string emailId, string userName, long dob, long idExpiryDate, long lastLoggedInDate, long paymentDueDate,
            bool idExpired, bool isBarred, double creditLimit, double creditAndOutstanding, string registrationStatus, string userType, string customerID)
        {
            this.genderID = genderID;
            this.emailId = emailId;
            this.userName = userName;
            this.dob = dob;
            this.idExpiryDate = idExpiryDate;
            this.lastLoggedInDate = lastLoggedInDate;
            this.paymentDueDate = paymentDueDate;
            this.idExpired = idExpired;
            this.isBarred = isBarred;
            this.creditLimit = creditLimit;
            this.creditAndOutstanding = creditAndOutstanding;
            this.registrationStatus = registrationStatus;
            this.userType = userType;
            this.customerID = customerID;


        }
    }
}
