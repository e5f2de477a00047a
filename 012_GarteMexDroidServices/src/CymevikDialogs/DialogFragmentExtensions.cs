using AndroidX.Fragment.App;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    public static class DialogFragmentExtensions
    {
        /// <summary>
        /// Shows the pop-up through the activity's fragment manager without a tag.
        /// </summary>
        public static void Show(this DialogFragment dialog, FragmentManager manager) => dialog.Show(manager, null);
    }
}
