// Replacement for MVVM Light's CachingViewHolder (a RecyclerView holder that caches its views and keeps its
// bindings), in the namespace 012 imports it from; 011 and 012 name their own holder classes beside it.
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace GalaSoft.MvvmLight.Helpers.Droid.Services
{
    public class CachingViewHolder : RecyclerView.ViewHolder
    {
        readonly Dictionary<int, View> _views = new Dictionary<int, View>();
        readonly Dictionary<object, Binding> _bindings = new Dictionary<object, Binding>();

        public CachingViewHolder(View itemView) : base(itemView)
        {
        }

        /// <summary>The item view's child with this id, looked up once and then served from the cache.</summary>
        public T FindCachedViewById<T>(int viewId) where T : View
        {
            if (!_views.TryGetValue(viewId, out var view) || view == null)
                _views[viewId] = view = ItemView.FindViewById<T>(viewId);
            return (T)view;
        }

        /// <summary>Keeps the binding under the key; a binding kept before under the same key is detached.</summary>
        public void SaveBinding(object key, Binding binding)
        {
            DeleteBinding(key);
            _bindings[key ?? string.Empty] = binding;
        }

        /// <summary>Detaches and forgets the binding kept under the key, if any.</summary>
        public void DeleteBinding(object key)
        {
            if (_bindings.Remove(key ?? string.Empty, out var binding)) binding.Detach();
        }
    }
}
