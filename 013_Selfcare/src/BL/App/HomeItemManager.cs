/*
 * Decides which home-screen sections a user sees by filtering a fixed table of sections, each
 * tagged with the user types allowed to see it. A null user is matched as GUEST; otherwise the
 * user's Type is looked up in each section's list. Results keep the table's order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.BL.App
{
    using Selfcare.BL.Enum;
    using Selfcare.BL.Models;

    public class HomeItem
    {
        public AppSection AppSection { get; }

        public UserType[] AvailableForUserTypes { get; }

        public HomeItem(AppSection appSection, UserType[] availableForUserTypes)
        {
            this.AppSection = appSection;
            this.AvailableForUserTypes = availableForUserTypes;
        }
    }

    public sealed class HomeItemManager
    {
        /// <summary>
        /// regularUsers is allUserTypes without GUEST, so sections tagged with it, DataPlan and
        /// Invoices, never appear for guests or for a null user.
        /// </summary>
        private static readonly UserType[] allUserTypes = { UserType.GUEST, UserType.RESIDENTIAL, UserType.DIGITAL, UserType.ENTERPRISE, UserType.DATA_TELCO_ADMIN, UserType.VOICE_TELCO_ADMIN, UserType.TELCO_ADMIN };
        private static readonly UserType[] getUser = { UserType.GUEST };
        private static readonly UserType[] regularUsers = { UserType.RESIDENTIAL, UserType.DIGITAL, UserType.ENTERPRISE, UserType.DATA_TELCO_ADMIN, UserType.VOICE_TELCO_ADMIN, UserType.TELCO_ADMIN };

        private static readonly HomeItem[] viewItems = {
            new HomeItem(AppSection.MyAccount, allUserTypes)
            , new HomeItem(AppSection.DataPlan, regularUsers)
            , new HomeItem(AppSection.Invoices, regularUsers)
            , new HomeItem(AppSection.NojoomProgram, allUserTypes)
            , new HomeItem(AppSection.Promotions, allUserTypes)
            , new HomeItem(AppSection.Migration, allUserTypes)
        };

        /// <summary>
        /// Example: a null user gets the four sections tagged allUserTypes, in table order, while a
        /// RESIDENTIAL user gets all six.
        /// </summary>
        public static List<HomeItem> GetItems(User user) =>
        user == null ? viewItems.Where(item => item.AvailableForUserTypes.Contains(UserType.GUEST)).ToList() :
          viewItems.Where(item => item.AvailableForUserTypes.Contains(user.Type)).ToList();

        /// <summary>
        /// Returns the static array itself, not a copy, so any change a caller makes to it alters
        /// the table for every later call.
        /// </summary>
        public static HomeItem[] GetItems() => viewItems;
    }
}
