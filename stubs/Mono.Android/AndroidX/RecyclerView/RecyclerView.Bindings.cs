// Stand-in for the binding side of androidx.recyclerview.widget.RecyclerView$ItemAnimator (Xamarin.AndroidX.RecyclerView):
// the abstract Java members that the bound animators (002 DefaultItemAnimator) override.
using Android.Runtime;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView
    {
        [Register("androidx/recyclerview/widget/RecyclerView$ItemAnimator", DoNotGenerateAcw = true)]
        public abstract partial class ItemAnimator
        {
            public abstract bool IsRunning { [Register("isRunning", "()Z", "")] get; }

            [Register("endAnimation", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
            public abstract void EndAnimation(ViewHolder item);

            [Register("endAnimations", "()V", "")]
            public abstract void EndAnimations();

            [Register("runPendingAnimations", "()V", "")]
            public abstract void RunPendingAnimations();
        }
    }
}
