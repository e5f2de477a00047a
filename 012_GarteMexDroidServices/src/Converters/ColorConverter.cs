/*
 * Turns a color string into an Android Color by handing it straight to Color.ParseColor, with no
 * checks of its own.
 */
using System;
using Android.Graphics;

namespace GarteMex.Droid.Services.Converters
{
    public static class ColorConverter
    {
        public static Color Convert(string colorHexValue)
        {
            return Color.ParseColor(colorHexValue);
        }
    }
}
