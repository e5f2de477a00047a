using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using GalaSoft.MvvmLight.Ioc;
using GarteMex.Droid.Services;
using Newtonsoft.Json;
using Selfcare.Droid.Sections.Common.StickyShortcutMenu;
using Selfcare.PCL;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Fragment = AndroidX.Fragment.App.Fragment;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace Selfcare.Droid
{
    /// <summary>
    /// Screen that hosts its pages as fragments under the app's toolbar, with the sticky bottom tab
    /// bar. SetFragment shows a page, PushFragment shows one that back returns from. A screen opened
    /// with PresentSideMenuNavigation is a root screen: it shows no back button.
    /// </summary>
    public class SideMenuNavigationActivity : AppCompatActivityBase
    {
        /// <summary>
        /// Intent extra: the screen opens as a root screen of the side menu.
        /// </summary>
        public const string PresentSideMenuNavigation = "PresentSideMenuNavigation";

        /// <summary>
        /// Intent extra of PushActivity: the parameter handed to the next screen.
        /// </summary>
        public const string PushActivityParameter = "PushActivityParameter";

        const string InboxPageKey = "InboxView";
        const int ShortcutSelectionRequestCode = 4200;

        #region Global Properties

        public IMyClevertapService myClevertapService { get; private set; }

        public Toolbar _Toolbar { get; private set; }
        public TextView TitleView { get; private set; }
        public ImageButton BackButton { get; private set; }
        public ImageButton InboxButton { get; private set; }
        public LinearLayout stickyBottomTabBar { get; private set; }

        #endregion

        #region Lifecycle

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (SimpleIoc.Default.IsRegistered<IMyClevertapService>())
                myClevertapService = SimpleIoc.Default.GetInstance<IMyClevertapService>();

            SetContentView(Resource.Layout.side_menu_navigation_layout);
            _Toolbar = FindViewById<Toolbar>(Resource.Id.base_toolbar);
            TitleView = FindViewById<TextView>(Resource.Id.base_toolbar_title);
            BackButton = FindViewById<ImageButton>(Resource.Id.base_back_button);
            InboxButton = FindViewById<ImageButton>(Resource.Id.base_inbox_button);
            stickyBottomTabBar = FindViewById<LinearLayout>(Resource.Id.sticky_bottom_tab_bar);

            SetSupportActionBar(_Toolbar);
            SupportActionBar.SetDisplayShowTitleEnabled(false);

            bool isRootScreen = Intent?.GetBooleanExtra(PresentSideMenuNavigation, false) ?? false;
            BackButton.Visibility = isRootScreen ? ViewStates.Gone : ViewStates.Visible;
            BackButton.Click += (sender, e) => OnBackPressed();
            InboxButton.Click += (sender, e) => NavigationService?.NavigateTo(InboxPageKey);
            RefreshStickyBottomTabBar();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == ShortcutSelectionRequestCode && resultCode == Result.Ok)
                RefreshStickyBottomTabBar();
        }

        #endregion

        #region Navigation

        public IMyNavigationService NavigationService => SimpleIoc.Default.IsRegistered<IMyNavigationService>() ? SimpleIoc.Default.GetInstance<IMyNavigationService>() : null;

        /// <summary>
        /// Shows the page in place of the current one.
        /// </summary>
        public void SetFragment(Fragment fragment)
        {
            ShowTitle(fragment);
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.side_menu_fragment_container, fragment)
                .Commit();
        }

        /// <summary>
        /// Shows the page over the current one; back returns to the current one.
        /// </summary>
        public void PushFragment(Fragment fragment)
        {
            ShowTitle(fragment);
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.side_menu_fragment_container, fragment)
                .AddToBackStack(fragment.GetType().Name)
                .Commit();
        }

        /// <summary>
        /// A titled page names itself in the toolbar.
        /// </summary>
        void ShowTitle(Fragment fragment)
        {
            if (fragment is ITitledFragment titled)
                TitleView.Text = GetString(titled.Title);
        }

        /// <summary>
        /// Opens the screen, handing it the parameter when there is one.
        /// </summary>
        public void PushActivity(Type activityType, string parameter)
        {
            var intent = new Intent(this, activityType);
            if (!string.IsNullOrEmpty(parameter))
                intent.PutExtra(PushActivityParameter, parameter);
            StartActivity(intent);
        }

        #endregion

        #region Sticky bottom tab bar

        /// <summary>
        /// One tab per slot of the bar, showing the shortcut the slot holds: a tap opens its page, a
        /// long tap lets the customer pick another shortcut for the slot.
        /// </summary>
        void RefreshStickyBottomTabBar()
        {
            stickyBottomTabBar.RemoveAllViews();
            var selected = ShortcutMenuDataProvider.GetSelectedShortcutMenuList(this);
            foreach (var slot in selected)
            {
                var shortcut = ShortcutMenuDataProvider.GetShortcut(slot.TitleResource);
                if (shortcut == null)
                    continue;
                var tab = new TextView(this) { Text = GetString(shortcut.TitleResource) };
                tab.Click += (sender, e) => NavigationService?.NavigateTo(shortcut.PageKey);
                tab.LongClick += (sender, e) =>
                {
                    var intent = new Intent(this, typeof(StickyShortcutSelectionActivity));
                    intent.PutExtra("keyname", slot.KeyName);
                    intent.PutExtra("selectedshortcutmenulist", JsonConvert.SerializeObject(selected));
                    StartActivityForResult(intent, ShortcutSelectionRequestCode);
                };
                stickyBottomTabBar.AddView(tab);
            }
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// The toolbar of the pages that reach the inbox.
        /// </summary>
        public void RefreshToolbarInbox()
        {
            InboxButton.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// The toolbar of the add-vehicle page: back only, no inbox and no tab bar.
        /// </summary>
        public void RefreshToolBarAddVehicleDetail()
        {
            InboxButton.Visibility = ViewStates.Gone;
            BackButton.Visibility = ViewStates.Visible;
            stickyBottomTabBar.Visibility = ViewStates.Gone;
        }

        #endregion
    }
}
