/*
 * Applies an action to every element of any sequence, in enumeration order.
 */
using System;
using System.Collections.Generic;

namespace Selfcare.Utils.Improvements
{
    public static partial class LogEventExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // An exception thrown by action ends the loop early.
            foreach (var item in source)
                action(item);
        }
    }

}
