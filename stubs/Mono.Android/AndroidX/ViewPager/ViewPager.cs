// Stand-in for AndroidX.ViewPager.Widget (Xamarin.AndroidX.ViewPager): ViewPager and PagerAdapter. With no scrolling,
// the pager instantiates every page its adapter holds (in the layout pass after the adapter is set or changes);
// CurrentItem picks the page and tells the page-change listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        protected PagerAdapter() { }
        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        readonly DataSetObservable observers = new DataSetObservable();

        public abstract int Count { get; }
        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new NotSupportedException("Required method instantiateItem was not overridden");
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => throw new NotSupportedException("Required method destroyItem was not overridden");
        public virtual void StartUpdate(ViewGroup container) { }
        public virtual void FinishUpdate(ViewGroup container) { }
        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }
        public void NotifyDataSetChanged() => observers.NotifyChanged();
        public void RegisterDataSetObserver(DataSetObserver observer) => observers.RegisterObserver(observer);
        public void UnregisterDataSetObserver(DataSetObserver observer) => observers.UnregisterObserver(observer);
    }

    public partial class ViewPager : ViewGroup
    {
        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        PagerAdapter adapter;
        readonly List<Java.Lang.Object> pages = new List<Java.Lang.Object>();
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        DataSetObserver observer;
        bool layoutPosted;
        int current;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                observer ??= new Observer(this);
                if (adapter != null) { Clear(); adapter.UnregisterDataSetObserver(observer); }
                adapter = value;
                adapter?.RegisterDataSetObserver(observer);
                current = 0;
                RequestLayout();
            }
        }

        sealed class Observer : DataSetObserver
        {
            readonly ViewPager pager;
            internal Observer(ViewPager pager) { this.pager = pager; }
            public override void OnChanged() => pager.RequestLayout();
        }


        public int CurrentItem { get => current; set => SetCurrentItem(value, true); }

        public virtual void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0) return;
            item = Math.Clamp(item, 0, adapter.Count - 1);
            if (item == current) return;
            current = item;
            foreach (var l in listeners.ToList()) l.OnPageSelected(item);
            pageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);
        EventHandler<PageSelectedEventArgs> pageSelected;

        public override void RequestLayout()
        {
            if (layoutPosted) return;
            layoutPosted = true;
            new Handler(Looper.MainLooper).Post(() => { layoutPosted = false; Populate(); });
        }

        void Clear()
        {
            if (adapter == null) return;
            adapter.StartUpdate(this);
            for (int i = pages.Count - 1; i >= 0; i--) adapter.DestroyItem(this, i, pages[i]);
            adapter.FinishUpdate(this);
            pages.Clear();
        }

        /// <summary>The layout pass: the adapter's pages, all of them.</summary>
        void Populate()
        {
            Clear();
            if (adapter == null) return;
            adapter.StartUpdate(this);
            for (int i = 0; i < adapter.Count; i++) pages.Add(adapter.InstantiateItem(this, i));
            if (pages.Count > 0) adapter.SetPrimaryItem(this, Math.Min(current, pages.Count - 1), pages[Math.Min(current, pages.Count - 1)]);
            adapter.FinishUpdate(this);
            if (current >= pages.Count) current = Math.Max(0, pages.Count - 1);
        }

        /// <summary>The view of the current page.</summary>

        internal override void DescribeState(StringBuilder sb) => sb.Append(" [page ").Append(current + 1).Append(" of ").Append(pages.Count).Append(']');

        public partial interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public partial class SimpleOnPageChangeListener : Java.Lang.Object, IOnPageChangeListener
        {
            public SimpleOnPageChangeListener() { }
            public virtual void OnPageScrollStateChanged(int state) { }
            public virtual void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }
            public virtual void OnPageSelected(int position) { }
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }
    }
}
