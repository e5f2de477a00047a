/*
 * Carries login credentials and mode, and picks which secret serves as the password. The login
 * type is kept as its enum name and mapped back by loginTypeEnum, while localLoginType, marked
 * JsonIgnore, decides whether Password returns the password or the social community security code.
 * Every constructor overload funnels into the six-argument one, which also copies
 * OnBoardingDataManager.Instance.SelectedNumber into MsisdnForMigration for STANDARD logins when
 * Globals.IsInTheOnboarding and IsOoMigration are both true.
 */
using System;
using Selfcare.BL.Enum;

namespace Selfcare.BL.Models
{
    using Newtonsoft.Json;
    using Selfcare.BL.Models.Utils;
    using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
    using Selfcare.Utils;

    public class LoginRequest : IUserRegistrationModel
    {
        public string userName { get; private set; }
        public string password { get; private set; }
        public string socialComminitySecurityCode { get; private set; }
        public string loginType { get; private set; }
        [JsonIgnore]
        public LoginTypeDetail localLoginType { get; private set; }
        [JsonIgnore]
        public LoginType loginTypeEnum
        {
            get
            {
                // Reverses the ToString done in the constructor; any string other than the two
                // named cases, including null, maps to STANDARD.
                switch (this.loginType)
                {
                    case "SOCIAL_COMMUNITY":
                        return LoginType.SOCIAL_COMMUNITY;
                    case "HEADER_ENRICHMENT":
                        return LoginType.HEADER_ENRICHMENT;
                    default:
                        return LoginType.STANDARD;
                }
            }
        }

        [JsonIgnore]
        public bool keepMeLoggedIn { get; private set; }
        public string lastModifiedDate { get; set; }
        [JsonProperty("msisdnMigration")]
        public string MsisdnForMigration { get; set; }

        [JsonIgnore]
        public string UserName
        {
            get
            {
                return this.userName;
            }
        }
        [JsonIgnore]
        public string Password
        {
            get
            {
                // Only LoginTypeDetail.Standard uses password; every other detail type returns the
                // social community security code instead.
                if (this.localLoginType == LoginTypeDetail.Standard)
                    return this.password;
                else
                    return this.socialComminitySecurityCode;
            }
        }

        [JsonIgnore]
        public string LastModified
        {
            get => lastModifiedDate;
            set
            {
                // Null becomes an empty string, so LastModified does not hand back null after a
                // write through it; the public lastModifiedDate setter bypasses this.
                if (value != null)
                    lastModifiedDate = value;
                else
                    lastModifiedDate = string.Empty;
            }
        }

        /// <summary>
        /// Token-only overload: keepMeLoggedIn is forced true and userName and password are null.
        /// </summary>
        public LoginRequest(LoginType loginType, Selfcare.BL.Enum.LoginTypeDetail localLoginType, string securityToken) : this(loginType, localLoginType, true, null, null, securityToken) { }
        /// <summary>
        /// Passes empty strings, not nulls, for userName, password and the security code.
        /// </summary>
        public LoginRequest(LoginType loginType, Selfcare.BL.Enum.LoginTypeDetail localLoginType, bool keepMeLoggedIn) : this(loginType, localLoginType, keepMeLoggedIn, "", "", "") { }
        public LoginRequest(LoginType loginType, Selfcare.BL.Enum.LoginTypeDetail localLoginType, bool keepMeLoggedIn, string securityToken) : this(loginType, localLoginType, keepMeLoggedIn, null, null, securityToken) { }
        public LoginRequest(LoginType loginType, Selfcare.BL.Enum.LoginTypeDetail localLoginType, bool keepMeLoggedIn, string userName, string password) : this(loginType, localLoginType, keepMeLoggedIn, userName, password, "") { }

        public LoginRequest(LoginType loginType, Selfcare.BL.Enum.LoginTypeDetail localLoginType, bool keepMeLoggedIn, string userName, string password, string socialComminitySecurityCode)
        {
            this.keepMeLoggedIn = keepMeLoggedIn;
            this.loginType = loginType.ToString();
            this.localLoginType = localLoginType;

            this.userName = userName;
            this.password = password;
            this.socialComminitySecurityCode = socialComminitySecurityCode;

            // Runs after the credential fields are set; when the conditions fail,
            // MsisdnForMigration stays null unless assigned through its public setter.
            if (Globals.IsInTheOnboarding)
            {
                if (OnBoardingDataManager.Instance.IsOoMigration && loginType == LoginType.STANDARD)
                {
                    MsisdnForMigration = OnBoardingDataManager.Instance.SelectedNumber;
                }
            }
        }
    }
}
