/*
 * Scrolls a ScrollView until a nested view is in sight. ScrollToView calls GetDeepChildOffset,
 * which climbs from the view through its parents and adds each level's Left and Top into one
 * shared Point. The climb stops once it reaches the scroll view, and the summed Y is the vertical
 * target.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace Selfcare.Droid.Helper
{
    public class KeyboardScrollHelper
    {
        public KeyboardScrollHelper()
        {
        }

        public static void ScrollToView(ScrollView scrollViewParent, View view)
        {
            // Get deep child offset.
            // Origin is scrollView's parent's origin.
            Point childOffset = new Point();
            GetDeepChildOffset(scrollViewParent, view.Parent, view, childOffset);
            // For example, a view at Top 40 inside a layout at Top 100 gives Y = 140; the X total
            // is gathered but never used.
            var y = childOffset.Y;
            // Scroll to child.
            scrollViewParent.SmoothScrollTo(0, y);
        }
        private static void GetDeepChildOffset(ViewGroup mainParent, IViewParent parent, View child, Point accumulatedOffset)
        {
            ViewGroup parentGroup = (ViewGroup)parent;
            accumulatedOffset.X += child.Left;
            accumulatedOffset.Y += child.Top;
            // The current level's offset is added before this stop test, so the scroll view's
            // direct child still counts.
            if (parentGroup.Equals(mainParent) || mainParent == null || parentGroup == null)
            {
                return;
            }
            GetDeepChildOffset(mainParent, parentGroup.Parent, parentGroup, accumulatedOffset);
        }
    }
}
