using Android.Views;

namespace GarteMex.Droid.Services.CymevikActivities.Generals
{
    /// <summary>
    /// Selection callback that refuses to start the text selection menu, so nothing can be cut,
    /// copied or pasted in the field it is set on.
    /// </summary>
    public class ClipBoardCallback : Java.Lang.Object, ActionMode.ICallback
    {
        public bool OnCreateActionMode(ActionMode mode, IMenu menu) => false;
        public bool OnPrepareActionMode(ActionMode mode, IMenu menu) => false;
        public bool OnActionItemClicked(ActionMode mode, IMenuItem item) => false;
        public void OnDestroyActionMode(ActionMode mode) { }
    }
}
