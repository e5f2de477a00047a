/*
 * Pads RecyclerView items horizontally so both outer ends get a full space and each gap between
 * items gets half. Only one side of each item is set, with the sides swapped for Arabic. With
 * space 20, the ends get 20 and every gap gets 10.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Selfcare.BL.Enum;

namespace Selfcare.Droid
{
    public class SpaceItemDecoration : RecyclerView.ItemDecoration
    {
        private int space;

        public SpaceItemDecoration(int space)
        {
            this.space = space;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            // For Arabic the list runs right-to-left, so the first item's outer edge is on the
            // right.
            if(Language.BestMatch == BL.Enum.Language.ARABIC)
            {
                if (parent.GetChildLayoutPosition(view) == 0)
                {
                    outRect.Right = space;
                    outRect.Left = space / 2;
                }
                else if (parent.GetChildLayoutPosition(view) == state.ItemCount - 1)
                {
                    outRect.Left = space;
                }
                else { outRect.Left = space / 2; }

            }
            else
            {
                // A single item matches this first branch, so its far side gets space/2 rather
                // than a full space.
                if (parent.GetChildLayoutPosition(view) == 0)
                {
                    outRect.Left = space;
                    outRect.Right = space / 2;
                }
                else if (parent.GetChildLayoutPosition(view) == state.ItemCount - 1)
                {
                    outRect.Right = space;
                }
                else { outRect.Right = space / 2; }
            }

        }
    }
}
