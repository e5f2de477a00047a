/*
 * Wraps each screen's own layout in a shared drawer with a toolbar and an expandable side menu,
 * for screens whose view model derives from BaseSideMenuViewModel. SetContentView installs the
 * shared base layout, inflates the screen layout into InnerLayout, then wires the drawer and fills
 * the menu from the view model. NativeNavigationManager.IsToClearStack decides whether the toolbar
 * shows the burger or the back button, and a group click sets it to true. The view model opens and
 * closes the drawer and selects entries through Messenger messages, while tapped entries go back
 * to it through OpenSideMenuItem.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.DrawerLayout.Widget;
using FFImageLoading;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.Droid.CymevikCore.Managers;
using Selfcare.Droid.CymevikUtils;
using Selfcare.Droid.CymevikWidgets;
using Selfcare.Droid.Sections.Common.OfflineMode;
using Selfcare.Droid.Sections.Home;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils.Interfaces;
using System;
using System.Globalization;
using System.Threading;

namespace Selfcare.Droid.Activities.Base
{
    public class BaseSideMenuActivity<T> : Matrixx20BaseNavigationActivity<T>, ExpandableListView.IOnGroupClickListener, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener, ExpandableListView.IOnChildClickListener where T : BaseSideMenuViewModel
    {
		#region Global Fields

		private SideMenuAdapter sideMenuAdapter;
		private Android.Views.View _baseLayout;
		private DrawerLayout _drawerLayout;
		private RelativeLayout _activityBaseSideMenuMainView;
		private ImageButton _sideMenuButton;
		private ImageView _cymevikLogo;
		private ExpandableListView _sideMenuListView;

		#region Global Properties

		public override Android.Views.View BaseLayout
		{
			get
			{
				// Inflated on first access and cached, so SetContentView and any later reads share
				// one view tree.
				return _baseLayout ?? (_baseLayout = this.LayoutInflater.Inflate(Resource.Layout.layout_activity_base_side_menu, null));
			}
		}

		public DrawerLayout _DrawerLayout
		{
			get
			{
				// The drawer is also stored in SelfCareApplication._DrawerLayout, but only when
				// the lookup runs, which happens while the field is still null.
				if (_drawerLayout != null)
					return _drawerLayout;

				_drawerLayout = FindViewById<DrawerLayout>(Resource.Id.activity_base_drawer_layout);
				SelfCareApplication._DrawerLayout = _drawerLayout;
				return _drawerLayout;
			}
		}

		public RelativeLayout ActivityBaseSideMenuMainView
		{
			get
			{
				return _activityBaseSideMenuMainView ?? (_activityBaseSideMenuMainView = FindViewById<RelativeLayout>(Resource.Id.activity_base_side_menu_mainview));
			}
		}

		public ImageButton SideMenuButton
		{
			get
			{
				return _sideMenuButton ?? (_sideMenuButton = FindViewById<ImageButton>(Resource.Id.activity_base_side_button));
			}
		}

		public ImageView CymevikLogo
		{
			get
			{
				return _cymevikLogo ?? (_cymevikLogo = FindViewById<ImageView>(Resource.Id.activity_base_cymevik_logo));
			}
		}

		public ExpandableListView SideMenuListView
		{
			get
			{
				return _sideMenuListView ?? (_sideMenuListView = FindViewById<ExpandableListView>(Resource.Id.activity_base_side_menu_list));
			}
				
		}

        #endregion

        #endregion

        #region Lifecycle

        /// <summary>
        /// The activity content becomes the shared base layout, and layoutResID is inflated into
        /// InnerLayout instead of replacing it. SetSupportActionBar runs first because the next
        /// lines configure the action bar it installs.
        /// </summary>
        public override void SetContentView(int layoutResID)
		{
			base.SetContentView(BaseLayout);
			SetSupportActionBar(_Toolbar);
			SupportActionBar.SetDisplayShowHomeEnabled(true);
			SupportActionBar.SetDisplayShowTitleEnabled(false);

			LayoutInflater.Inflate(layoutResID, InnerLayout, true);

			TitleView.SetTextColor(Converters.ColorConverter.Convert(ViewModel.TitleViewColor));
			_Toolbar.SetBackgroundColor(Converters.ColorConverter.Convert(ViewModel.NavigationBarColor));

			// When IsToClearStack is true, the screen is treated as a menu root and gets the
			// burger button; otherwise it gets the back button. Only one of the two is visible at
			// a time.
			if (NativeNavigationManager.IsToClearStack)
			{
				SideMenuButton.Visibility = Android.Views.ViewStates.Visible;
				BackButton.Visibility = Android.Views.ViewStates.Gone;

				SideMenuButton.SetImageResource(OoImageUtils.GetImageResource(ViewModel.BurgerMenuIcon));
			}
			else
			{
				SideMenuButton.Visibility = Android.Views.ViewStates.Gone;
				BackButton.Visibility = Android.Views.ViewStates.Visible;

				BackButton.SetImageResource(OoImageUtils.GetImageResource(ViewModel.BackImage));

			}

			// Both calls look up views by id inside the base layout, so they must run after it is
			// set as content.
			InitDrawerLayout();
			InitSideMenu();
		}

        #endregion

        #region MyRegion
        protected override void SetCommands()
        {
            SideMenuButton.SetCommand(CLICK_EVENT, ViewModel.OpenCloseSideMenu);
            BackButton.SetCommand(CLICK_EVENT, ViewModel.BackCommand);

        }
        #endregion

		#region Base UI Behaviour

		/// <summary>
		/// The payload of OpenCloseSideMenu is ignored, SelectSideMenuOption carries a page key and
		/// SideMenuOptionNavigation is handled by NavigateTo. UnregistMessenger removes the same
		/// three registrations.
		/// </summary>
		protected override void RegistMessenger()
		{
			base.RegistMessenger();

			Messenger.Default.Register<string>(this, "OpenCloseSideMenu", OpenCloseSideMenu);
			Messenger.Default.Register<string>(this, "SelectSideMenuOption", SelectSideMenuOption);
			Messenger.Default.Register<string>(this, "SideMenuOptionNavigation", NavigateTo);
		}

		#region SideMenu

		/// <summary>
		/// The scrim and shadow are made transparent so the content is not dimmed; the content
		/// slides with the drawer instead (see OnDrawerSlide). Elevation is set only on API 21 or
		/// later, where View.Elevation exists.
		/// </summary>
		private void InitDrawerLayout()
		{
			_DrawerLayout.AddDrawerListener(this);
			_DrawerLayout.SetScrimColor(Android.Graphics.Color.Transparent);
			Drawable shadow = new ColorDrawable(Android.Graphics.Color.Transparent);
			_DrawerLayout.SetDrawerShadow(shadow, (int)GravityFlags.End);

			if ((int)Build.VERSION.SdkInt >= 21)
				_DrawerLayout.Elevation = 0;
		}

		/// <summary>
		/// LoadMenu must run before the adapter is built, because the adapter takes
		/// ViewModel.SideMenuItems. The header name and number are filled only when a user is
		/// active; otherwise they keep the layout's defaults.
		/// </summary>
		private void InitSideMenu()
		{
			ViewModel.LoadMenu();

			sideMenuAdapter = new SideMenuAdapter(this, ViewModel.SideMenuItems);
			SideMenuListView.SetAdapter(sideMenuAdapter);
			SideMenuListView.SetChildDivider(ContextCompat.GetDrawable(this, Resource.Drawable.divider2));
			SideMenuListView.SetOnGroupClickListener(this);
			SideMenuListView.SetOnChildClickListener(this);

			// Init default name and msisdn for Guest
			User activeUser = UserManager.Instance.HasActiveUser ? UserManager.Instance.ActiveUser : null;
			if (activeUser != null)
			{
				FindViewById<TextView>(Resource.Id.nav_header_name).Text = activeUser.FirstAndLastName;
				// An empty or missing number is shown as a single space rather than an empty
				// string.
				FindViewById<TextView>(Resource.Id.nav_header_msisdn).Text = string.IsNullOrEmpty(activeUser.GetSelectedNumber()?.Msisdn) ? " " : activeUser.GetSelectedNumber().Msisdn;
			}
			TextView changeLangBtn = FindViewById<TextView>(Resource.Id.activity_base_change_lang_button);
			if (Language.CurrentAppLanguage == BL.Enum.Language.ARABIC)
			{
				changeLangBtn.SetBackgroundResource(Resource.Drawable.ic_ar_switch);

			}
			else
			{
				changeLangBtn.SetBackgroundResource(Resource.Drawable.ic_en_switch);
			}
			// Removing the handler before adding it keeps one subscription if InitSideMenu runs
			// again on the same view.
			changeLangBtn.Click -= OnLangChangeBtnClicked;
			changeLangBtn.Click += OnLangChangeBtnClicked;
		}

		/// <summary>
		/// While offline data is loaded, the offline-mode sheet is shown instead and no language
		/// change is offered. Otherwise fresh commands are built on each click, and the
		/// confirmation dialog wires Yes to ChangeLangCommand and No to CancelCommand.
		/// </summary>
		private void OnLangChangeBtnClicked(object sender, EventArgs args)
		{
			if(Selfcare.Utils.GeneralUtils.isOfflineDataLoaded)
            {
				var offlineModeFragment = new OfflineModeFragment();
				offlineModeFragment.InitializeListener(HomeFragment.CurrentInstance);
				offlineModeFragment.Show(SupportFragmentManager);
                return;
            }
			ChangeLangCommand = CreateChangeLangCommand();
			CancelCommand = CreateCancelCommand();
			IMyDialogService dialogService = null;
			LanguageManager languageManager = null;
			if (SimpleIoc.Default.IsRegistered<IMyDialogService>()) { dialogService = SimpleIoc.Default.GetInstance<IMyDialogService>(); }
			if (SimpleIoc.Default.IsRegistered<LanguageManager>()) { languageManager = SimpleIoc.Default.GetInstance<LanguageManager>(); }
			dialogService.ShowGenericConfirmationDialog("lang_change_header_image", languageManager.Language.Msg.ChangeLanguage, "", languageManager.Language.BtnLabel.Yes.ToUpper(), ChangeLangCommand, true, languageManager.Language.BtnLabel.No, CancelCommand);
		}

		public RelayCommand ChangeLangCommand { get; private set; }
		/// <summary>
		/// Toggles the locale: English becomes Arabic, and Arabic or any other value becomes
		/// English. After that the thread culture is set to invariant. Exceptions are caught and
		/// not rethrown.
		/// </summary>
		private RelayCommand CreateChangeLangCommand()
		{
			return new RelayCommand(() =>
			{
				try
				{
					switch (Language.CurrentAppLanguage)
					{
						case BL.Enum.Language.ENGLISH:
							Language.SetLocale(BL.Enum.Language.ARABIC.ToString());
							break;
						case BL.Enum.Language.ARABIC:
							Language.SetLocale(BL.Enum.Language.ENGLISH.ToString());
							break;
						default:
							Language.SetLocale(BL.Enum.Language.ENGLISH.ToString());
							break;
					}

					Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
				}
				catch (Exception exception)
				{
				}
			});
		}
		public RelayCommand CancelCommand { get; private set; }
		/// <summary>
		/// Dismisses the generic dialog through the IoC-registered dialog service.
		/// </summary>
		private RelayCommand CreateCancelCommand()
		{
			return new RelayCommand(() =>
			{
				try
				{
					SimpleIoc.Default.GetInstance<IMyDialogService>().DismissOGGenericDialog();
				}
				catch (Exception exception)
				{
				}
			});
		}

		#endregion

		protected override void UnregistMessenger()
		{
			base.UnregistMessenger();
			Messenger.Default.Unregister<string>(this, "OpenCloseSideMenu", OpenCloseSideMenu);
			Messenger.Default.Unregister<string>(this, "SelectSideMenuOption", SelectSideMenuOption);
			Messenger.Default.Unregister<string>(this, "SideMenuOptionNavigation", NavigateTo);
		}


		/// <summary>
		/// The base cleanup runs first, then both toolbar buttons are disposed.
		/// </summary>
		public override void CleanButtons()
		{
			base.CleanButtons();
			
			SideMenuButton.Dispose();
			BackButton.Dispose();
		}
		#endregion

		#region SideMenu

		/// <summary>
		/// Checks only the start drawer, but the close path uses CloseDrawers, which closes every
		/// drawer.
		/// </summary>
		void OpenCloseSideMenu(string value)
		{
			if (_DrawerLayout.IsDrawerOpen((int)GravityFlags.Start))
			{
				_DrawerLayout.CloseDrawers();
			}
			else
			{
				_DrawerLayout.OpenDrawer((int)GravityFlags.Start);
			}
		}
		public void OnDrawerClosed(Android.Views.View drawerView)
		{
			SideMenuButton.SetImageResource(OoImageUtils.GetImageResource(ViewModel.BurgerMenuIcon));
		}

		public void OnDrawerOpened(Android.Views.View drawerView)
		{
			SideMenuButton.SetImageResource(OoImageUtils.GetImageResource(ViewModel.CloseIcon));
		}

		/// <summary>
		/// Pushes the main view along with the drawer. For example, a 300-px drawer at offset 0.5
		/// moves the content to TranslationX 150, or to -150 in Arabic, where the drawer comes from
		/// the right. BringChildToFront keeps the drawer drawn above the moved content.
		/// </summary>
		public void OnDrawerSlide(Android.Views.View drawerView, float slideOffset)
		{
			// This is to support RTL
			if (Language.CurrentAppLanguage == BL.Enum.Language.ARABIC)
			{
				slideOffset *= -1f;
			}
			
			ActivityBaseSideMenuMainView.TranslationX = slideOffset * drawerView.Width;
			_DrawerLayout.BringChildToFront(drawerView);
			_DrawerLayout.RequestLayout();
		}

		public void OnDrawerStateChanged(int newState)
		{
		}

		/// <summary>
		/// Sets IsToClearStack before navigating, so the destination screen shows the burger
		/// button. NestedMenu and Section return false, which lets the list expand or collapse the
		/// group itself. Every other type consumes the click and is passed to OpenSideMenuItem.
		/// </summary>
		public bool OnGroupClick(ExpandableListView parent, Android.Views.View clickedView, int groupPosition, long id)
		{
			NativeNavigationManager.IsToClearStack = true;
			MenuItem menuItem = sideMenuAdapter.GetMenuSection(groupPosition);

			if (menuItem.Type == MenuItemType.NestedMenu || menuItem.Type == MenuItemType.Section)
			{
				return false;
			}
			else
			{
                // Privacy policy opens the in-app browser with the URL for Language.BestMatch, and
                // it is still passed to OpenSideMenuItem afterwards.
                if (menuItem.Type == MenuItemType.PrivacyPolicy)
                {
					if (Language.BestMatch == BL.Enum.Language.ARABIC)
					{
						OpenBrowserWithInternalMode(Selfcare.Utils.Globals.PrivacyPolicyAr);

					}
					else
					{
						OpenBrowserWithInternalMode(Selfcare.Utils.Globals.PrivacyPolicyEn);

					}
				}
                ViewModel.OpenSideMenuItem(menuItem);
                return true;
            }
		}

        /// <summary>
        /// Does nothing for a null or empty URL, or when no dialog service is registered.
        /// </summary>
        public void OpenBrowserWithInternalMode(string url)
        {
            if (url != null && url != "")
            {
                IMyDialogService dialogService = null;
                if (SimpleIoc.Default.IsRegistered<IMyDialogService>()) { dialogService = SimpleIoc.Default.GetInstance<IMyDialogService>(); }
                dialogService?.showEShopWebviewBrowser("",null,null,url);
            }
        }  

		/// <summary>
		/// Child clicks are always consumed and forwarded. Unlike group clicks, they leave
		/// IsToClearStack unchanged.
		/// </summary>
		public bool OnChildClick(ExpandableListView parent, Android.Views.View clickedView, int groupPosition, int childPosition, long id)
		{
			MenuItem menuItem = sideMenuAdapter.GetNestedMenuItem(groupPosition, childPosition);
			ViewModel.OpenSideMenuItem(menuItem);
			return true;
		}

		/// <summary>
		/// Invoked through the SelectSideMenuOption message to highlight the entry that matches the
		/// page key.
		/// </summary>
		protected void SelectSideMenuOption(string pageKey)
		{
			sideMenuAdapter.SelectSection(pageKey);
		}

		#endregion
	}
}
