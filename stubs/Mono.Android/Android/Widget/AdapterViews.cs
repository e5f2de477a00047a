// Stand-in for the Android.Widget adapter views (Mono.Android): AdapterView, ListView, ExpandableListView, Spinner and
// their adapters (BaseAdapter, BaseAdapter<T>, ArrayAdapter<T>, BaseExpandableListAdapter). With no scrolling, a list
// holds a view for every item its adapter holds (GetView for each); a spinner holds the selected item's view. Views are
// (re)built in the layout pass the UI loop runs after the adapter is set or notifies a change.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public abstract partial class AdapterView
    {
        public const int InvalidPosition = -1;
        internal abstract IAdapter RawAdapter { get; }
        internal readonly List<(View view, int position)> items = new List<(View, int)>();
        bool layoutPosted;
        DataSetObserver observer;

        /// <summary>Watches an adapter: a change schedules a layout pass.</summary>
        internal void Observe(IAdapter old, IAdapter adapter)
        {
            observer ??= new Observer(this);
            old?.UnregisterDataSetObserver(observer);
            adapter?.RegisterDataSetObserver(observer);
            RequestLayout();
        }

        sealed class Observer : DataSetObserver
        {
            readonly AdapterView view;
            internal Observer(AdapterView view) { this.view = view; }
            public override void OnChanged() => view.RequestLayout();
            public override void OnInvalidated() => view.RequestLayout();
        }

        public override void RequestLayout()
        {
            if (layoutPosted) return;
            layoutPosted = true;
            new Handler(Looper.MainLooper).Post(() => { layoutPosted = false; Layout(); });
        }

        /// <summary>The layout pass: builds the item views from the adapter.</summary>
        internal virtual void Layout()
        {
            var adapter = RawAdapter;
            var old = items.ToDictionary(i => i.position, i => i.view);
            foreach (var (v, _) in items) RemoveView(v);
            items.Clear();
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++)
            {
                old.TryGetValue(i, out var convert);
                var v = adapter.GetView(i, convert, this);
                if (v == null) continue;
                if (v.Parent is ViewGroup p) p.RemoveView(v);
                AddView(v);
                items.Add((v, i));
            }
        }

        public int Count => RawAdapter?.Count ?? 0;
        public Java.Lang.Object GetItemAtPosition(int position) => RawAdapter?.GetItem(position);
        public long GetItemIdAtPosition(int position) => RawAdapter?.GetItemId(position) ?? long.MinValue;
        public int GetPositionForView(View view) { for (var v = view; v != null; v = v.Parent as View) { var i = items.FindIndex(x => x.view == v); if (i >= 0) return items[i].position; } return InvalidPosition; }
        internal virtual View ItemViewAt(int position) => items.FirstOrDefault(i => i.position == position).view ?? throw new ArgumentOutOfRangeException(nameof(position));

        internal int selected = InvalidPosition;
        public virtual int SelectedItemPosition => selected;
        public virtual long SelectedItemId => selected >= 0 ? GetItemIdAtPosition(selected) : long.MinValue;
        public virtual Java.Lang.Object SelectedItem => selected >= 0 && selected < Count ? GetItemAtPosition(selected) : null;
        public virtual View SelectedView => items.FirstOrDefault(i => i.position == selected).view;
        public virtual void SetSelection(int position) { selected = position; }

        IOnItemSelectedListener itemSelectedListener;
        EventHandler<ItemClickEventArgs> itemClick;
        EventHandler<ItemSelectedEventArgs> itemSelected;
        public IOnItemSelectedListener OnItemSelectedListener { get => itemSelectedListener; set { itemSelectedListener = value; itemSelected = null; } }
        public event EventHandler<ItemClickEventArgs> ItemClick { add => itemClick += value; remove => itemClick -= value; }
        public event EventHandler<ItemSelectedEventArgs> ItemSelected { add { itemSelectedListener = null; itemSelected += value; } remove { itemSelected -= value; } }

        public virtual bool PerformItemClick(View view, int position, long id)
        {
            if (itemClick != null) { itemClick(this, new ItemClickEventArgs(this, view, position, id)); return true; }
            return false;
        }

        /// <summary>A tap on one of the item views.</summary>
        internal virtual void PerformItemClick(View itemView)
        {
            int position = GetPositionForView(itemView);
            if (position != InvalidPosition) PerformItemClick(itemView, position, GetItemIdAtPosition(position));
        }

        internal void FireSelected()
        {
            if (selected >= 0 && selected < Count)
            {
                if (itemSelectedListener != null) itemSelectedListener.OnItemSelected(this, SelectedView, selected, SelectedItemId);
                else itemSelected?.Invoke(this, new ItemSelectedEventArgs(this, SelectedView, selected, SelectedItemId));
            }
            else itemSelectedListener?.OnNothingSelected(this);
        }

        internal override void DescribeState(StringBuilder sb) => sb.Append(" [").Append(Count).Append(Count == 1 ? " item]" : " items]");

        public partial interface IOnItemSelectedListener : IJavaObject
        {
            void OnItemSelected(AdapterView parent, View view, int position, long id);
            void OnNothingSelected(AdapterView parent);
        }

        public partial class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public partial class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

    }

    public abstract partial class AdapterView<T>
    {
        public abstract T Adapter { get; set; }
        internal override IAdapter RawAdapter => Adapter;
    }

    public abstract partial class AbsListView
    {
        IListAdapter adapter;
        public override IListAdapter Adapter { get => adapter; set { Observe(adapter, value); adapter = value; } }
        public void SmoothScrollToPosition(int position) { }
        public ChoiceMode ChoiceMode { get; set; }
        public bool IsItemChecked(int position) => checkedPositions.Contains(position);
        public void SetItemChecked(int position, bool value)
        {
            if (ChoiceMode == ChoiceMode.Single) checkedPositions.Clear();
            if (value) checkedPositions.Add(position); else checkedPositions.Remove(position);
        }
        readonly HashSet<int> checkedPositions = new HashSet<int>();

        internal override void PerformItemClick(View itemView)
        {
            int position = GetPositionForView(itemView);
            if (position != InvalidPosition && ChoiceMode != ChoiceMode.None) SetItemChecked(position, ChoiceMode == ChoiceMode.Single || !IsItemChecked(position));
            base.PerformItemClick(itemView);
        }
    }

    public enum ChoiceMode { None = 0, Single = 1, Multiple = 2 }

    public partial class ListView
    {
        readonly List<View> headers = new List<View>(), footers = new List<View>();

        internal override void Layout()
        {
            foreach (var v in headers.Concat(footers)) RemoveView(v);
            base.Layout();
            for (int i = 0; i < headers.Count; i++) AddView(headers[i], i);
            foreach (var v in footers) AddView(v);
        }
    }

    public partial class ExpandableListView
    {
        IExpandableListAdapter expandable;
        readonly HashSet<int> expanded = new HashSet<int>();
        readonly Dictionary<View, (int group, int child)> positions = new Dictionary<View, (int, int)>();

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            expandable?.UnregisterDataSetObserver(groupObserver);
            expandable = adapter;
            groupObserver ??= new GroupObserver(this);
            adapter?.RegisterDataSetObserver(groupObserver);
            expanded.Clear();
            RequestLayout();
        }

        DataSetObserver groupObserver;

        sealed class GroupObserver : DataSetObserver
        {
            readonly ExpandableListView view;
            internal GroupObserver(ExpandableListView view) { this.view = view; }
            public override void OnChanged() => view.RequestLayout();
        }

        public bool ExpandGroup(int groupPos)
        {
            if (!expanded.Add(groupPos)) return false;
            expandable?.OnGroupExpanded(groupPos);
            RequestLayout();
            return true;
        }

        public bool CollapseGroup(int groupPos)
        {
            if (!expanded.Remove(groupPos)) return false;
            expandable?.OnGroupCollapsed(groupPos);
            RequestLayout();
            return true;
        }

        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);
        /// <summary>The row shown at that place in the list (groups and the children of the open ones).</summary>
        internal override View ItemViewAt(int position) => position >= 0 && position < ChildCount ? GetChildAt(position) : throw new ArgumentOutOfRangeException(nameof(position));
        internal override void DescribeState(StringBuilder sb) => sb.Append(" [").Append(expandable?.GroupCount ?? 0).Append(" groups]");
        public void SetChildDivider(Android.Graphics.Drawables.Drawable childDivider) { }

        internal override void Layout()
        {
            var old = positions.ToDictionary(kv => kv.Value, kv => kv.Key);
            foreach (var v in positions.Keys) RemoveView(v);
            positions.Clear();
            if (expandable == null) return;
            for (int g = 0; g < expandable.GroupCount; g++)
            {
                bool open = expanded.Contains(g);
                Add(expandable.GetGroupView(g, open, old.GetValueOrDefault((g, -1)), this), g, -1);
                if (!open) continue;
                int n = expandable.GetChildrenCount(g);
                for (int c = 0; c < n; c++) Add(expandable.GetChildView(g, c, c == n - 1, old.GetValueOrDefault((g, c)), this), g, c);
            }
        }

        void Add(View v, int group, int child)
        {
            if (v == null) return;
            if (v.Parent is ViewGroup p) p.RemoveView(v);
            AddView(v);
            positions[v] = (group, child);
        }

        internal override void PerformItemClick(View itemView)
        {
            if (!positions.TryGetValue(itemView, out var pos)) return;
            if (pos.child < 0)
            {
                long id = expandable.GetGroupId(pos.group);
                bool handled = groupListener?.OnGroupClick(this, itemView, pos.group, id) ?? false;
                if (!handled && groupClick != null) { var e = new GroupClickEventArgs(false, this, itemView, pos.group, id); groupClick(this, e); handled = e.Handled; }
                if (!handled) { if (IsGroupExpanded(pos.group)) CollapseGroup(pos.group); else ExpandGroup(pos.group); }
            }
            else
            {
                long id = expandable.GetChildId(pos.group, pos.child);
                if (childListener != null) childListener.OnChildClick(this, itemView, pos.group, pos.child, id);
                else childClick?.Invoke(this, new ChildClickEventArgs(false, this, itemView, pos.group, pos.child, id));
            }
        }

        IOnChildClickListener childListener;
        IOnGroupClickListener groupListener;
        EventHandler<ChildClickEventArgs> childClick;
        EventHandler<GroupClickEventArgs> groupClick;
        public void SetOnChildClickListener(IOnChildClickListener l) { childListener = l; childClick = null; }
        public void SetOnGroupClickListener(IOnGroupClickListener l) { groupListener = l; groupClick = null; }

        public partial interface IOnChildClickListener : IJavaObject { bool OnChildClick(ExpandableListView parent, View v, int groupPosition, int childPosition, long id); }
        public partial interface IOnGroupClickListener : IJavaObject { bool OnGroupClick(ExpandableListView parent, View v, int groupPosition, long id); }

        public partial class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(bool handled, ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
            { Handled = handled; Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; ChildPosition = childPosition; Id = id; }
            public bool Handled { get; set; }
            public ExpandableListView Parent { get; }
            public View ClickedView { get; }
            public int GroupPosition { get; }
            public int ChildPosition { get; }
            public long Id { get; }
        }

        public partial class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(bool handled, ExpandableListView parent, View clickedView, int groupPosition, long id)
            { Handled = handled; Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; Id = id; }
            public bool Handled { get; set; }
            public ExpandableListView Parent { get; }
            public View ClickedView { get; }
            public int GroupPosition { get; }
            public long Id { get; }
        }
    }

    public abstract partial class AbsSpinner
    {
        ISpinnerAdapter adapter;
        int fired = InvalidPosition;
        public override ISpinnerAdapter Adapter
        {
            get => adapter;
            set { Observe(adapter, value); adapter = value; selected = value != null && value.Count > 0 ? 0 : InvalidPosition; }
        }

        public override void SetSelection(int position) { selected = position; RequestLayout(); }
        public void SetSelection(int position, bool animate) => SetSelection(position);

        /// <summary>A spinner shows the selected item; the item-selected listener hears of a new selection here,
        /// also of the first one after an adapter is set.</summary>
        internal override void Layout()
        {
            RemoveAllViews();
            items.Clear();
            if (adapter == null || adapter.Count == 0) { selected = InvalidPosition; CheckSelection(); return; }
            if (selected < 0 || selected >= adapter.Count) selected = 0;
            var v = adapter.GetView(selected, null, this);
            if (v != null) { if (v.Parent is ViewGroup p) p.RemoveView(v); AddView(v); items.Add((v, selected)); }
            CheckSelection();
        }

        void CheckSelection()
        {
            if (fired == selected) return;
            fired = selected;
            FireSelected();
        }

        internal override void PerformItemClick(View itemView) => PerformClick();

        /// <summary>The entries of the drop-down list, as the adapter's drop-down views.</summary>
    }

    public partial class Spinner
    {
    }

    public partial interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        int GetItemViewType(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        bool HasStableIds { get; }
        bool IsEmpty { get; }
        int ViewTypeCount { get; }
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public partial interface IListAdapter : IAdapter
    {
        bool AreAllItemsEnabled();
        bool IsEnabled(int position);
    }

    public partial interface ISpinnerAdapter : IAdapter
    {
        View GetDropDownView(int position, View convertView, ViewGroup parent);
    }

    public partial interface IExpandableListAdapter : IJavaObject
    {
        int GroupCount { get; }
        int GetChildrenCount(int groupPosition);
        Java.Lang.Object GetGroup(int groupPosition);
        Java.Lang.Object GetChild(int groupPosition, int childPosition);
        long GetGroupId(int groupPosition);
        long GetChildId(int groupPosition, int childPosition);
        bool HasStableIds { get; }
        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        bool IsChildSelectable(int groupPosition, int childPosition);
        void OnGroupExpanded(int groupPosition);
        void OnGroupCollapsed(int groupPosition);
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public abstract partial class BaseAdapter
    {
        readonly DataSetObservable observers = new DataSetObservable();
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual int GetItemViewType(int position) => 0;
        public virtual int ViewTypeCount => 1;
        public virtual bool HasStableIds => false;
        public virtual bool IsEmpty => Count == 0;
        public virtual bool AreAllItemsEnabled() => true;
        public virtual bool IsEnabled(int position) => true;
        public void NotifyDataSetChanged() => observers.NotifyChanged();
        public void NotifyDataSetInvalidated() => observers.NotifyInvalidated();
        public virtual void RegisterDataSetObserver(DataSetObserver observer) => observers.RegisterObserver(observer);
        public virtual void UnregisterDataSetObserver(DataSetObserver observer) => observers.UnregisterObserver(observer);
    }

    public abstract partial class BaseAdapter<T>
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => this[position] as Java.Lang.Object;
    }

    /// <summary>An adapter over a list of items: each item's text (ToString) in the TextView of the item layout.</summary>
    public partial class ArrayAdapter<T> : BaseAdapter<T>
    {
        readonly Context context;
        readonly int resource, textViewResourceId;
        readonly List<T> objects;
        int dropDownResource;

        public ArrayAdapter(Context context, int resource) : this(context, resource, 0, new List<T>()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId) : this(context, resource, textViewResourceId, new List<T>()) { }
        public ArrayAdapter(Context context, int resource, IList<T> objects) : this(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, T[] objects) : this(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects)
        {
            this.context = context; this.resource = dropDownResource = resource; this.textViewResourceId = textViewResourceId; this.objects = objects.ToList();
        }

        public Context Context => context;
        public override int Count => objects.Count;
        public override T this[int position] => objects[position];
        public override long GetItemId(int position) => position;
        public int GetPosition(T item) => objects.IndexOf(item);
        public void Add(T item) { objects.Add(item); NotifyDataSetChanged(); }
        public void AddAll(ICollection<T> items) { objects.AddRange(items); NotifyDataSetChanged(); }
        public void Insert(T item, int index) { objects.Insert(index, item); NotifyDataSetChanged(); }
        public void Remove(T item) { objects.Remove(item); NotifyDataSetChanged(); }
        public void Clear() { objects.Clear(); NotifyDataSetChanged(); }

        public override View GetView(int position, View convertView, ViewGroup parent) => Bind(position, convertView, parent, resource);
        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => Bind(position, convertView, parent, dropDownResource);

        View Bind(int position, View convertView, ViewGroup parent, int layout)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(layout, parent, false);
            var text = textViewResourceId == 0 ? view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1) : view.FindViewById<TextView>(textViewResourceId);
            if (text != null) text.Text = objects[position]?.ToString() ?? "";
            return view;
        }
    }

    public abstract partial class BaseExpandableListAdapter
    {
        readonly DataSetObservable observers = new DataSetObservable();
        public abstract int GroupCount { get; }
        public abstract int GetChildrenCount(int groupPosition);
        public abstract Java.Lang.Object GetGroup(int groupPosition);
        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);
        public abstract long GetGroupId(int groupPosition);
        public abstract long GetChildId(int groupPosition, int childPosition);
        public abstract bool HasStableIds { get; }
        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);
        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
        public virtual void OnGroupExpanded(int groupPosition) { }
        public virtual void OnGroupCollapsed(int groupPosition) { }
        public virtual bool AreAllItemsEnabled() => true;
        public virtual bool IsEmpty => GroupCount == 0;
        public void NotifyDataSetChanged() => observers.NotifyChanged();
        public void NotifyDataSetInvalidated() => observers.NotifyInvalidated();
        public virtual void RegisterDataSetObserver(DataSetObserver observer) => observers.RegisterObserver(observer);
        public virtual void UnregisterDataSetObserver(DataSetObserver observer) => observers.UnregisterObserver(observer);
    }
}

namespace Android.Database
{
    public abstract partial class DataSetObserver : Java.Lang.Object
    {
        protected DataSetObserver() { }
        protected DataSetObserver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }

    public partial class DataSetObservable : Java.Lang.Object
    {
        readonly List<DataSetObserver> observers = new List<DataSetObserver>();
        public void RegisterObserver(DataSetObserver observer) { if (!observers.Contains(observer)) observers.Add(observer); }
        public void UnregisterObserver(DataSetObserver observer) => observers.Remove(observer);
        public void NotifyChanged() { foreach (var o in observers.ToList()) o.OnChanged(); }
        public void NotifyInvalidated() { foreach (var o in observers.ToList()) o.OnInvalidated(); }
    }
}
