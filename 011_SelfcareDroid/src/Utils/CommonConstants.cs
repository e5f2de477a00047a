namespace Selfcare.Utils
{
    /// <summary>
    /// Constants of the app's lists.
    /// </summary>
    public static class CommonConstants
    {
    }
}
