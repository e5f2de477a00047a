using System;
using Selfcare.Droid.Utils;
using Selfcare.PCL.Extensions;
using Selfcare.Utils.Improvements;
using Selfcare.BL.App;

namespace Selfcare.Droid.Converters
{
    /// <summary>
    /// This converter is used to convert an input observable collection of PickerItem object into another observable collection of picker item object
    /// </summary>
    public static class PickerItemsConverter<T> where T:PickerItem
    {
        /// <summary>
        /// Builds a new collection holding only the item names; every other property of the source
        /// items is dropped.
        /// </summary>
        public static FastObservableCollection<PickerItem> Convert(FastObservableCollection<T> items)
        {
            var result = new FastObservableCollection<PickerItem>();
             items.ForEach(item => {
                 result.Add(new PickerItem() { ItemName = item.ItemName });
            });
            return result;
        }
    }
}
