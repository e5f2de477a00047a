using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Selfcare.Droid.Sections.Common.StickyShortcutMenu
{
    /// <summary>
    /// A shortcut of the sticky bottom bar: its title and icon, and the page it opens.
    /// </summary>
    public class ShortcutMenuData
    {
        public int TitleResource { get; set; }
        public int IconResource { get; set; }
        public string PageKey { get; set; }
    }

    /// <summary>
    /// The shortcut a slot of the bar holds (its title).
    /// </summary>
    public class SelectedShortcutMenuData
    {
        public string KeyName { get; set; }
        public int TitleResource { get; set; }
    }

    /// <summary>
    /// The shortcuts the bar can hold and the ones its slots hold, kept in the app's preferences
    /// (one entry per slot key).
    /// </summary>
    public static class ShortcutMenuDataProvider
    {
        public const string PreferencesName = "StickyShortcutMenu";
        public static readonly string[] SlotKeys = { "shortcut_slot_1", "shortcut_slot_2", "shortcut_slot_3" };

        public static List<ShortcutMenuData> AllShortcuts => new List<ShortcutMenuData>
        {
            new ShortcutMenuData { TitleResource = Resource.String.shortcut_recharge, IconResource = Resource.Drawable.shortcut_icon, PageKey = "QuickPaymentBalanceView" },
            new ShortcutMenuData { TitleResource = Resource.String.shortcut_call_history, IconResource = Resource.Drawable.shortcut_icon, PageKey = "CallHistoryView" },
            new ShortcutMenuData { TitleResource = Resource.String.shortcut_best_deals, IconResource = Resource.Drawable.shortcut_icon, PageKey = "MyBestDeal" },
            new ShortcutMenuData { TitleResource = Resource.String.shortcut_faq, IconResource = Resource.Drawable.shortcut_icon, PageKey = "FAQView" },
            new ShortcutMenuData { TitleResource = Resource.String.shortcut_live_chat, IconResource = Resource.Drawable.shortcut_icon, PageKey = "LiveChatView" },
        };

        /// <summary>
        /// The shortcuts a slot can take: those no slot holds yet.
        /// </summary>
        public static List<ShortcutMenuData> GetShortcutMenuList(Context context, List<SelectedShortcutMenuData> selectedList)
        {
            var taken = (selectedList ?? new List<SelectedShortcutMenuData>()).Select(selected => selected.TitleResource).ToList();
            return AllShortcuts.Where(shortcut => !taken.Contains(shortcut.TitleResource)).ToList();
        }

        /// <summary>
        /// What each slot holds: its saved shortcut, or by default the shortcut of its position.
        /// </summary>
        public static List<SelectedShortcutMenuData> GetSelectedShortcutMenuList(Context context)
        {
            var preferences = context.GetSharedPreferences(PreferencesName, FileCreationMode.Private);
            var all = AllShortcuts;
            return SlotKeys.Select((key, index) => new SelectedShortcutMenuData
            {
                KeyName = key,
                TitleResource = preferences.GetInt(key, all[index].TitleResource)
            }).ToList();
        }

        public static ShortcutMenuData GetShortcut(int titleResource) => AllShortcuts.FirstOrDefault(shortcut => shortcut.TitleResource == titleResource);

        /// <summary>
        /// Saves the shortcut the slot now holds.
        /// </summary>
        public static void UpdateLocalSharedPreferenceCache(Context context, string keyName, int titleResource)
        {
            context.GetSharedPreferences(PreferencesName, FileCreationMode.Private).Edit().PutInt(keyName, titleResource).Apply();
        }
    }
}
