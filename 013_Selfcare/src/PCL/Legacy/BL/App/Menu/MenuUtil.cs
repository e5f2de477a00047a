/*
 * Holds the parameterless methods that MenuItem calls by name, plus the local caching of menu and
 * shortcut data. Each getter reads the active user from UserManager and falls back to an empty
 * string, false or a default section name when there is no suitable user. SaveMenuDataToDB writes
 * the whole menu list as a single JSON string stamped with the first item's lastModified.
 * FetchDataFromDB reads the first stored record, loads its list into SideMenuRepository and
 * returns the saved date. Callers reach all of this through the shared Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.PCL.Legacy.DAL.Base;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.BL.EntityManager;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.Legacy.BL.App.Menu
{
	public class MenuUtil
	{
		/// <summary>
		/// Created on the first read of Instance and reused afterwards; the reflection calls in
		/// MenuItem run against this same object.
		/// </summary>
		private static MenuUtil instance;
		public static MenuUtil Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new MenuUtil();
				}

				return instance;
			}
		}

		/// <summary>
		/// A digital selected number gives "appsection_my_account"; any other number, or no
		/// logged-in user, gives "my_profile".
		/// </summary>
		public string ProfileSectionName
		{
			get
			{
				if (UserManager.Instance.ActiveUser == null)
				{
					return "my_profile";
				}

				bool State = UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital;
				if (State == true)
				{
					return "appsection_my_account";
				}
				else
				{
					return "my_profile";
				}
			}
		}

		/// <summary>
		/// This and the other getters are found by name through reflection from MenuItem, so
		/// renaming them or adding parameters breaks the match without any compile error.
		/// </summary>
		public string GetHomeSecondaryValue()
		{
			if (UserManager.Instance.ActiveUser != null)
			{
				return UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;
			}
			else
			{
				return String.Empty;
			}
		}
		public bool GetIdExpirydate()
		{
			if (UserManager.Instance.ActiveUser != null)
			{
				return UserManager.Instance.ActiveUser.idExpired;
			}
			else
			{
				return false;
			}
		}
		public string GetProfileSecondaryValue()
		{
			if (UserManager.Instance.ActiveUser != null)
			{
				return UserManager.Instance.ActiveUser.FirstName;
			}
			else
			{
				return String.Empty;
			}
		}

		public string GetNojoomSecondaryValue()
		{
			// Points show only for a logged-in user who is neither a guest nor a business user and
			// whose selected number has a PointsBalance; for example, 1200 total points gives
			// "1200".
			if (UserManager.Instance.HasActiveUser && !UserManager.Instance.ActiveUser.IsGuest && !UserManager.Instance.ActiveUser.IsBusinessUser && UserManager.Instance.ActiveUser.GetSelectedNumber().PointsBalance != null)
			{
				return UserManager.Instance.ActiveUser.GetSelectedNumber().PointsBalance.TotalPoints.ToString();
			}
			else
			{
				return String.Empty;
			}
		}

		public string GetInboxSecondaryValue()
		{
			if (UserManager.Instance.HasActiveUser && !UserManager.Instance.ActiveUser.IsGuest)
			{
				return UserManager.Instance.ActiveUser.UnreadMessageAmount.ToString();
			}
			else
			{
				return String.Empty;
			}
		}

        /// <summary>
        /// Builds a new LanguageManager on each call and returns its NewText label in upper case.
        /// </summary>
        public string GetVoucherRedemptionValue()
        {
            LanguageManager languageDB = new LanguageManager();
            return languageDB.Language.Label.NewText.ToUpper();
        }


		public List<MenuItem> GetMenuItems(List<MenuItem> response)
		{
			List<MenuItem> Items = new List<MenuItem>();
			foreach (var items in response)
			{
				if (items.SubMenuItems != null)
				{

					var SubMenuItemsList = new List<MenuItem>();
					foreach (var subitems in items.SubMenuItems)
					{
					}
				}
			}
			return Items;
		}

		/// <summary>
		/// An empty list makes response[0] throw; the catch absorbs this, so nothing is stored.
		/// </summary>
		public void SaveMenuDataToDB(List<MenuItem> response)
		{
			try
			{
				string Data = Newtonsoft.Json.JsonConvert.SerializeObject(response);

				MenuStore item = new MenuStore(response[0].lastModified, Data);
				item.saveToDB();

			}
			catch (Exception Ex)
			{

			}
		}

		public string FetchDataFromDB()
		{
			// Ignoring nulls keeps constructor defaults for null JSON values, and ignoring missing
			// members lets JSON with extra fields still load.
			JsonSerializerSettings JsonSerializerSettingsObj = new JsonSerializerSettings();
			JsonSerializerSettingsObj.NullValueHandling = NullValueHandling.Ignore;
			JsonSerializerSettingsObj.MissingMemberHandling = MissingMemberHandling.Ignore;

			// Only the first stored record is used; if Get() returns null, the ?. yields null and
			// nothing is loaded.
			MenuStore MenuItem = DatabaseEntity<MenuStore>.GetInstance(StorageManager.Instance.DBConnection).Get()?.ToList().FirstOrDefault();

			if (MenuItem != null)
			{
				List<MenuItem> ItemList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MenuItem>>(MenuItem.MenuDataResponse, JsonSerializerSettingsObj);
				// Side effect: replaces the repository's menu list with the cached one.
				SideMenuRepository.Instance.MenuItemList = ItemList;
			}


			// Returns the stored update date, or an empty string when nothing is cached.
			if (MenuItem != null)
				return MenuItem.LastMenuUpdateDate;
			else
			{
				return "";
			}

		}

		/// <summary>
		/// Returns the first stored shortcut record, or null when none exists or the read throws.
		/// </summary>
		public MenuShortCutStore FetchShortcutDataFromDB()
		{
			MenuShortCutStore CachedShortcutStore = null;
			try
			{
				JsonSerializerSettings JsonSerializerSettingsObj = new JsonSerializerSettings();
				JsonSerializerSettingsObj.NullValueHandling = NullValueHandling.Ignore;
				JsonSerializerSettingsObj.MissingMemberHandling = MissingMemberHandling.Ignore;

				MenuShortCutStore MenuItem = DatabaseEntity<MenuShortCutStore>.GetInstance(StorageManager.Instance.DBConnection).Get()?.ToList().FirstOrDefault();

				CachedShortcutStore = MenuItem;
			}
			catch (Exception Ex)
			{

			}
			return CachedShortcutStore;
		}
	}
}
