using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.Legacy.BL.App.Menu;
using Selfcare.PCL.Legacy.BL.Enum;

namespace Selfcare.Droid
{
    /// <summary>
    /// The side menu: its visible sections, each with its visible nested items. The section or item
    /// of the screen shown is marked selected.
    /// </summary>
    public class SideMenuAdapter : BaseExpandableListAdapter
    {
        private readonly Context _context;
        private readonly IList<MenuItem> _menuItems;

        public SideMenuAdapter(Context context, IList<MenuItem> menuItems)
        {
            _context = context;
            _menuItems = menuItems;
        }

        private List<MenuItem> Sections => _menuItems.Where(item => item.IsVisible).ToList();

        private static List<MenuItem> NestedItems(MenuItem section) => (section.SubMenuItems ?? new List<MenuItem>()).Where(item => item.IsVisible).ToList();

        public MenuItem GetMenuSection(int groupPosition) => Sections[groupPosition];

        public MenuItem GetNestedMenuItem(int groupPosition, int childPosition) => NestedItems(GetMenuSection(groupPosition))[childPosition];

        /// <summary>
        /// Marks the section or nested item of the page key as selected, and no other.
        /// </summary>
        public void SelectSection(string pageKey)
        {
            foreach (var section in _menuItems)
            {
                section.IsSelected = section.PageKey == pageKey;
                foreach (var item in section.SubMenuItems ?? new List<MenuItem>())
                {
                    item.IsSelected = item.PageKey == pageKey;
                    section.IsSelected |= item.IsSelected;
                }
            }
            NotifyDataSetChanged();
        }

        public override int GroupCount => Sections.Count;

        public override int GetChildrenCount(int groupPosition) => NestedItems(GetMenuSection(groupPosition)).Count;

        public override Java.Lang.Object GetGroup(int groupPosition) => new Java.Lang.String(Title(GetMenuSection(groupPosition)));

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition) => new Java.Lang.String(Title(GetNestedMenuItem(groupPosition, childPosition)));

        public override long GetGroupId(int groupPosition) => groupPosition;

        public override long GetChildId(int groupPosition, int childPosition) => childPosition;

        public override bool HasStableIds => false;

        public override bool IsChildSelectable(int groupPosition, int childPosition) => true;

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            return ItemView(GetMenuSection(groupPosition), convertView, parent);
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            return ItemView(GetNestedMenuItem(groupPosition, childPosition), convertView, parent);
        }

        private View ItemView(MenuItem item, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(_context).Inflate(Resource.Layout.side_menu_item, parent, false);
            var title = view.FindViewById<TextView>(Resource.Id.side_menu_item_title);
            title.Text = Title(item);
            view.Selected = item.IsSelected;
            return view;
        }

        /// <summary>The item's name in the app's language; the version row shows the app's version.</summary>
        private string Title(MenuItem item) => item.Type == MenuItemType.Version ? _context.PackageManager.GetPackageInfo(_context.PackageName, 0).VersionName
            : SettingsManager.IsLTR ? item.NameEn ?? item.Name : item.NameAr ?? item.Name;
    }
}
