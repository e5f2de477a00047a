/*
 * Plain classes with public lower-case fields that flatten a business-layer User and its
 * Subscription into one nested credentials object. TelcoCookieCredentials copies profile fields
 * directly and builds its subscription and user-info parts from the same User. Enum-typed values
 * are converted to their names with ToString.
 */
using System;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Newtonsoft.Json;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL;

namespace Selfcare.BL.EntityManager
{
    public class TelcoCookieCredentials
    {
        public TelcoUserInfo userInfo;
        public TelcoUserPrimarySubscription primarySubscription;
        public string userProfileImage;
        public string civilID;
        public string registrationStatus;

        /// <summary>
        /// Leaves every field at its default so the object can be filled in field by field.
        /// </summary>
        public TelcoCookieCredentials()
        {
        }

        /// <summary>
        /// user.Subscription must be non-null, because the subscription constructor reads its
        /// members straight away.
        /// </summary>
        public TelcoCookieCredentials(Selfcare.BL.Models.User user)
        {
            this.userProfileImage = user.ProfilePhotoURI;
            this.civilID = user.CivilId;
            this.registrationStatus = user.RegistrationStatus;
            this.primarySubscription = new TelcoUserPrimarySubscription(user.Subscription);
            this.userInfo = new TelcoUserInfo(user);
            
        }

    }
    public class TelcoUserPrimarySubscription
    {
        public int accessType;
        public string accountNo;
        public string categoryType;
        public string msisdn;
        public string productFamily;
        public int registeredSubscriptionID;
        public string serviceID;
        public string subscriptionType;
        public bool isFTTH;

        public TelcoUserPrimarySubscription()
        {
        }

        /// <summary>
        /// categoryType, productFamily and subscriptionType hold the ToString text of the source
        /// values, not the values themselves.
        /// </summary>
        public TelcoUserPrimarySubscription(Selfcare.BL.Models.Subscription subs)
        {
            this.accessType = subs.AccessType;
            this.accountNo = subs.AccountNo;
            this.categoryType = subs.CategoryType.ToString();
            this.msisdn = subs.Msisdn;
            this.productFamily = subs.ProductFamily.ToString();
            this.registeredSubscriptionID = subs.RegisteredSubscriptionID;
            this.serviceID = subs.ServiceId;
            this.subscriptionType = subs.SubscriptionType.ToString();
            this.isFTTH = subs.isFTTH;
        }
    }

    public class TelcoUserInfo
    {
        public string emailId;
        public string lastLoggedInDate;
        public string secQAnswer;
        public string securityNumber;
        public int securityQuestionId;
        public long userID;
        public string userName;
        public string userType;

        public TelcoUserInfo()
        {
        }

        /// <summary>
        /// The security answer, security number and question id are never copied from the user.
        /// They are always set to null, null and 0.
        /// </summary>
        public TelcoUserInfo(Selfcare.BL.Models.User user)
        {
            this.emailId = user.Email;
            this.lastLoggedInDate = user.LastLoggedInDate;
            this.secQAnswer = null;
            this.securityNumber = null;
            this.securityQuestionId = 0;
            this.userID = user.Id;
            this.userName = user.UserName;
            this.userType = user.Type.ToString();
        }

    }

}
