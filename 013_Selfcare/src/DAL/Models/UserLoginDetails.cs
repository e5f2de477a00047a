/*
 * Account data received at login: the user's identity, civil ID, registration status, primary
 * subscription and linked template accounts. It also lists the pages the user may not open and the
 * privileges the user holds. Nested classes model each list entry and the user's personal details.
 * Almost every value is set once through a constructor and is read-only afterwards; only the
 * alternate number and the names can change later.
 */
using System.Collections.Generic;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
	public class UserLoginDetails
	{
	    /// <summary>
	    /// One page blocked for a given user type, identified by its id and page name.
	    /// </summary>
	    public class NoAccessPage
	    {
	        public int Id { get; private set; }
	        public string PageName { get; private set; }
	        public int UserTypeId { get; private set; }

	        public NoAccessPage(int id, string pageName, int usetTypeId)
	        {
	            Id = id;
	            PageName = pageName;
	            UserTypeId = usetTypeId;
	        }
	    }


	    /// <summary>
	    /// Wraps a single privilege id granted to the user.
	    /// </summary>
	    public class Privilege
	    {
	        public int PrivilegeID { get; private set; }

	        public Privilege(int privilegeID)
	        {
	            PrivilegeID = privilegeID;
	        }
	    }


        /// <summary>
        /// A template account linked to the user, identified by id and name.
        /// </summary>
        public class TemplateAccount
	    {
	        public int Id { get; private set; }
	        public string Name { get; private set; }

	        public TemplateAccount(int id, string name)
	        {
	            Id = id;
	            Name = name;
	        }
	    }


        /// <summary>
        /// Personal and security details of the logged-in user. The last logged-in date is kept as
        /// the string received, with no parsing.
        /// </summary>
        public class UserInfo
	    {
	        public string EmailId { get; private set; }
	        public string LastLoggedInDate { get; private set; }
	        public string SecQAnswer { get; private set; }
	        public string SecurityNumber { get; private set; }
	        public string SecurityQuestionId { get; private set; }
	        public UserType UserType { get; private set; }
	        public int UserId { get; private set; }
	        public string UserName { get; private set; }
	        /// <summary>
	        /// Unlike the fields above, these three have public setters and can be changed after
	        /// construction.
	        /// </summary>
	        public string AlternateNumber { get; set; }
	        public string FirstName { get; set; }
	        public string LastName { get; set; }

	        public UserInfo(string emailId, string lastLoggedInDate, string secQAnswer, string securityNumber, string securityQuestionId, UserType userType, int userID, string userName, string alternateNumber, string firstName, string lastName)
	        {
	            EmailId = emailId;
	            LastLoggedInDate = lastLoggedInDate;
	            SecQAnswer = secQAnswer;
	            SecurityNumber = securityNumber;
	            SecurityQuestionId = securityQuestionId;
	            UserType = userType;
	            UserId = userID;
	            UserName = userName;
                AlternateNumber = alternateNumber;
                FirstName = firstName;
                LastName = lastName;
	        }
	    }

	    /// <summary>
	    /// A null image in JSON is skipped, which leaves this property unset.
	    /// </summary>
	    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ImageOjbect UserProfileImage { get; private set; }
	    [JsonProperty("civilId")]
	    public string CivilId { get; private set; }
	    [JsonProperty("registrationStatus")]
	    public RegistrationStatus RegistrationStatus { get; private set; }
	    /// <summary>
	    /// Each list is stored as received; a response without the key leaves the list null rather
	    /// than empty.
	    /// </summary>
	    [JsonProperty("noAccessPages")]
	    public List<NoAccessPage> NoAccessPages { get; private set; }
	    [JsonProperty("privileges")]
	    public List<Privilege> Privileges { get; private set; }
	    [JsonProperty("primarySubscription")]
	    public Subscription PrimarySubscription { get; private set; }
	    [JsonProperty("templateAccounts")]
	    public List<TemplateAccount> TemplateAccounts { get; private set; }
	    /// <summary>
	    /// The JSON key userInfo maps onto _UserInfo, whose name differs from the nested UserInfo
	    /// class.
	    /// </summary>
	    [JsonProperty("userInfo")]
	    public UserInfo _UserInfo { get; private set; }

	    /// <summary>
	    /// There is no JsonConstructor attribute, but as the only public constructor Newtonsoft
	    /// uses this one. It matches parameters to keys ignoring case, so civilID reads the civilId
	    /// key.
	    /// </summary>
	    public UserLoginDetails(ImageOjbect userProfileImage, string civilID, RegistrationStatus registrationStatus, List<NoAccessPage> noAccessPages, List<Privilege> privileges, Subscription primarySubscription, List<TemplateAccount> templateAccounts, UserInfo userInfo)
	    {
	        UserProfileImage = userProfileImage;
	        CivilId = civilID;
	        RegistrationStatus = registrationStatus;
	        NoAccessPages = noAccessPages;
	        Privileges = privileges;
	        PrimarySubscription = primarySubscription;
	        TemplateAccounts = templateAccounts;
	        _UserInfo = userInfo;
	    }
     
	}
}
