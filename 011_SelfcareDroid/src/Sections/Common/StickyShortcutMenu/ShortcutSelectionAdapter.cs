using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Selfcare.Droid.Sections.Common.StickyShortcutMenu
{
    /// <summary>
    /// The shortcuts a slot can take; the one the customer tapped is shown selected.
    /// </summary>
    public class ShortcutSelectionAdapter : BaseAdapter<ShortcutMenuData>
    {
        private readonly Context _context;
        private readonly List<ShortcutMenuData> _shortcuts;
        private int _selectedIndex = -1;

        public ShortcutSelectionAdapter(Context context, List<ShortcutMenuData> shortcuts)
        {
            _context = context;
            _shortcuts = shortcuts;
        }

        public int getSelectedIndex() => _selectedIndex;

        public void setSelectedIndex(int index) => _selectedIndex = index;

        public override int Count => _shortcuts.Count;

        public override ShortcutMenuData this[int position] => _shortcuts[position];

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(_context).Inflate(Resource.Layout.shortcut_selection_item, parent, false);
            var title = view.FindViewById<TextView>(Resource.Id.shortcut_selection_title);
            title.SetText(_shortcuts[position].TitleResource);
            title.SetCompoundDrawablesWithIntrinsicBounds(_shortcuts[position].IconResource, 0, 0, 0);
            view.Selected = position == _selectedIndex;
            return view;
        }
    }
}
