namespace Selfcare.Droid.CymevikCore.Managers
{
    /// <summary>
    /// How the next screen opens: IsToClearStack is set when it opens as a root screen (from the side
    /// menu), which shows the menu button instead of back.
    /// </summary>
    public static class NativeNavigationManager
    {
        public static bool IsToClearStack { get; set; }
    }
}
