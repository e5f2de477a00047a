/*
 * Attempts an automatic login for the stored active user as soon as a handler is constructed, and
 * reports the outcome to an AutomaticLoginListener. The constructor screens out missing users,
 * guests and users without keep-me-logged-in, then builds a LoginRequest by the user's
 * LoginTypeDetail and gives LoginManager callbacks that point back into this class.
 * OnLoginSuccessful checks the response code and registration status, and may fetch menu items
 * before sending the user home. Failures reach the listener's OnLoginFailure with the reloaded
 * user's login type.
 */
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Legacy.BL.App.Menu;
using System.Collections.Generic;

namespace Selfcare.BL.App
{
    public class AutomaticLoginHandler
    {
        /// <summary>
        /// OnLoginNotPossible receives NoLocalUserData, KeepMeLoggedInIsOff or UserIsGuest;
        /// GoToHomeScreen receives LoginSuccessful and GoToLoginScreen receives
        /// RequiresUserFeedback.
        /// </summary>
        public enum LoginStatusReason
        {
            NoLocalUserData,
            KeepMeLoggedInIsOff,
            LoginSuccessful,
            UserIsGuest,
            RequiresUserFeedback
        }

        public interface AutomaticLoginListener
        {
            void OnLoginNotPossible(LoginStatusReason reason);
            void GoToHomeScreen(LoginTypeDetail loginType, LoginStatusReason reason);
            void GoToLoginScreen(LoginTypeDetail loginType, LoginStatusReason reason);
            void OnLoginFailure(LoginTypeDetail loginType, string description);
        }

        private AutomaticLoginListener listener;

        /// <summary>
        /// The login starts inside the constructor, so the listener must be ready for calls before
        /// construction returns; nativeHelper is only passed on to LoginManager.Login.
        /// </summary>
        public AutomaticLoginHandler(AutomaticLoginListener listener, IProfilePhotoNativeHelper nativeHelper)
        {
            this.listener = listener;
            if (UserManager.Instance.HasActiveUser)
            {
                LoginRequest loginModel;
                User activeUser = UserManager.Instance.ActiveUser;
                // A guest is rejected before KeepMeLoggedIn is read, so a guest with that flag set
                // still gets UserIsGuest.
                if (activeUser.IsGuest)
                {
                    this.listener.OnLoginNotPossible(LoginStatusReason.UserIsGuest);
                    return;
                }
                if (activeUser.KeepMeLoggedIn)
                {
                    switch (activeUser.LoginTypeDetail)
                    {
                        case LoginTypeDetail.Standard:
                            loginModel = new LoginRequest(Models.LoginType.STANDARD, activeUser.LoginTypeDetail, true, activeUser.UserName, activeUser.GetPassword());
                            LoginManager.Login(loginModel, new DAL.RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure), nativeHelper);
                            break;
                        // Header enrichment uses no stored credentials: CheckQuickLogin runs first
                        // and its response's Msisdn feeds the login call; if that check fails,
                        // Login is never called and the error goes straight to the listener.
                        case LoginTypeDetail.HeaderEnrichment:
                            LoginManager.CheckQuickLogin(new DAL.RequestHandler<CheckQuickLoginResponse>((CheckQuickLoginResponse response) =>
                            {
                                loginModel = new LoginRequest(Models.LoginType.HEADER_ENRICHMENT, activeUser.LoginTypeDetail, true);
                                LoginManager.Login(loginModel, response.Msisdn, new DAL.RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure), nativeHelper);
                            }, (RequestError error) =>
                            {
                                User userTemp = UserManager.Instance.ReloadActiveUser();
                                this.listener.OnLoginFailure(userTemp.LoginTypeDetail, error.Message);
                            }));
                            break;
                        // Any login type other than Standard and HeaderEnrichment is sent as a
                        // social-community login carrying the stored SocialLoginToken.
                        default:
                            loginModel = new LoginRequest(Models.LoginType.SOCIAL_COMMUNITY, activeUser.LoginTypeDetail, true, "", "", activeUser.SocialLoginToken);
                            LoginManager.Login(loginModel, new DAL.RequestHandler<LoginResponse>(OnLoginSuccessful, OnLoginFailure), nativeHelper);
                            break;
                    }
                }
                else
                {
                    this.listener.OnLoginNotPossible(LoginStatusReason.KeepMeLoggedInIsOff);
                }
            }
            else
            {
                this.listener.OnLoginNotPossible(LoginStatusReason.NoLocalUserData);
            }
        }


        /// <summary>
        /// If no active user exists when this runs, the listener is not called at all.
        /// </summary>
        private void OnLoginSuccessful(LoginResponse response)
        {
            if (UserManager.Instance.HasActiveUser)
            {
                User userTemp = UserManager.Instance.ReloadActiveUser();
                // A response code of 0 counts as success; any other code is reported with the
                // response's responseMessage.
                if (response.responseCode == 0)
                {
                    switch (response.userLoginDetails.RegistrationStatus)
                    {
                        case RegistrationStatus.COMPLETED:
                            // The menu is fetched again when the date read from the database is
                            // empty or differs from the active user's LastMenuUpdateDate;
                            // otherwise no fetch happens and the user goes straight home.
                            string existingMenuDate = MenuUtil.Instance.FetchDataFromDB();
                            if (existingMenuDate == "" || !existingMenuDate.Equals(UserManager.Instance.ActiveUser.LastMenuUpdateDate))
                            {
                                LoginManager.GetMenuItems(new DAL.RequestHandler<List<MenuItem>>(this.OnMenuItemGetSuccess, this.OnLoginFailure));
                            }
                            else
                            {
                                listener.GoToHomeScreen(userTemp.LoginTypeDetail, LoginStatusReason.LoginSuccessful);
                            }
                            break;
                        // Every registration status other than COMPLETED sends the user to the
                        // login screen with RequiresUserFeedback.
                        default:
                            listener.GoToLoginScreen(userTemp.LoginTypeDetail, LoginStatusReason.RequiresUserFeedback);
                            break;
                    }
                }
                else
                {
                    listener.OnLoginFailure(userTemp.LoginTypeDetail, response.responseMessage);
                }
            }
        }

        /// <summary>
        /// Reached only when a completed registration needed a fresh menu; the list is stored
        /// before the listener is told to go home.
        /// </summary>
        private void OnMenuItemGetSuccess(List<MenuItem> response)
        {
            SideMenuRepository.Instance.MenuItemList = response;
            User userTemp = UserManager.Instance.ReloadActiveUser();
            listener.GoToHomeScreen(userTemp.LoginTypeDetail, LoginStatusReason.LoginSuccessful);
        }

        /// <summary>
        /// Shared failure callback for both Login and GetMenuItems, so a failed menu fetch is also
        /// reported as a login failure.
        /// </summary>
        private void OnLoginFailure(RequestError error)
        {
            User userTemp = UserManager.Instance.ReloadActiveUser();
            listener.OnLoginFailure(userTemp.LoginTypeDetail, error.Message);
        }
    }
}
