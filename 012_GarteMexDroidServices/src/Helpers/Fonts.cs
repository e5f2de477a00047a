/*
 * Static string names for fonts, meant to be used wherever text needs a font name.
 */
namespace GarteMex.Droid.Services.Helpers
{
    public class Fonts
    {
        public static string FONT_NOTO_SANS_REGULAR = "notosansregular";
        public static string FONT_NOTO_SANS_BOLD = "notosansbold";
        public static string FONT_CYMEVIK_HEAVY = "rubikregular";
        public static string RUBIK_SEMIBOLD = "rubiksemibold";
    }
}
