/*
 * Describes one side-menu entry together with its nested children, and is built by Newtonsoft
 * through the marked constructor. Two values are worked out by calling MenuUtil methods whose
 * names are held as strings. SecondaryValue is filled once, when the constructor calls the method
 * named by SupportFuncName. Status calls the method named by StatusSupportFunction again on every
 * read. Status is kept out of JSON, so when MenuUtil saves the menu list it stores only the other
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Selfcare.PCL.Legacy.BL.App.Menu
{
	public class MenuItem : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public string PageKey { get; set; }

		public Selfcare.BL.Enum.AppSection AppSection { get; set; }

		public string TitleResourceKey { get; set; }

		public string IconResourceKey { get; set; }

		public Selfcare.BL.Enum.UserType[] AvailableForUserTypes { get; set; }

		public Selfcare.BL.Enum.ProductFamily[] AvailableForProductFamily { get; set; }

		public Selfcare.BL.Enum.SubscriptionType[] AvailableForSubscriptionType { get; set; }


		public Selfcare.Utils.OperativeSystem[] AvailableForOSType { get; set; }

		public Selfcare.PCL.Legacy.BL.Enum.MenuItemType Type { get; set; }

		/// <summary>
		/// Left out of serialization because it is computed rather than stored; each get repeats
		/// the reflection lookup and call, so the result follows the current user's state.
		/// </summary>
		[Newtonsoft.Json.JsonIgnoreAttribute]
		public bool Status
		{
			get
			{
				bool state = false;
				if (!string.IsNullOrEmpty(StatusSupportFunction))
				{
					// The name must match a public parameterless method of MenuUtil that returns
					// bool, such as GetIdExpirydate. If no method matches, the lookup yields null
					// and the state stays false.
					MethodInfo replaceMethod = MenuUtil.Instance.GetType().GetRuntimeMethod(StatusSupportFunction, new Type[0]);
					if (replaceMethod != null)
						state = (bool)replaceMethod.Invoke(MenuUtil.Instance, null);
				}

				return state;
			}
		}

		/// <summary>
		/// Names a public parameterless MenuUtil method that returns string; the constructor reads
		/// it once to fill SecondaryValue.
		/// </summary>
		public string SupportFuncName { get; set; }

		public string StatusSupportFunction { get; set; }

		public bool IsNested { get; set; }

		public bool IsVisible { get; set; }


		public bool IsSelected { get; set; }

		public bool Collapsed { get; set; }

		public string Name { get; set; }

		public string NameEn { get; set; }

		public string NameAr { get; set; }

		public string Icon { get; set; }

		public string Tooltip { get; set; }


		public string TooltipAr { get; set; }

		/// <summary>
		/// Child entries of the same type, so menus form a tree; the constructor default leaves
		/// this null when there are no children.
		/// </summary>
		public List<MenuItem> SubMenuItems { get; set; }

		public string SecondaryValue { get; set; }

		/// <summary>
		/// Calls the MenuUtil method named by value, for example GetInboxSecondaryValue, and
		/// returns its string. A blank name gives an empty string, and a name that matches no
		/// method gives null.
		/// </summary>
		private static string ExractNameandMSISDN(string value)
		{
			if (!string.IsNullOrWhiteSpace(value))
				return (string)MenuUtil.Instance.GetType().GetRuntimeMethod(value, new Type[0])?.Invoke(MenuUtil.Instance, null);
			else
				return string.Empty;

		}

		/// <summary>
		/// MenuUtil.SaveMenuDataToDB stores only the first list item's lastModified as the date of
		/// the whole cached menu.
		/// </summary>
		public string lastModified { get; set; }

		/// <summary>
		/// Newtonsoft matches JSON property names to these parameter names when it builds an item
		/// from the stored menu JSON.
		/// </summary>
		[Newtonsoft.Json.JsonConstructor]
		public MenuItem(string pageKey, Selfcare.BL.Enum.AppSection appSection, string titleResourceKey, string iconResourceKey,
			Selfcare.BL.Enum.UserType[] availableForUserTypes, Selfcare.BL.Enum.ProductFamily[] availableForProductFamily, Selfcare.BL.Enum.SubscriptionType[] availableForSubscriptionType, Selfcare.Utils.OperativeSystem[] availableForOSType,
			bool isNested,
			string name, string nameEn, string nameAr, string tooltip, string icon, string tooltipAr, Selfcare.PCL.Legacy.BL.Enum.MenuItemType type,
			bool isVisible,
			bool isSelected = false, string supportFuncName = "", string statusSupportFunction = "", List<MenuItem> subMenuItems = null,
			bool collapsed = false, string secondaryValue = null)
		{
			// Assignments run in this order, so if the reflected call for SecondaryValue throws,
			// the exception is caught here and Name, NameEn, NameAr, Icon, Tooltip and TooltipAr
			// stay null.
			try
			{
				this.PageKey = pageKey;
				AppSection = appSection;
				TitleResourceKey = titleResourceKey;
				AvailableForUserTypes = availableForUserTypes;
				this.AvailableForProductFamily = availableForProductFamily;
				AvailableForSubscriptionType = availableForSubscriptionType;
				AvailableForOSType = availableForOSType;
				IsNested = isNested;
				Type = type;
				IconResourceKey = iconResourceKey;
				IsVisible = isVisible;
				IsSelected = isSelected;
				SupportFuncName = supportFuncName;
				StatusSupportFunction = statusSupportFunction;
				SubMenuItems = subMenuItems;
				Collapsed = collapsed;
				// The value is computed from the user's state at construction time; for example, a
				// name of GetInboxSecondaryValue with 3 unread messages gives "3", and this class
				// does not recompute it later.
				SecondaryValue = ExractNameandMSISDN(supportFuncName);
				Name = name;
				NameEn = nameEn;
				NameAr = nameAr;
				Icon = icon;
				Tooltip = tooltip;
				TooltipAr = tooltipAr;
			}
			catch (Exception Ex)
			{

			}
		}

		public void SetVisibility(bool Visibility)
		{
			this.IsVisible = Visibility;
		}
		/// <summary>
		/// The null-conditional invoke does nothing when no handler is attached.
		/// </summary>
		protected void OnPropertyChanged(string name)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
		}
	}
}
