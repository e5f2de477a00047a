using System;
using Android.Graphics;
using MvvmValidation;

namespace Selfcare.Droid.Converters
{
    /// <summary>
    /// This converter is used to convert an input string value into a color object
    /// </summary>
    public static class ColorConverter
    {
        /// <summary>
        /// The string must be a colour that Color.ParseColor accepts, such as "#99CC00"; other
        /// input makes the parse throw.
        /// </summary>
        public static Color Convert(string colorHexValue)
        {
            return Color.ParseColor(colorHexValue);
        }
    }
}
