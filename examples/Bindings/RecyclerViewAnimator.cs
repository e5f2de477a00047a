// Example for 002 (AndroidX RecyclerView): a DefaultItemAnimator subclass whose override Java reaches when an item is added.
using System;
using AndroidX.RecyclerView.Widget;
using Java.Interop;

namespace Bindings.Examples
{
    public static class RecyclerViewAnimator
    {
        sealed class CountingAnimator : DefaultItemAnimator
        {
            public int Added;

            public override bool AnimateAdd(RecyclerView.ViewHolder holder)
            {
                Added++;
                return base.AnimateAdd(holder);
            }
        }

        public static void Run()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("androidx/recyclerview/widget/DefaultItemAnimator", "animateAdd", c => true);

            var animator = new CountingAnimator();
            // The RecyclerView (Java) asks its item animator to animate a newly added holder.
            var holder = JvmStandIn.NewObject("androidx/recyclerview/widget/RecyclerView$ViewHolder");
            var pending = JvmStandIn.CallBack(animator, "animateAdd", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", holder);

            foreach (var call in JvmStandIn.Calls) Console.WriteLine("Java was asked: " + call);
            Console.WriteLine($"Came back: animation pending = {pending}; the override ran {animator.Added} time(s)");
        }
    }
}
