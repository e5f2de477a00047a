/*
 * Adds bulk operations to an observable collection. They write to the inner Items list directly,
 * skipping per-item notifications, then raise one Count change, one indexer change and a single
 * Reset. Bound views therefore refresh once per batch instead of once per item.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Selfcare.PCL.Extensions
{
    public class FastObservableCollection<T> : ObservableCollection<T>
    {
        public FastObservableCollection() : base() { }

        public FastObservableCollection(IEnumerable<T> collection) : base(collection) { }

        public FastObservableCollection(List<T> list) : base(list) { }

        public void AddRange(IEnumerable<T> range)
        {
            foreach (var item in range)
            {
                Items.Add(item);
            }
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Clears without notifying and relies on AddRange for the single Reset event. An empty
        /// range still raises it, which leaves views showing an empty list.
        /// </summary>
        public void Reset(IEnumerable<T> range)
        {
            this.Items.Clear();
            this.AddRange(range);
        }

        public void ClearAll()
        {
            this.Items.Clear();
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
