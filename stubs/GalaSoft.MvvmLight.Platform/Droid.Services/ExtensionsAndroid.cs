// Replacement for MVVM Light's GetRecyclerAdapter extension, in the namespace 012 imports it from (011 has its own
// copy, GalaSoft.MvvmLight.Helpers.ExtensionsAndroid2).
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace GalaSoft.MvvmLight.Helpers.Droid.Services
{
    public static class ExtensionsAndroid
    {
        /// <summary>An adapter over the list whose holders the two delegates create and bind.</summary>
        public static ObservableRecyclerAdapter<TItem, THolder> GetRecyclerAdapter<TItem, THolder>(this IList<TItem> list,
            Action<THolder, TItem, int> bindViewHolderDelegate, Func<ViewGroup, int, THolder> createViewHolderDelegate)
            where THolder : RecyclerView.ViewHolder
        {
            return new ObservableRecyclerAdapter<TItem, THolder>
            {
                DataSource = list,
                BindViewHolderDelegate = bindViewHolderDelegate,
                CreateViewHolderDelegate = createViewHolderDelegate,
            };
        }
    }
}
