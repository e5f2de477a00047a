/*
 * A clickable text span that draws its text with a chosen font, color and size and runs a
 * caller-set action when tapped. The typeface is resolved once, in the constructor, from the
 * FontFamily value. UpdateDrawState applies it each time the span is drawn.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Text.Style;
using AndroidX.Core.Content.Resources;
using Android.Views;
using Selfcare.PCL.Legacy.BL.Enum;
using Selfcare.Utils;

namespace Selfcare.Droid.Utils
{
    public class CustomTypeFaceClickableSpan : ClickableSpan
    {
        private readonly FontFamily _fontFamily;
        private readonly string _color;
        private readonly float _textSize;
        /// <summary>
        /// Set once in the constructor. The font and color fields are only read while drawing.
        /// </summary>
        private Typeface _typeFace;
        /// <summary>
        /// Assigned by the caller after construction. When it is null, a tap does nothing.
        /// </summary>
        public Action<View> Click;

        public CustomTypeFaceClickableSpan(Context context, FontFamily fontFamily, string color, float textSize)
        {
            _fontFamily = fontFamily;
            _color = color;
            _textSize = textSize;
            _typeFace = GetCustomFont(fontFamily, context);
        }

        public override void UpdateDrawState(Android.Text.TextPaint tp)
        {
            tp.SetTypeface(_typeFace);
            // _color must be a string that Color.ParseColor accepts, such as "#1A2B3C". Any other
            // value throws each time the span is drawn.
            tp.Color = Color.ParseColor(_color);
            // The size is scaled by screen density, so 14 at density 2.0 becomes 28 pixels.
            tp.TextSize = tp.Density * _textSize;
        }

        public Typeface GetCustomFont(FontFamily fontFamily, Context context)
        {
            // The default covers any FontFamily value that has no case below.
            Typeface tf = ResourcesCompat.GetFont(context, Resource.Font.robotomedium_66557_0);
            switch (fontFamily)
            {
                case FontFamily.DemiBold:
                    tf = ResourcesCompat.GetFont(context, Resource.Font.cymevik_heavy_74005_0);
                    break;
                case FontFamily.RobotoRegular:
                    tf = ResourcesCompat.GetFont(context, Resource.Font.robotomedium_66557_0);
                    break;
                case FontFamily.CymevikRegular:
                    tf = ResourcesCompat.GetFont(context, Resource.Font.cymevik_regular_73553_0);
                    break;
                case FontFamily.CymevikMedium:
                    tf = ResourcesCompat.GetFont(context, Resource.Font.cymevik_medium_73567_0);
                    break;
                case FontFamily.GraphikMedium:
                    tf = ResourcesCompat.GetFont(context, Resource.Font.cymevik_graphik_medium_73561_0);
                    break;
                // The Tajawal cases reuse the Cymevik and Graphik font resources.
                case FontFamily.Tajawal_Medium:
                    tf = ResourcesCompat.GetFont(context, Resource.Font.cymevik_medium_73567_0);
                    break;
                case FontFamily.Tajawal_Regular:
                    tf = ResourcesCompat.GetFont(context, Resource.Font.cymevik_graphik_medium_73561_0);
                    break;
                case FontFamily.Tajawal_Bold:
                    tf = ResourcesCompat.GetFont(context,Resource.Font.cymevik_bold_73557_0);
                    break;
            }
            return tf;
        }

        public override void OnClick(View widget)
        {
            try
            {
                // Exceptions thrown by the handler are caught and dropped.
                Click?.Invoke(widget);
            }
            catch (Exception)
            {
            }
        }
    }
}
