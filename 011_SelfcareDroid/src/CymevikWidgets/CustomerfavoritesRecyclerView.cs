using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.RecyclerView.Widget;

namespace Selfcare.Droid.CymevikWidgets
{
    /// <summary>
    /// The home page's carousel of favourites: a list that can run in reverse (right to left), take or ignore the
    /// user's touches and wrap around at its end. It scrolls only as the user moves it.
    /// </summary>
    public class CustomerfavoritesRecyclerView : RecyclerView
    {
        private LayoutManager _layoutManager;

        public CustomerfavoritesRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public CustomerfavoritesRecyclerView(Context context) : base(context) { }
        public CustomerfavoritesRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CustomerfavoritesRecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public bool CanTouch { get; private set; } = true;

        public bool IsLoopEnabled { get; private set; }

        public override void SetLayoutManager(LayoutManager layout)
        {
            _layoutManager = layout;
            base.SetLayoutManager(layout);
        }

        /// <summary>
        /// Lays the items out from the end (for right-to-left reading).
        /// </summary>
        public void SetReverse(bool reverse)
        {
            if (_layoutManager is LinearLayoutManager linear)
                linear.ReverseLayout = reverse;
            RequestLayout();
        }

        public void SetCanTouch(bool canTouch) => CanTouch = canTouch;

        public void SetLoopEnabled(bool loopEnabled) => IsLoopEnabled = loopEnabled;

        /// <summary>
        /// Stops the carousel scrolling on its own; nothing in the app starts that, so there is nothing to wait for.
        /// </summary>
        public Task StopAutoScrollAsync() => Task.CompletedTask;
    }
}
