namespace Selfcare.PCL.Legacy.BL.Manager.OON
{
    /// <summary>
    /// Hex colours the view models give their navigation bar, background and title.
    /// </summary>
    public static class ColorExtension
    {
        public const string WHITE = "#FFFFFF";
        public const string BLACK = "#000000";
    }
}
