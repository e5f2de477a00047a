// Stand-in for the binding side of androidx.recyclerview.widget.RecyclerView$ItemAnimator (Xamarin.AndroidX.RecyclerView):
// the abstract Java members that the bound animators (002 DefaultItemAnimator) override, and the peer of a holder Java made.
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

        // A ViewHolder that Java created (a RecyclerView hands it to its item animator) with no managed subclass.
        [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        internal partial class ViewHolderInvoker : ViewHolder
        {
            public ViewHolderInvoker(System.IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }
}
