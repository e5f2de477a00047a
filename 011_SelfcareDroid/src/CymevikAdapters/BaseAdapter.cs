using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Selfcare.Droid.CymevikViewHolders.Base;

namespace Selfcare.Droid.CymevikAdapters
{
    /// <summary>
    /// List adapter over an observable collection: the holders come from the function given, the
    /// subclass binds them, and the list follows the collection's changes.
    /// </summary>
    public abstract class BaseAdapter<T> : RecyclerView.Adapter
    {
        protected readonly Context _context;
        protected readonly ObservableCollection<T> _items;
        private readonly Func<ViewGroup, LayoutInflater, int, ObservableCollection<T>, BaseViewHolder> _createViewHolder;

        protected BaseAdapter(Context context, ObservableCollection<T> items, Func<ViewGroup, LayoutInflater, int, ObservableCollection<T>, BaseViewHolder> createViewHolder)
        {
            _context = context;
            _items = items;
            _createViewHolder = createViewHolder;
            _items.CollectionChanged += OnItemsChanged;
        }

        public override int ItemCount => _items.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return _createViewHolder(parent, LayoutInflater.From(parent.Context), viewType, _items);
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyDataSetChanged();
        }
    }
}
