// Stand-in for the binding side of androidx.recyclerview.widget.SimpleItemAnimator (Xamarin.AndroidX.RecyclerView):
// the abstract Java members that the bound animators (002 DefaultItemAnimator) override.
using Android.Runtime;

namespace AndroidX.RecyclerView.Widget
{
    [Register("androidx/recyclerview/widget/SimpleItemAnimator", DoNotGenerateAcw = true)]
    public abstract partial class SimpleItemAnimator
    {
        [Register("animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "")]
        public abstract bool AnimateAdd(RecyclerView.ViewHolder holder);

        [Register("animateChange", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "")]
        public abstract bool AnimateChange(RecyclerView.ViewHolder oldHolder, RecyclerView.ViewHolder newHolder, int fromLeft, int fromTop, int toLeft, int toTop);

        [Register("animateMove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;IIII)Z", "")]
        public abstract bool AnimateMove(RecyclerView.ViewHolder holder, int fromX, int fromY, int toX, int toY);

        [Register("animateRemove", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "")]
        public abstract bool AnimateRemove(RecyclerView.ViewHolder holder);
    }
}
