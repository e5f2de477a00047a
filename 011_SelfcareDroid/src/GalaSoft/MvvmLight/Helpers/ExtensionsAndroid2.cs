/*
 * Extension methods that wrap an IList in an ObservableRecyclerAdapter for a RecyclerView, setting
 * the adapter's properties in an object initializer and returning it with no further setup. The
 * two overloads differ in how view holders are made: one takes caller delegates to create and bind
 * holders, and the other fixes the holder type to CachingViewHolder and takes a cell layout id
 * instead of a creation delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Android.Widget;

namespace GalaSoft.MvvmLight.Helpers
{
    /// <summary>
    /// Extensions methods that simplify the coding and usage of MvvmLight.
    /// These methods are specifically targetted to the Xamarin.Android platform.
    /// </summary>
    public static class ExtensionsAndroid2
    {

        /// <summary>
        /// The optional click callback and view-type delegate are passed through as given, so
        /// leaving them out sets those adapter properties to null.
        /// </summary>
        public static ObservableRecyclerAdapter<TItem, THolder> GetRecyclerAdapter<TItem, THolder>(this IList<TItem> list,
            Action<THolder, TItem, int> bindViewHolderDelegate, Func<ViewGroup, int, THolder> createViewHolderDelegate,
            Action<int, View, int, View> clickCallback = null, Func<int, int> getItemViewType = null)
            where THolder : RecyclerView.ViewHolder
            {
                return new ObservableRecyclerAdapter<TItem, THolder>
                {
                    DataSource = list,
                    BindViewHolderDelegate = bindViewHolderDelegate,
                    CreateViewHolderDelegate = createViewHolderDelegate,
                    GetItemViewTypeDelegate = getItemViewType,
                    ClickCallback = clickCallback
                };

            }


        /// <summary>
        /// This overload sets no view-type delegate, so GetItemViewTypeDelegate keeps the adapter's
        /// own default.
        /// </summary>
        public static ObservableRecyclerAdapter<TItem, Selfcare.Droid.CymevikViewHolders.CachingViewHolder> GetRecyclerAdapter<TItem>(this IList<TItem> list,
            Action<Selfcare.Droid.CymevikViewHolders.CachingViewHolder, TItem, int> bindViewHolderDelegate, int cellLayoutId,
            Action<int, View, int, View> clickCallback = null)
        {

            return new ObservableRecyclerAdapter<TItem, Selfcare.Droid.CymevikViewHolders.CachingViewHolder>
            {
                DataSource = list,
                BindViewHolderDelegate = bindViewHolderDelegate,
                CellLayoutId = cellLayoutId,
                ClickCallback = clickCallback
            };
        }
    }
}
