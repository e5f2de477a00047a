/*
 * Builds the bottom sticky-menu entries for the logged-in user. Labels come from the
 * LanguageManager registered in SimpleIoc, and images come from PclImages. Every call produces
 * five entries in a fixed order: Home, My Plan, a third slot chosen by line and subscription type,
 * Shop, and a fifth slot chosen by prepaid and business status. ActiveUser is read without a null
 * check, so a user must be logged in before the list is requested.
 */
using System.Collections.Generic;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Domain;
using Selfcare.PCL.Resources;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Enum;
using GalaSoft.MvvmLight.Ioc;

namespace Selfcare.PCL.Legacy.BL.App.Menu
{
	public class StickyMenuManager
	{
		/// <summary>
		/// Created on the first read of Instance and reused afterwards.
		/// </summary>
		static StickyMenuManager _instance;
		public static StickyMenuManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new StickyMenuManager();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Returns a new list on each call, so callers can change it without affecting later calls.
		/// </summary>
		public List<StickyMenuItem> GetStickyMenuItems()
		{
			List<StickyMenuItem> stickyItems = new List<StickyMenuItem>();          
   
			// LanguageManager must already be registered with SimpleIoc, because GetInstance needs
			// a registration to resolve it.
			StickyMenuOptionLabel stickyMenuValues = SimpleIoc.Default.GetInstance<LanguageManager>().Language.StickyMenuOptionLabel;

			stickyItems.Add(new StickyMenuItem() { Name = stickyMenuValues.Home, DefaultImage = PclImages.StickyMenu.Home, SelectedImage = PclImages.StickyMenu.HomeSelected, PageKey = "HomeView" });
			stickyItems.Add(new StickyMenuItem() { Name = stickyMenuValues.MyPlan, DefaultImage = PclImages.StickyMenu.MyPlan, SelectedImage = PclImages.StickyMenu.MyPlanSelected, PageKey = "ASMyPlanView" });
			// For a number that is not a fixed line, only a non-business POSTPAID_DIGITAL
			// subscription gets Special Offers in slot three; every other user gets Gifts, which
			// opens RewardedGiftsView.
			if (!UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
			{
				if (!UserManager.Instance.ActiveUser.IsBusinessUser && UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
				{
					stickyItems.Add(new StickyMenuItem() { Name = stickyMenuValues.SpecialOffers, DefaultImage = PclImages.StickyMenu.Special_Offer_Icon_Default, SelectedImage = PclImages.StickyMenu.Special_Offer_Icon_Selected, PageKey = "SpecialOffersView", isGif = true });
				}
				else
				{
					stickyItems.Add(new StickyMenuItem() { Name = stickyMenuValues.Gifts, DefaultImage = PclImages.StickyMenu.SpecilOfferWithBadge, SelectedImage = PclImages.StickyMenu.SpecilOfferWithBadgeSelected, PageKey = "RewardedGiftsView" });
				}
			}
			else if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
			{
				stickyItems.Add(new StickyMenuItem() { Name = stickyMenuValues.SpecialOffers, DefaultImage = PclImages.StickyMenu.Special_Offer_Icon_Default, SelectedImage = PclImages.StickyMenu.Special_Offer_Icon_Selected, PageKey = "SpecialOffersView", isGif = true });
			}
			else
			{
				stickyItems.Add(new StickyMenuItem() { Name = " ", DefaultImage = PclImages.StickyMenu.Sticky, SelectedImage = PclImages.StickyMenu.Sticky, PageKey = "SticKyMenuView" });
			}

			stickyItems.Add(new StickyMenuItem() { Name = stickyMenuValues.Shop, DefaultImage = PclImages.StickyMenu.Shop, SelectedImage = PclImages.StickyMenu.ShopSelected, PageKey = "NewLandingPagePostLogin" });


			// For example, a non-business user on a POSTPAID_DIGITAL number whose
			// IsLegacyOrDigitalPrepaid is false gets Special Offers in slot three and More in slot
			// five.
			if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid && !UserManager.Instance.ActiveUser.IsBusinessUser)
			{
				stickyItems.Add(new StickyMenuItem() { Name = stickyMenuValues.SpecialOffers, DefaultImage = PclImages.StickyMenu.Special_Offer_Icon_Default, SelectedImage = PclImages.StickyMenu.Special_Offer_Icon_Selected, PageKey = "SpecialOffersView", isGif = true });
			}
			else
			{
				stickyItems.Add(new StickyMenuItem() {Name = stickyMenuValues.More, DefaultImage = PclImages.StickyMenu.More_Icon_Default, SelectedImage = PclImages.StickyMenu.More_Icon_Selected, PageKey = "MoreView", isGif = true });
			}

			return stickyItems;
		}
	}
}
