/*
 * Enumeration with two members, Upper and Lower, selecting a thumb.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Java.Lang;

namespace Selfcare.Droid.CymevikWidgets.Enum
{
    public enum Thumb
    {
        Upper,
        Lower
    }
}
