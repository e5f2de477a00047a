/*
 * Wraps account and session endpoints as thin async calls over the base broker's HTTP helpers:
 * login, registration, password and username recovery, secret codes, header enrichment, OTP
 * checks, logout and the side menu. Each method appends a fixed path to EntityRelativeUrl, which
 * is empty here, sends the request model as JSON and returns the deserialized body. Most methods
 * let errors from the base helpers reach the caller. PerformCheckQuickLogin and SignOut instead
 * catch every exception. PerformCheckQuickLogin is also the one call here that issues a GET
 * against a plain HTTP base URL rather than a POST or PUT.
 */
using System;
using System.Threading.Tasks;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using System.Collections.Generic;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL;

namespace Selfcare.DAL.Brokerage
{
    public class LoginBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.User;

        protected override string EntityRelativeUrl => "";

        public async Task<UserLoginResponse> SimpleLogin(LoginRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/login";

            return await PostWithJSON<LoginRequest, UserLoginResponse>(relativeUrl, model);
        }

        /// <summary>
        /// The optional msisdn is passed unchanged to the base helper as a named argument. When the
        /// caller omits it, an empty string is sent instead.
        /// </summary>
        public async Task<LoginResponse> Login(LoginRequest model, string msisdn = "")
        {
            string relativeUrl = EntityRelativeUrl + "user/account/loginWithDataNew";

            return await PostWithJSON<LoginRequest, LoginResponse>(relativeUrl, model, msisdn: msisdn);
        }

        public async Task<ResetPasswordResponse> PerformForgotPassword(ResetPassword model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/resetPassword";

            return await PostWithJSON<ResetPassword, ResetPasswordResponse>(relativeUrl, model);
        }

        public async Task<ForgotUsernameResponse> PerformForgotUsername(ForgotUsername model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/forgotUserName";

            return await PostWithJSON<ForgotUsername, ForgotUsernameResponse>(relativeUrl, model);
        }

        public async Task<VerifyUserNameAndPasswordResponse> PerformVerifyUsernameAndPassword(VerifyUserNameAndPassword model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/verifyUserNameAndPassword";

            return await PostWithJSON<VerifyUserNameAndPassword, VerifyUserNameAndPasswordResponse>(relativeUrl, model);
        }

        /// <summary>
        /// The response body is deserialized directly as a bool, so the caller gets only a yes/no
        /// result and no response object.
        /// </summary>
        public async Task<bool> PerformChangePassword(ChangePassword model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/changePassword";

            return await PostWithJSON<ChangePassword, bool>(relativeUrl, model);
        }

        public async Task<bool> PerformVerifySecretCode(VerifySecretCode model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/verifySecretCode";
            
            return await PostWithJSON<VerifySecretCode, bool>(relativeUrl, model);
        }

        public async Task<ResendSecretCodeResponse> PerformResendSecretCode(ResendSecretCode model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/resendSecretCode";
            return await PostWithJSON<ResendSecretCode, ResendSecretCodeResponse>(relativeUrl, model);
        }

        /// <summary>
        /// Both registration routes return the same UserLoginResponse type as SimpleLogin, so a
        /// registered user can be handled like a freshly logged-in one.
        /// </summary>
        public async Task<UserLoginResponse> PerformUserRegistration(UserRegistration model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/register";

            return await PostWithJSON<UserRegistration, UserLoginResponse>(relativeUrl, model);
        }

        public async Task<UserLoginResponse> PerformUserRegistrationBySocialCommunity(UserRegistrationBySocialCommunity model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/register/social";

            return await PostWithJSON<UserRegistrationBySocialCommunity, UserLoginResponse>(relativeUrl, model);
        }

        public async Task<IsHeaderEnrichmentEnabledResponse> IsHeaderEnrichmentEnabled(IsHeaderEnrichmentEnabled model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/isHeaderEnrichmentEnabled";

            return await PostWithJSON<IsHeaderEnrichmentEnabled, IsHeaderEnrichmentEnabledResponse>(relativeUrl, model);
        }
        
        public async Task<UpdateUserProfileContactDetailResponse> PerformUpdateContactDetails(UpdateUserProfileContactDetail model)
        {
            string relativeUrl = EntityRelativeUrl + "update/contactdetails";

            return await PostWithJSON<UpdateUserProfileContactDetail, UpdateUserProfileContactDetailResponse>(relativeUrl, model);
        }

        /// <summary>
        /// Failures here never reach the caller as exceptions. Callers must check StatusCode on the
        /// returned object instead.
        /// </summary>
        public async Task<CheckQuickLoginResponse> PerformCheckQuickLogin()
        {
            var httpOverrideBaseURL = BaseURL.Replace("https", "http");
            string relativeUrl = EntityRelativeUrl + "check/quicklogin";
            try
            {
                return await GetFromJSON<CheckQuickLoginResponse>(relativeUrl, overrideURL: httpOverrideBaseURL);
            }
            catch
            {
                // Any exception, whether from the network or from deserialization, is turned into
                // a response whose StatusCode is BadRequest.
                return new CheckQuickLoginResponse() { StatusCode = System.Net.HttpStatusCode.BadRequest };
            }
        }

        public async Task<EnableDisableHeaderEnrichmentResponse> ToggleHeaderEnrichment(EnableDisableHeaderEnrichment model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/enableDisableHeaderEnrichment";

            return await PostWithJSON<EnableDisableHeaderEnrichment, EnableDisableHeaderEnrichmentResponse>(relativeUrl, model);
        }

        /// <summary>
        /// Unlike the other account calls, this one sends a PUT through PutFromJSON.
        /// </summary>
        public async Task<bool> ChangeUsername(ChangeUsernameRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/username";

            return await PutFromJSON<ChangeUsernameRequest, bool>(relativeUrl, model);
        }

		public async Task<bool> UpdateAlternatePhoneNumber(ChangeUSSDContactNumberRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "user/account/updateUSSDContactNumber";

            return await PostWithJSON<ChangeUSSDContactNumberRequest, bool>(relativeUrl, model);
        }

		/// <summary>
		/// This is the only call in this file that passes enableLogging: true. LoyaltyProgramBroker
		/// posts to the same otp/validate route without it.
		/// </summary>
		public async Task<bool> PerformIsValidOtpForQuickLogin(IsValidOtpRequest model)
		{
			string relativeUrl = EntityRelativeUrl + "otp/validate";

            return await PostWithJSON<IsValidOtpRequest, bool>(relativeUrl, model, enableLogging: true);
        }

        /// <summary>
        /// Logout is fire-and-forget from the caller's view: the response is read as a plain object
        /// and discarded. Every exception is swallowed, so the caller cannot tell whether the
        /// server received the logout.
        /// </summary>
        public async Task SignOut(int userId)
        {
            try
            {
                string relativeUrl = EntityRelativeUrl + "user/account/logout";
                await PostWithJSON<LogoutRequest, object>(relativeUrl, new LogoutRequest(userId));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts an empty object as the body and reads the response as a list of MenuItem.
        /// </summary>
        public async Task<List<MenuItem>> GetMenuItems()
        {
            string relativeUrl = EntityRelativeUrl + "sideMenuLists";

            return await PostListFromJSON<object, MenuItem>(relativeUrl, new object());
        }

    }
}
