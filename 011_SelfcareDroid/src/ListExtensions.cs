/*
 * Index helpers for lists and arrays. Null input gives an empty list instead of an error.
 */
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.Droid
{
    public static class ListExtensions
    {
        /// <summary>
        /// Pairs each item with its zero-based position, so [a, b] becomes [(0, a), (1, b)].
        /// </summary>
        public static List<(int, T)> Zip<T>(this List<T> list)
        {
            var index = new List<(int index, T item)>();
            if (list != null)
            {
                var count = 0;
                foreach (var item in list)
                {
                    index.Add((count, item));
                    count++;
                }
            }
            return index;
        }

        /// <summary>
        /// Returns 0 to Count - 1; for 3 items that is [0, 1, 2].
        /// </summary>
        public static List<int> Indexes<T>(this List<T> list)
        {
            var indexes = new List<int>();
            if (list != null)
            {
                indexes = Enumerable.Range(0, list.Count()).ToList();
            }
            return indexes;
        }

        /// <summary>
        /// Same as the list version, using Length.
        /// </summary>
        public static List<int> Indexes<T>(this T[] array)
        {
            var indexes = new List<int>();
            if (array != null)
            {
                indexes = Enumerable.Range(0, array.Length).ToList();
            }
            return indexes;
        }
    }
}
