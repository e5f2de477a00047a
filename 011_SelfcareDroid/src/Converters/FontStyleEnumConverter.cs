using System;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.Droid.Converters
{
    /// <summary>
    /// This converter is used to convert an Enum value into in input string value
    ///The string representing the name of the file existing into the \Resources\font\ path 
    /// </summary>
    public static class FontStyleEnumConverter
    {
        /// <summary>
        /// Each returned name must match a font file under the font resources folder.
        /// </summary>
        public static string ConvertFontStyleEnum(FontStyleEnum fontStyleEnum)
        {
            switch (fontStyleEnum)
            {
                case FontStyleEnum.RubikRegular:
                    return "rubikregular";
                case FontStyleEnum.NotoSans:
                    // Both Lato enum values map to the same font file.
                    return "RegularNotoSans";
                case FontStyleEnum.NotoSansLight:
                    return "RegularNotoSans";
                case FontStyleEnum.RubikSemiBold:
                    return "rubiksemibold";
                case FontStyleEnum.OmaniRial:
                    return "omanirial";
                // Unmapped values fall back to the regular default font.
                default:
                    return "rubikregular";
            }
        }
    }
}
