// Replacement for MVVM Light's ObservableRecyclerAdapter<TItem,THolder> (GalaSoft.MvvmLight.Helpers): a RecyclerView
// adapter over a list that follows the list's collection changes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace GalaSoft.MvvmLight.Helpers
{
    public class ObservableRecyclerAdapter<TItem, THolder> : RecyclerView.Adapter
        where THolder : RecyclerView.ViewHolder
    {
        IList<TItem> _dataSource;
        int _selectedPosition = -1;
        View _selectedView;

        public IList<TItem> DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is INotifyCollectionChanged oldList) oldList.CollectionChanged -= OnCollectionChanged;
                _dataSource = value;
                if (_dataSource is INotifyCollectionChanged newList) newList.CollectionChanged += OnCollectionChanged;
                NotifyDataSetChanged();
            }
        }

        /// <summary>The item layout inflated for each holder when no CreateViewHolderDelegate is set.</summary>
        public int CellLayoutId { get; set; }

        public Action<THolder, TItem, int> BindViewHolderDelegate { get; set; }

        public Func<ViewGroup, int, THolder> CreateViewHolderDelegate { get; set; }

        /// <summary>Called on a tap of an item view with (position, view, previously tapped position, previously tapped view).</summary>
        public Action<int, View, int, View> ClickCallback { get; set; }

        public Func<int, int> GetItemViewTypeDelegate { get; set; }

        public override int ItemCount => _dataSource?.Count ?? 0;

        public override int GetItemViewType(int position) =>
            GetItemViewTypeDelegate?.Invoke(position) ?? base.GetItemViewType(position);

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            THolder holder;
            if (CreateViewHolderDelegate != null) holder = CreateViewHolderDelegate(parent, viewType);
            else
            {
                var view = LayoutInflater.From(parent.Context).Inflate(CellLayoutId, parent, false);
                holder = (THolder)Activator.CreateInstance(typeof(THolder), view);
            }
            if (ClickCallback != null)
            {
                holder.ItemView.Click += (sender, e) =>
                {
                    int position = holder.AdapterPosition;
                    ClickCallback(position, holder.ItemView, _selectedPosition, _selectedView);
                    _selectedPosition = position;
                    _selectedView = holder.ItemView;
                };
            }
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) =>
            BindViewHolderDelegate?.Invoke((THolder)holder, _dataSource[position], position);

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add when e.NewStartingIndex >= 0:
                    NotifyItemRangeInserted(e.NewStartingIndex, e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Remove when e.OldStartingIndex >= 0:
                    NotifyItemRangeRemoved(e.OldStartingIndex, e.OldItems.Count);
                    break;
                case NotifyCollectionChangedAction.Replace when e.NewStartingIndex >= 0:
                    NotifyItemRangeChanged(e.NewStartingIndex, e.NewItems.Count);
                    break;
                case NotifyCollectionChangedAction.Move when e.OldStartingIndex >= 0 && e.NewItems.Count == 1:
                    NotifyItemMoved(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                default:
                    NotifyDataSetChanged();
                    break;
            }
        }
    }
}
