/*
 * Sets a view's height from its measured width times a ratio, doing so once, on the first pre-draw
 * callback it receives as a listener.
 */
using System;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Selfcare.Droid
{
    public class AspectRatioKeeper : Object, ViewTreeObserver.IOnPreDrawListener
    {

        View view;
        View groupView;
        double aspectRatio;
        bool applied;

        public AspectRatioKeeper(View view, double aspectRatio)
        {
            this.view = view;
            this.aspectRatio = aspectRatio;
        }

        bool ViewTreeObserver.IOnPreDrawListener.OnPreDraw()
        {
            // The flag limits the resize to the first pre-draw, because assigning new layout
            // params requests another layout and later passes must not repeat it.
            if (!applied)
            {
                // For example, a measured width of 400 with a ratio of 0.75 gives a height of 300.
                int h = (int)(view.MeasuredWidth * aspectRatio);
                var p = view.MeasuredHeight;
                view.LayoutParameters = new LinearLayout.LayoutParams(view.MeasuredWidth, h);
                applied = true;
            }
            // Returning true lets the current draw proceed.
            return true;
        }

    }
}
