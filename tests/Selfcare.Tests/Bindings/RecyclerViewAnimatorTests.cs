using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    public class RecyclerViewAnimatorTests
    {
        sealed class CountingAnimator : DefaultItemAnimator
        {
            public RecyclerView.ViewHolder Added;

            public override bool AnimateAdd(RecyclerView.ViewHolder holder)
            {
                Added = holder;
                return base.AnimateAdd(holder);
            }
        }

        [Fact]
        public void Java_reaches_the_AnimateAdd_override_and_the_base_call_reaches_Java()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("androidx/recyclerview/widget/DefaultItemAnimator", "animateAdd", c => true);
            var animator = new CountingAnimator();
            var holder = JvmStandIn.NewObject("androidx/recyclerview/widget/RecyclerView$ViewHolder");

            var pending = JvmStandIn.CallBack(animator, "animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", holder);

            Assert.Equal(true, pending);
            Assert.Equal(holder, animator.Added.Handle);
            var calls = JvmStandIn.Calls;
            Assert.Equal(("new", "androidx/recyclerview/widget/DefaultItemAnimator", "()V"), (calls[0].Kind, calls[0].ClassName, calls[0].Signature));
            Assert.Equal(("animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z"), (calls[1].MemberName, calls[1].Signature));
            Assert.Same(animator, calls[1].Instance);
            Assert.Same(animator.Added, calls[1].Arguments[0]);
        }
    }
}
