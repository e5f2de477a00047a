/*
 * Decides which screen the app opens on after launch. With no active user, or a guest, it goes to
 * the landing page, fetching the menu first if none is cached. Otherwise it logs in again online,
 * using the branch for the stored login type. On success it either re-fetches the menu, when the
 * cached value differs from the user's LastMenuUpdateDate, or sends the home navigation message.
 * On failure it falls back to offline data, except that an HTTP 302 error presents the force
 * update view. The menu callbacks store the result in SideMenuRepository and then route the same
 * way.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;

namespace Selfcare.PCL.ViewModels
{
    /// <summary>
    /// The splash view model.
    /// </summary>
    public class SplashViewModel : BaseViewModel
    {
        /// <summary>
        /// Tokens passed to Messenger.Default.Send; only recipients registered with the same token
        /// receive the message. The payload sent with each of them is the string "JustDoIt".
        /// </summary>
        public static class MessengerKeys
        {
            public const string NavigateToHomeKey = "NavigateHome";
            public const string NavigateToHomeAfterVPN = "NavigateToHomeAfterVPN";
            public const string NavigateToLandingTabBar = "NavigateToLandingTabBar";

        }


        /// <summary>
        /// The loading strings.
        /// </summary>
        public List<string> LoadingStrings => new List<string>
        {
            _languageManager.Language.Label.LoadingData1,
            _languageManager.Language.Label.LoadingData2,
            _languageManager.Language.Label.LoadingData3
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="SplashViewModel"/> class.
        /// </summary>
        public SplashViewModel()
        {
            // Makes number and date formatting and parsing on the constructing thread
            // culture-independent; other threads keep their own culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Created once here so that ShowVpnPopup can hand the same command instance to the
            // dialog.
            GoDismissVPNPopUpCommand = CreateDismissVPNPopUpCommand();
        }

        public void OpenQuickPaymentView()
        {
            // Resets the stored deep link to an empty string before navigating to the quick
            // payment view with history kept.
            Globals.DeepLink = "";
            NativeOrMvvmNavigationWithHistory("QuickPaymentBalanceView");
        }

        /// <summary>
        /// Fallback launch path that uses only locally stored data; LoadDataAndLaunchApp calls it
        /// when the online login fails with anything other than a 302. Every path that does not
        /// send the home message clears the stack and opens the landing page.
        /// </summary>
        public void LoadOfflineDataAndLaunchApp()
        {
            if (!UserManager.Instance.HasActiveUser || UserManager.Instance.ActiveUser.IsGuest)
            {
                _navigationService.NavigateTo("NewLandingPage", null, NavigationStackMode.CLEAR_STACK);
                return;
            }

            // A null result means no cached user data exists, which sends the app to the landing
            // page further down.
            var user = GeneralUtils.FetchDataFromDB();
            // Called for the menu cache; its returned string is not used in this method.
            MenuUtil.Instance.FetchDataFromDB();

            if (user != null)
            {
                // Records that the app is running on offline data.
                GeneralUtils.isOfflineDataLoaded = true;
                if (UserManager.Instance.ActiveUser.RegistrationStatus ==
                    RegistrationStatus.COMPLETED.ToString())
                {
                    // Reuses the stored security token as the SSO header so that later requests
                    // carry it without a fresh login.
                    Globals.NetworkHeader.SC_SSO_TOKEN = UserManager.Instance.ActiveUser.SecurityToken;
                    Messenger.Default.Send<string>("JustDoIt", SplashViewModel.MessengerKeys.NavigateToHomeKey);
                }
                else
                {
                    _navigationService.NavigateTo("NewLandingPage", null, NavigationStackMode.CLEAR_STACK);
                }
            }
            else
            {
                _navigationService.NavigateTo("NewLandingPage", null, NavigationStackMode.CLEAR_STACK);
            }


        }

        public async Task LoadDataAndLaunchApp()
        {
            // Exactly "en" selects ENGLISH; any other locale value, including null, selects
            // ARABIC.
            Globals.NetworkHeader.SC_CLIENT_LANGUAGE = SettingsManager.Locale == "en"
                ? Language.ENGLISH.ToString()
                : Language.ARABIC.ToString();
            if (!UserManager.Instance.HasActiveUser || UserManager.Instance.ActiveUser.IsGuest)
            {
                // An empty string means no menu is cached, so it is fetched; OnMenuItemGetSuccess
                // then sends a guest to the landing page. A guest with a cached menu goes to the
                // landing page directly.
                if (MenuUtil.Instance.FetchDataFromDB() == "")
                {
                    LoginManager.GetMenuItems(new RequestHandler<List<MenuItem>>(OnMenuItemGetSuccess,
                        OnMenuItemGetFailure));
                }
                else
                {
                    _navigationService.NavigateTo("NewLandingPage", null, NavigationStackMode.CLEAR_STACK);
                }

                return;
            }

            // Placeholder only; every case of the switch replaces it with the awaited login
            // result.
            Matrixx20Response<bool> matrixx20Response = new Matrixx20Response<bool>();

            switch (UserManager.Instance.ActiveUser.LoginTypeDetail)
            {
                // Standard login replays the stored user name and password. It is the only branch
                // that distinguishes registration status and the 302 error.
                case LoginTypeDetail.Standard:
                    matrixx20Response = await LoginManager.Matrixx20Login(
                        new LoginRequest(LoginType.STANDARD,
                            UserManager.Instance.ActiveUser.LoginTypeDetail, true,
                            UserManager.Instance.ActiveUser.UserName,
                            UserManager.Instance.ActiveUser.GetPassword()), "");

                    if (matrixx20Response.HasSuccess)
                    {
                        if (UserManager.Instance.ActiveUser.RegistrationStatus ==
                            RegistrationStatus.COMPLETED.ToString())
                        {
                            var menuItems = MenuUtil.Instance.FetchDataFromDB();

                            // The cached menu value is compared with the user's
                            // LastMenuUpdateDate. For example, "A" against "B" triggers a fresh
                            // fetch, while equal values skip the network and go home at once.
                            if (menuItems == "" ||
                                !menuItems.Equals(UserManager.Instance.ActiveUser.LastMenuUpdateDate))
                            {
                                LoginManager.GetMenuItems(new RequestHandler<List<MenuItem>>(
                                    OnMenuItemGetSuccess,
                                    OnMenuItemGetFailure));
                            }
                            else
                            {
                                Messenger.Default.Send<string>("JustDoIt", MessengerKeys.NavigateToHomeKey);
                            }
                        }
                        else if (UserManager.Instance.ActiveUser.Type ==
                                 Selfcare.BL.Enum.UserType.B_2_B_DIGITAL ||
                                 UserManager.Instance.ActiveUser.RegistrationStatus ==
                                 RegistrationStatus.B_2_B_DIGITAL_ACTIVATION_PENDING.ToString())
                        {
                            // The B2B login manager is resolved from SimpleIoc, and the page name
                            // it returns becomes the navigation target with the stack cleared.
                            string navigationEndPoint =
                                SimpleIoc.Default.GetInstance<IB2BLoginManager>()
                                    .HandleB2bAutoLoginFlow();
                            _navigationService.NavigateTo(navigationEndPoint, null, NavigationStackMode.CLEAR_STACK);
                        }
                        else
                        {
                            _navigationService.NavigateTo("NewLandingPage", null, NavigationStackMode.CLEAR_STACK);
                        }
                    }
                    else
                    {
                        // A 302 presents the force update view with the server's error message;
                        // any other failure tries the offline data.
                        if (matrixx20Response.RequestErrorType ==
                            RequestErrorTypeEnum.HTTP_CODE_302)
                        {
                            NavigateTo("ForceUpdateView",
                                matrixx20Response.ErrorMessage,
                                NavigationStackMode.PRESENT);
                        }
                        else
                        {
                            LoadOfflineDataAndLaunchApp();
                        }
                    }

                    break;

                // Header enrichment logs in with the stored MSISDN and no credentials. On success
                // it skips the registration status check that the Standard branch performs.
                case LoginTypeDetail.HeaderEnrichment:
                    matrixx20Response = await LoginManager.Matrixx20Login(
                        new LoginRequest(LoginType.HEADER_ENRICHMENT,
                            UserManager.Instance.ActiveUser.LoginTypeDetail, true),
                        UserManager.Instance.ActiveUser.Msisdn);

                    if (matrixx20Response.HasSuccess)
                    {
                        var menuItems = MenuUtil.Instance.FetchDataFromDB();

                        if (menuItems == "" ||
                            !menuItems.Equals(UserManager.Instance.ActiveUser.LastMenuUpdateDate))
                        {
                            LoginManager.GetMenuItems(new RequestHandler<List<MenuItem>>(OnMenuItemGetSuccess,
                                OnMenuItemGetFailure));
                        }
                        else
                        {
                            Messenger.Default.Send<string>("JustDoIt", MessengerKeys.NavigateToHomeKey);
                        }
                    }
                    else
                    {
                        LoadOfflineDataAndLaunchApp();
                    }

                    break;
                // Same flow as header enrichment, but it also sets the Theqa login flag.
                case LoginTypeDetail.Theqa_Enrichment:
                    matrixx20Response = await LoginManager.Matrixx20Login(
                        new LoginRequest(
                            LoginType.THEQA_ENRICHMENT,
                            UserManager.Instance.ActiveUser.LoginTypeDetail,
                            true),
                        UserManager.Instance.ActiveUser.Msisdn);

                    if (matrixx20Response.HasSuccess)
                    {
                        var menuItems = MenuUtil.Instance.FetchDataFromDB();
                        if (menuItems == "" || !menuItems.Equals(UserManager.Instance.ActiveUser.LastMenuUpdateDate))
                        {
                            LoginManager.GetMenuItems(new RequestHandler<List<MenuItem>>(
                                OnMenuItemGetSuccess,
                                OnMenuItemGetFailure));
                        }
                        else
                        {
                            Messenger.Default.Send<string>("JustDoIt", MessengerKeys.NavigateToHomeKey);
                        }
                        // Set only when the login succeeds; a failed login leaves the flag
                        // unchanged.
                        Globals.IsUserLoggedInWithTheqa = true;
                    }
                    else
                    {
                        LoadOfflineDataAndLaunchApp();
                    }
                    break;
                // Every other login type is sent as a social login with an empty user name and
                // password and the stored social token.
                default:
                    matrixx20Response = await LoginManager.Matrixx20Login(
                        new LoginRequest(
                            LoginType.SOCIAL_COMMUNITY,
                            UserManager.Instance.ActiveUser.LoginTypeDetail, true, PclConstants.STRING_EMPTY,
                            PclConstants.STRING_EMPTY,
                            UserManager.Instance.ActiveUser.SocialLoginToken), "");

                    if (matrixx20Response.HasSuccess)
                    {
                        var menuItems = MenuUtil.Instance.FetchDataFromDB();

                        if (menuItems == "" ||
                            !menuItems.Equals(UserManager.Instance.ActiveUser.LastMenuUpdateDate))
                        {
                            LoginManager.GetMenuItems(new RequestHandler<List<MenuItem>>(OnMenuItemGetSuccess,
                                OnMenuItemGetFailure));
                        }
                        else
                        {
                            Messenger.Default.Send<string>("JustDoIt", MessengerKeys.NavigateToHomeKey);
                        }
                    }
                    else
                    {
                        LoadOfflineDataAndLaunchApp();
                    }

                    break;
            }
        }

        /// <summary>
        /// Shared failure callback for every GetMenuItems call in this class. A 302 presents the
        /// force update view; any other error goes to the landing page.
        /// </summary>
        private void OnMenuItemGetFailure(RequestError error)
        {
            if (error.ErrorType == RequestErrorTypeEnum.HTTP_CODE_302)
            {
                NavigateTo("ForceUpdateView",
                    error.Message,
                    NavigationStackMode.PRESENT);
            }
            else
            {
                _navigationService.NavigateTo("NewLandingPage", null, NavigationStackMode.CLEAR_STACK);
            }
        }

        /// <summary>
        /// Shared success callback for both guest and logged-in fetches. It stores the menu list
        /// first, then re-checks the active user to choose between the landing page and home.
        /// </summary>
        private void OnMenuItemGetSuccess(List<MenuItem> response)
        {
            SideMenuRepository.Instance.MenuItemList = response;

            if (!UserManager.Instance.HasActiveUser ||
                UserManager.Instance.ActiveUser.IsGuest)
            {
                _navigationService.NavigateTo("NewLandingPage", null, NavigationStackMode.CLEAR_STACK);
            }
            else
            {
                Messenger.Default.Send<string>("JustDoIt", MessengerKeys.NavigateToHomeKey);
            }

        }

        /// <summary>
        /// Any exception from showing the dialog is written to the console and swallowed, so the
        /// caller continues without the popup.
        /// </summary>
        public void ShowVpnPopup()
        {
            try
            {
                djv.ShowGenericConfirmationDialog("vpn_icon", _languageManager.Language.Label.VpnPopUpLabel, "",
                    _languageManager.Language.BtnLabel.Ok, GoDismissVPNPopUpCommand, false, null, null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        public RelayCommand GoDismissVPNPopUpCommand { get; private set; }

        /// <summary>
        /// The command closes the generic dialog and then sends the NavigateToHomeAfterVPN token,
        /// so recipients of that token carry on with navigation.
        /// </summary>
        private RelayCommand CreateDismissVPNPopUpCommand()
        {
            return new RelayCommand(() =>
            {
                    djv.DismissOGGenericDialog();
                    Messenger.Default.Send<string>("JustDoIt", MessengerKeys.NavigateToHomeAfterVPN);
            });
        }
    }
}
