/*
 * Holds the login credentials and identity of an existing user entering onboarding, together with
 * their balance, points and MSISDN.
 */
using Selfcare.BL.Models;

namespace Selfcare.Matrixx.DAL
{
    public class OnBoardingMigrateInfo
    {
        public string SsoToken { get; }

        public string LoginUserName { get; }

        public string LoginPassword { get; }

        public string LoginSocialCode { get; }

        public LoginType LoginType { get; }

        /// <summary>
        /// Balance, points and MSISDN have public setters and can be updated after construction.
        /// The constructor sets only the MSISDN, so balance and points start at 0.
        /// </summary>
        public double UserBalance { get; set; }

        public int UserPoints { get; set; }

        public string UserMsisdn { get; set; }

        public int UserId { get; }

        public OnBoardingMigrateInfo(string ssoToken, string userName, string password, string socialCode, LoginType type, string msisdn, int userId)
        {
            SsoToken = ssoToken;
            LoginUserName = userName;
            LoginPassword = password;
            LoginSocialCode = socialCode;
            LoginType = type;
            UserMsisdn = msisdn;
            UserId = userId;
        }
    }
}
