/*
 * Shows the quick-link menu. LoadDataAsync first copies the active user's security token into the
 * SSO header when that header is empty, then calls LoadShortcutsApp. That method builds a
 * post-login request from the user's selected number and user type, or a pre-login request for the
 * "MOBILE" family. It pushes a matching screen event, then replaces QuickItems with the result or
 * shows the error view. NavigateToSubmenu opens a submenu only for items that have children.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Plugin.FilePicker;
using Plugin.Media.Abstractions;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.BL;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Manager.OON;
using Selfcare.PCL.Matrixx.Matrixx20.Models.RequestModels;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.QuickLinks;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Interfaces;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Selfcare.PCL.ViewModels
{
    public class MoreViewModel : BaseSideAndStickyMenuViewModel
    {
        #region Properties

        private FastObservableCollection<QuickLinkResponse> _quickItems;

        public FastObservableCollection<QuickLinkResponse> QuickItems
        {
            get { return _quickItems; }
            set { Set(() => QuickItems, ref _quickItems, value); }
        }

        #endregion

        public MoreViewModel()
        {
            TitleView = _languageManager.Language.Title.QuickLinks;
            IsToShowToolbarShadow = false;
            QuickItems = new FastObservableCollection<QuickLinkResponse>();
        }

        public override async Task LoadDataAsync()
        {

            // The token is copied only when the header equals string.Empty and a user is active.
            // Any other existing header value is kept.
            if (UserManager.Instance.HasActiveUser && Globals.NetworkHeader.SC_SSO_TOKEN == string.Empty)
            {
                Globals.NetworkHeader.SC_SSO_TOKEN = UserManager.Instance.ActiveUser.SecurityToken;
            }

            base.LoadDataAsync();
            await LoadShortcutsApp();
            NavigationBarColor = ColorExtension.WHITE;
            BackgroundColor = ColorExtension.WHITE;
            BurgerMenuIcon = PclImages.Burger_Menu;
        }

        public async Task LoadShortcutsApp()
        {
            try
            {
                IsLoading = true;
                // The list is emptied before the request, so it stays empty while loading and
                // after a failed or thrown call.
                QuickItems.ClearAll();
                QuickLinkRequest request;
                if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser != null)
                {
                    // The post-login request takes the product family and subscription type of the
                    // user's selected number, and the user type, as strings.
                    request = new QuickLinkRequest(
                    LoginStatus.POSTLOGIN.ToString(),
                    null,
                    UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily.ToString(),
                    null,
                    UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType.ToString(),
                    UserManager.Instance.ActiveUser.Type.ToString());
                    _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MORE_POST_LOGIN);
                }
                else
                {
                    request = new QuickLinkRequest(
                    LoginStatus.PRELOGIN.ToString(),
                    null,
                    "MOBILE",
                    null,
                    null,
                    null);
                    _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MORE_PRE_LOGIN);
                }

               
                var result = await Matrixx20OnBoardingManager.GetShortCutMenuItems(request);

                // On success the list is replaced and the error view is hidden. Otherwise the
                // error view shows result.ErrorMessage.
                if (result.HasSuccess)
                {
                    QuickItems.Reset(result.Result);
                    IsLoading = false;
                    IsToShowErrorMessageView = false;
                }
                else
                {
                    IsLoading = false; IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = result.ErrorMessage;
                }
            }
            catch (Exception)
            {

                // Any exception only clears IsLoading, so the list stays empty and the error-view
                // state is left as it was.
                IsLoading = false;
            }
        }
        public void NavigateToSubmenu(QuickLinkResponse item)
        {
            // Items whose SubMenuItems is null or empty do nothing when selected.
            if (item?.SubMenuItems != null && item?.SubMenuItems.Count > 0)
            {
                NavigateTo("QuickLinkSubMenuView", item);
            }
        }
    }
}
