/*
 * Loads the quick-link menu from the onboarding manager and shows it, with a request that depends
 * on whether a user is logged in. LoadShortcutsApp clears the list, asks for shortcut items and
 * replaces the list with the reply. On iOS a failure shows the base error view, while other
 * platforms use this class's own error flag and text. Tapping an item that has submenu items opens
 * the submenu view with that item as the navigation parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.CymevikWidgetsElements.QuickLinks;
using Selfcare.BL.EntityManager;
using Selfcare.Utils;
using Selfcare.PCL.XamarinUtils;
using Selfcare.BL.Models;

namespace Selfcare.PCL.ViewModels
{
    public class QuickLinksViewModel : Matrixx20BaseNavigationViewModel
    {
        private FastObservableCollection<QuickLinkResponse> _quickItems;
        private bool _isToShowQuickLinksErrorMessageView;
        protected string _quickLinksErrorMessageViewTitleText;

        public FastObservableCollection<QuickLinkResponse> QuickItems
        {
            get
            {
                return this._quickItems;
            }
            set { Set(() => QuickItems, ref this._quickItems, value); }
        }

        public QuickLinksViewModel() : base()
        {
            TitleViewColor = "#000000";
            TitleView = _languageManager.Language.Label.MoreLinks;
            IsToShowToolbarShadow = false;
            this.QuickItems = new FastObservableCollection<QuickLinkResponse>();
        }

        private void LoadLabels()
        {
            // Reapplies the title after loading so it matches the current language.
            TitleView = _languageManager.Language.Label.MoreLinks;
        }

        public async override Task LoadDataAsync()
        {
            base.LoadDataAsync();
            await LoadShortcutsApp();
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            LoadLabels();
        }

        public async Task LoadShortcutsApp()
        {
            try
            {
                IsLoading = true;
                // Cleared before the request so old items do not stay on screen while loading or
                // after a failure.
                QuickItems.ClearAll();
                QuickLinkRequest request;
                // Both checks must pass; otherwise the request is sent as pre-login.
                if (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser != null)
                {
                    // A post-login request uses the selected number's product family and
                    // subscription type and the user's type.
                    request = new QuickLinkRequest(LoginStatus.POSTLOGIN.ToString(),
                                                   null,
                                                   UserManager.Instance.ActiveUser.GetSelectedNumber().ProductFamily.ToString(),
                                                   null,
                                                   UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType.ToString(),
                                                   UserManager.Instance.ActiveUser.Type.ToString());
                }
                else
                {
                    // A pre-login request uses the fixed product family "MOBILE" and no
                    // subscription or user type.
                    request = new QuickLinkRequest(LoginStatus.PRELOGIN.ToString(),
                                                  null,
                                                  "MOBILE",
                                                  null,
                                                  null,
                                                  null);
                }



                Matrixx20Response<List<QuickLinkResponse>> response = await Matrixx20OnBoardingManager.GetShortCutMenuItems(request);

                if (response.HasSuccess)
                {
                    // Reset replaces the whole list with the returned items in one update.
                    QuickItems.Reset(response.Result);
                    IsLoading = false;
                    // Each platform hides its own error view after a successful load.
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        IsToShowErrorMessageView = false;
                    }
                    else
                    {
                        IsToShowQuickLinksErrorMessageView = false;
                    }

                }
                else
                {
                    IsLoading = false;
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        IsToShowErrorMessageView = true;
                        ErrorMessageViewTitleText = response.ErrorMessage;
                    }
                    else
                    {
                        IsToShowQuickLinksErrorMessageView = true;
                        QuickLinksErrorMessageViewTitleText = response.ErrorMessage;
                    }
                }

            }
            catch (Exception)
            {
                IsLoading = false;
            }
        }

        public void NavigateToSubmenu(QuickLinkResponse item)
        {
            // Items without submenu entries do nothing here; otherwise the item itself is passed
            // as the navigation parameter.
            if (item?.SubMenuItems != null && item?.SubMenuItems.Count > 0)
            {
                NavigateTo<QuickLinkResponse>(ViewModelLocator.QuickLinkSubMenuView, item, NavigationStackMode.NORMAL);
            }
        }

        public bool IsToShowQuickLinksErrorMessageView
        {
            get
            {
                return _isToShowQuickLinksErrorMessageView;
            }
            set
            {
                Set(() => IsToShowQuickLinksErrorMessageView, ref _isToShowQuickLinksErrorMessageView, value);
            }
        }

        public string QuickLinksErrorMessageViewTitleText
        {
            get
            {
                return _quickLinksErrorMessageViewTitleText;
            }
            set
            {
                Set(() => QuickLinksErrorMessageViewTitleText, ref _quickLinksErrorMessageViewTitleText, value);
            }
        }
    }
}
