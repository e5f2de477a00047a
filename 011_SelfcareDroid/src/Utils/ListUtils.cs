namespace Selfcare.Droid.Utils
{
    /// <summary>
    /// List helpers of the screens.
    /// </summary>
    public static class ListUtils
    {
    }
}
