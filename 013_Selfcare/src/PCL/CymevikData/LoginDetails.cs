/*
 * Shapes for login data. MatrixAutoCredentialResponse pairs a security token with a registration
 * result and user info. LoginDetails holds a civil ID, no-access page and template account lists,
 * privileges and a primary subscription. Both use the same MatrixUserInfo type, so one user shape
 * serves both responses.
 */
using System.Collections.Generic;

namespace Selfcare.PCL.CymevikData
{
    public class MatrixAutoCredentialResponse
    {
        public string securityToken { get; set; }
        public MatrixUserRegistrationResult userRegistrationResult { get; set; }
        public MatrixUserInfo userInfo { get; set; }
    }

    public class MatrixUserRegistrationResult
    {
        public int registeredSubscriptionID { get; set; }
        public string registrationStatus { get; set; }
        /// <summary>
        /// Typed object, so a JSON string, number or null all deserialize; check the runtime type
        /// before using it.
        /// </summary>
        public object secretCode { get; set; }
        public int userID { get; set; }
    }

    public class MatrixUserInfo
    {
        public string emailId { get; set; }
        /// <summary>
        /// A long, the same type CleverTapUserProperties uses for its lastLoggedInDate.
        /// </summary>
        public long lastLoggedInDate { get; set; }
        public object secQAnswer { get; set; }
        public object securityNumber { get; set; }
        public int securityQuestionId { get; set; }
        public int userID { get; set; }
        public string userName { get; set; }
        public string userType { get; set; }
    }

    public class MatrixPrimarySubscription
    {
        public int accessType { get; set; }
        public string accountNo { get; set; }
        public string categoryType { get; set; }
        public string msisdn { get; set; }
        public string productFamilyID { get; set; }
        public int registeredSubscriptionID { get; set; }
        public object serviceID { get; set; }
        public string subscriptionType { get; set; }
    }

    public class MatrixPrivilege
    {
        public int privilegeID { get; set; }
    }

    public class LoginDetails
    {
        public string civilID { get; set; }
        /// <summary>
        /// The lists have no initializers, so they stay null when the JSON omits them; check before
        /// iterating.
        /// </summary>
        public List<string> noAccessPages { get; set; }
        public MatrixPrimarySubscription primarySubscription { get; set; }
        public List<MatrixPrivilege> privileges { get; set; }
        public string registrationStatus { get; set; }
        public List<string> templateAccounts { get; set; }
        public MatrixUserInfo userInfo { get; set; }
    }


}
