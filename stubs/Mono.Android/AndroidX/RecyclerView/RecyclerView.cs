// Stand-in for AndroidX.RecyclerView.Widget (Xamarin.AndroidX.RecyclerView): RecyclerView, its Adapter, ViewHolder,
// LayoutManagers, item decorations and scroll listeners. With no scrolling, every item the adapter holds gets a holder
// (OnCreateViewHolder, then OnBindViewHolder) whose item view is a child of the list; the layout pass that does this
// runs on the UI loop after the adapter or layout manager is set, and the Notify* calls rebind what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const int NoPosition = -1, ScrollStateIdle = 0, ScrollStateDragging = 1, ScrollStateSettling = 2, Horizontal = 0, Vertical = 1;

        Adapter adapter;
        LayoutManager layout;
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        bool layoutPosted, dirty;

        public bool HasFixedSize { get; set; }
        ItemAnimator animator;

        public virtual void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null) { this.adapter.Attached.Remove(this); RecycleAll(); this.adapter.OnDetachedFromRecyclerView(this); }
            this.adapter = adapter;
            if (adapter != null) { adapter.Attached.Add(this); adapter.OnAttachedToRecyclerView(this); }
            dirty = true;
            RequestLayout();
        }


        public virtual void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            if (layout != null) layout.RecyclerView = this;
            RequestLayout();
        }

        public void AddItemDecoration(ItemDecoration decor) { decorations.Add(decor); RequestLayout(); }
        public void AddItemDecoration(ItemDecoration decor, int index) { decorations.Insert(index < 0 ? decorations.Count : index, decor); RequestLayout(); }
        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

        public override void RequestLayout()
        {
            if (layoutPosted) return;
            layoutPosted = true;
            new Handler(Looper.MainLooper).Post(() => { layoutPosted = false; LayoutItems(); });
        }

        /// <summary>The layout pass: a holder for every item, created and bound where needed.</summary>
        void LayoutItems()
        {
            if (adapter == null || layout == null) return;
            int count = adapter.ItemCount;
            if (dirty)
            {
                dirty = false;
                var old = holders.ToList();
                holders.Clear();
                foreach (var h in old) Detach(h);
                for (int i = 0; i < count; i++)
                {
                    int type = adapter.GetItemViewType(i);
                    var reuse = old.FirstOrDefault(h => h.ItemViewType == type);
                    if (reuse != null) { old.Remove(reuse); Insert(reuse, i, type, create: false); }
                    else Insert(null, i, type, create: true);
                }
                foreach (var h in old) adapter.OnViewRecycled(h);
            }
            var state = new State { ItemCount = count };
            foreach (var d in decorations)
                foreach (var h in holders) { var r = new Rect(); d.GetItemOffsets(r, h.ItemView, this, state); }
        }

        void Insert(ViewHolder holder, int position, int type, bool create)
        {
            if (create)
            {
                holder = adapter.OnCreateViewHolder(this, type) ?? throw new InvalidOperationException("OnCreateViewHolder returned null");
                holder.ItemViewType = type;
            }
            holder.Owner = this;
            holder.Position = position;
            holder.ItemId = adapter.HasStableIds ? adapter.GetItemId(position) : NoId;
            holders.Insert(position, holder);
            if (holder.ItemView.Parent is ViewGroup p) p.RemoveView(holder.ItemView);
            AddView(holder.ItemView, position);
            for (int i = position + 1; i < holders.Count; i++) holders[i].Position = i;
            adapter.OnBindViewHolder(holder, position, new List<Java.Lang.Object>());
        }

        void Detach(ViewHolder holder)
        {
            RemoveView(holder.ItemView);
            holder.Position = NoPosition;
        }

        void RecycleAll()
        {
            foreach (var h in holders.ToList()) { Detach(h); adapter?.OnViewRecycled(h); }
            holders.Clear();
        }

        // The adapter's notifications; with a pending full layout they only wait for it.
        internal void ItemsChanged(int start, int count, Java.Lang.Object payload)
        {
            if (dirty || layout == null) { RequestLayout(); return; }
            for (int i = start; i < start + count && i < holders.Count; i++)
            {
                var h = holders[i];
                int type = adapter.GetItemViewType(i);
                if (type != h.ItemViewType) { holders.RemoveAt(i); Detach(h); adapter.OnViewRecycled(h); Insert(null, i, type, create: true); continue; }
                adapter.OnBindViewHolder(h, i, payload == null ? new List<Java.Lang.Object>() : new List<Java.Lang.Object> { payload });
            }
        }

        internal void ItemsInserted(int start, int count)
        {
            if (dirty || layout == null) { RequestLayout(); return; }
            for (int i = start; i < start + count; i++) Insert(null, i, adapter.GetItemViewType(i), create: true);
        }

        internal void ItemsRemoved(int start, int count)
        {
            if (dirty || layout == null) { RequestLayout(); return; }
            for (int i = 0; i < count && start < holders.Count; i++)
            {
                var h = holders[start];
                holders.RemoveAt(start);
                Detach(h);
                adapter.OnViewRecycled(h);
            }
            for (int i = start; i < holders.Count; i++) holders[i].Position = i;
        }

        internal void ItemMoved(int from, int to)
        {
            if (dirty || layout == null || from >= holders.Count || to >= holders.Count) { RequestLayout(); return; }
            var h = holders[from];
            holders.RemoveAt(from);
            holders.Insert(to, h);
            RemoveView(h.ItemView);
            AddView(h.ItemView, to);
            for (int i = 0; i < holders.Count; i++) holders[i].Position = i;
        }

        internal void DataSetChanged() { dirty = true; RequestLayout(); }

        public int GetChildLayoutPosition(View child) => GetChildViewHolder(child)?.LayoutPosition ?? NoPosition;
        public ViewHolder GetChildViewHolder(View child) => holders.FirstOrDefault(h => h.ItemView == child);

        public virtual void ScrollToPosition(int position) { layout?.ScrollToPosition(position); Scrolled(); }
        public virtual void SmoothScrollToPosition(int position) { ScrollToPosition(position); }
        public void SmoothScrollBy(int dx, int dy) => Scrolled(dx, dy);

        void Scrolled(int dx = 0, int dy = 0)
        {
            foreach (var l in scrollListeners.ToList()) l.OnScrolled(this, dx, dy);
        }

        internal override void DescribeState(StringBuilder sb) => sb.Append(" [").Append(holders.Count).Append(holders.Count == 1 ? " item]" : " items]");

        public abstract partial class Adapter : Java.Lang.Object
        {
            protected Adapter() { }
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            internal readonly List<RecyclerView> Attached = new List<RecyclerView>();
            readonly List<AdapterDataObserver> observers = new List<AdapterDataObserver>();

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => NoId;
            public bool HasStableIds { get; set; }
            public virtual void OnViewRecycled(Java.Lang.Object holder) { }
            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }

            void Each(Action<RecyclerView> onList, Action<AdapterDataObserver> onObserver)
            {
                foreach (var r in Attached.ToList()) onList(r);
                foreach (var o in observers.ToList()) onObserver(o);
            }

            public void NotifyDataSetChanged() => Each(r => r.DataSetChanged(), o => o.OnChanged());
            public void NotifyItemChanged(int position) => NotifyItemRangeChanged(position, 1);
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => NotifyItemRangeChanged(position, 1, payload);
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => NotifyItemRangeChanged(positionStart, itemCount, null);
            public void NotifyItemRangeChanged(int positionStart, int itemCount, Java.Lang.Object payload) =>
                Each(r => r.ItemsChanged(positionStart, itemCount, payload), o => o.OnItemRangeChanged(positionStart, itemCount));
            public void NotifyItemInserted(int position) => NotifyItemRangeInserted(position, 1);
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Each(r => r.ItemsInserted(positionStart, itemCount), o => o.OnItemRangeInserted(positionStart, itemCount));
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Each(r => r.ItemsRemoved(positionStart, itemCount), o => o.OnItemRangeRemoved(positionStart, itemCount));
            public void NotifyItemMoved(int fromPosition, int toPosition) => Each(r => r.ItemMoved(fromPosition, toPosition), o => o.OnItemRangeMoved(fromPosition, toPosition, 1));
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView)); }
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            internal RecyclerView Owner;
            public View ItemView { get; set; }
            public int ItemViewType { get; internal set; }
            public long ItemId { get; internal set; } = NoId;
            public int Position { get; internal set; } = NoPosition;
            public int AdapterPosition => Position;
            public int LayoutPosition => Position;
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }
            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            internal RecyclerView RecyclerView;
            public int ItemCount => RecyclerView?.adapter?.ItemCount ?? 0;
            public int ChildCount => RecyclerView?.holders.Count ?? 0;
            public View GetChildAt(int index) => RecyclerView?.GetChildAt(index);
            public int GetPosition(View view) => RecyclerView?.GetChildLayoutPosition(view) ?? NoPosition;
            public virtual void ScrollToPosition(int position) { }
        }

        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration() { }
            protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) => outRect.Set(0, 0, 0, 0);
            public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }
        }

        public abstract partial class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener() { }
            protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }

        public partial class State : Java.Lang.Object
        {
            public State() { }
            protected State(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public int ItemCount { get; internal set; }
        }

        public abstract partial class ItemAnimator : Java.Lang.Object
        {
            protected ItemAnimator() { }
            protected ItemAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }

        public abstract partial class AdapterDataObserver : Java.Lang.Object
        {
            protected AdapterDataObserver() { }
            protected AdapterDataObserver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public virtual void OnChanged() { }
            public virtual void OnItemRangeChanged(int positionStart, int itemCount) { }
            public virtual void OnItemRangeInserted(int positionStart, int itemCount) { }
            public virtual void OnItemRangeRemoved(int positionStart, int itemCount) { }
            public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) { }
        }
    }

    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;
        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Context = context; Orientation = orientation; ReverseLayout = reverseLayout; }
        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        internal Context Context;
        public virtual int Orientation { get; set; }
        public virtual bool ReverseLayout { get; set; }

        // Nothing is measured: every item counts as on screen.
        public int FindLastVisibleItemPosition() => ItemCount - 1;
        public int FindLastCompletelyVisibleItemPosition() => ItemCount - 1;
    }

    public partial class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { SpanCount = spanCount; }
        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout) { SpanCount = spanCount; }
        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual int SpanCount { get; set; }
    }

    public abstract partial class SimpleItemAnimator : RecyclerView.ItemAnimator
    {
        protected SimpleItemAnimator() { }
        protected SimpleItemAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
