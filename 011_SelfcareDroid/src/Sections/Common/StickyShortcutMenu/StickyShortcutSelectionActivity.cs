/*
 * Lets the user pick one shortcut for a sticky menu slot and hands the choice back to the calling
 * activity. OnCreate reads the slot key and a JSON list of already selected shortcuts from the
 * intent, builds the options through ShortcutMenuDataProvider, and binds them to the list view.
 * Each tap stores a single selected position in the adapter. On save, that item is written to the
 * local cache under the slot key and returned as JSON with Result.Ok. Saving with no selection, or
 * tapping the close icon, returns Canceled.
 */
using System;using Android.App;using Android.Content;using Android.OS;using Android.Views;using Android.Widget;using Java.Interop;using Newtonsoft.Json;
using Selfcare.Droid.Sections.Common;
using Selfcare.Droid.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.Droid.Sections.Common.StickyShortcutMenu
{
    
    [Activity(Label = "StickyShortcutSelectionActivity",Theme ="@style/Selfcare")]
    public class StickyShortcutSelectionActivity : SideMenuNavigationActivity
    {
        private ListView listView;
        private Button saveButton;
        private ImageView closeIconImageView;
        private string keyName;
        private ShortcutSelectionAdapter adapter;
        private List<ShortcutMenuData> shortcutDataList;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
             keyName = Intent.GetStringExtra("keyname");
             // The caller must supply this JSON extra, and the parsed list is passed to the
             // provider when building the options.
             List<SelectedShortcutMenuData> selectedList = JsonConvert.DeserializeObject<List<SelectedShortcutMenuData>>(Intent.GetStringExtra("selectedshortcutmenulist"));

            SetContentView(Resource.Layout.activity_sticky_shortcut_selection);

            listView = FindViewById<ListView>(Resource.Id.shortcutListView);
            saveButton = FindViewById<Button>(Resource.Id.bn_saveShortcut);
            closeIconImageView = FindViewById<ImageView>(Resource.Id.img_close);

            // The list is kept in a field because the save handler indexes into it with the
            // adapter's position, so both must share the same order.
            shortcutDataList = ShortcutMenuDataProvider.GetShortcutMenuList(this,selectedList);
            adapter = new ShortcutSelectionAdapter(this,shortcutDataList);
            listView.Adapter = adapter;

            // Each tap replaces the previous index, so only one row is selected, and the redraw
            // moves the highlight.
            listView.ItemClick += (sender, e) => {
                 adapter.setSelectedIndex(e.Position);
                 adapter.NotifyDataSetChanged();
             };
        }

        protected override void OnResume(){
            base.OnResume();
        }

        protected override void OnPause(){
            base.OnPause();
        }

        protected override void OnStop(){
            base.OnStop();
        }

        protected override void OnDestroy(){
            base.OnDestroy();
        }

        [Export("SaveShortcutMenuSelection")]
        public void SaveShortcutMenuSelection(View view) {
              
            // An index of -1 means no row has been tapped, so pressing save straight away returns
            // Canceled and caches nothing.
            if(adapter.getSelectedIndex() != -1) {
                int selectedIndex = adapter.getSelectedIndex();

                //store cache updates in local shortcut menu cache
                ShortcutMenuDataProvider.UpdateLocalSharedPreferenceCache(this, keyName, shortcutDataList.ElementAt(selectedIndex).TitleResource);

                var resultIntent = new Intent();
                // The whole item goes back as JSON, and the slot key is sent with it so the caller
                // knows which slot to update.
                string otherMenuDataJson = JsonConvert.SerializeObject(shortcutDataList.ElementAt(selectedIndex));
                resultIntent.PutExtra("shortcutmenuData", otherMenuDataJson);
                resultIntent.PutExtra("keyName", keyName);
                SetResult(Result.Ok, resultIntent);
                Finish();
            } else {
                SetResult(Result.Canceled);
                Finish();
            }
            
        } 

        [Export("CloseIconClick")]
        public void CloseIconClick(View view) {
            // Closing discards any tapped row, and nothing is cached.
            SetResult(Result.Canceled);
            Finish();
        }
    }
}
