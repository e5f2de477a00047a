/*
 * Holds the result of a login: a response code and message, a security token, login and profile
 * details, registered numbers, points balances and redemptions, elite status, a service class id,
 * interface and modification markers, VAT strings and an optional digital status. Json.NET builds
 * it through the marked constructor, which copies each argument onto a property.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models.Utils;
using Selfcare.PCL.B2B.BL.Enums;
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    /// <summary>
    /// Login response.
    /// </summary>
    public class LoginResponse
    {
        /// <summary>
        /// The three VAT strings are kept exactly as received; nothing here parses or joins them.
        /// </summary>
        public string vatInfoStr { get; private set; }
        public string vatInfo1Str { get; private set; }
        public string vatInfo2Str { get; private set; }

        public int responseCode { get; private set; }

        public string responseMessage { get; private set; }

        public string securityToken { get; private set; }

        public UserLoginDetails userLoginDetails { get;  private set; }

        /// <summary>
        /// This is the only member with a public setter, so it can be replaced after construction.
        /// </summary>
        public UserProfileResponse profileDetails { get; set; }

        public List<UserRegisteredNumber> registeredNumbers { get; private set; }

        public List<PointsBalance> pointsBalance { get; private set; }

        public List<RedeemPoints> redeemedPoints { get; private set; }

        public bool loginSuccessful { get; private set; }

        public EliteSubscriptionStatus eliteDetails { get; private set; }

        public int primarySubscriptionServiceClassId { get; private set; }

        public string uiFrp { get; private set; }

        public string lastModified { get; private set; }
        public string sideMenuModifiedDate { get; private set; }

        /// <summary>
        /// Being nullable, it stays null when the response omits it, instead of taking the enum's
        /// first member.
        /// </summary>
        public DigitalStatus? digitalStatus { get; private set; }

        /// <summary>
        /// Json.NET matches parameters to JSON property names without regard to case, which is how
        /// the uifrp parameter fills uiFrp; a property missing from the JSON arrives as null, 0 or
        /// false.
        /// </summary>
        [JsonConstructor]
        public LoginResponse(int responseCode, string responseMessage, string securityToken, UserLoginDetails userLoginDetails, UserProfileResponse profileDetails, List<UserRegisteredNumber> registeredNumbers, List<PointsBalance> pointsBalance, List<RedeemPoints> redeemedPoints, bool loginSuccessful, EliteSubscriptionStatus eliteDetails, int primarySubscriptionServiceClassId, DigitalStatus? digitalStatus, string uifrp, string lastModified, string sideMenuModifiedDate, string vatInfoStr, string vatInfo1Str, string vatInfo2Str)
        {
            this.responseCode = responseCode;
            this.responseMessage = responseMessage;
            this.securityToken = securityToken;
            this.userLoginDetails = userLoginDetails;
            this.profileDetails = profileDetails;
            this.registeredNumbers = registeredNumbers;
            this.eliteDetails = eliteDetails;
            this.pointsBalance = pointsBalance;
            this.redeemedPoints = redeemedPoints;
            this.loginSuccessful = loginSuccessful;
            this.primarySubscriptionServiceClassId = primarySubscriptionServiceClassId;
            this.uiFrp = uifrp;
            this.lastModified = lastModified;
            this.sideMenuModifiedDate = sideMenuModifiedDate;
            this.vatInfoStr = vatInfoStr;
            this.vatInfo1Str = vatInfo1Str;
            this.vatInfo2Str = vatInfo2Str;
            this.digitalStatus = digitalStatus;
        }
    }
}
