/*
 * Puts a log event parameter into a string dictionary, replacing the value if its key already
 * exists.
 */
using System.Collections.Generic;

namespace Selfcare.Utils.Improvements
{
    public static partial class LogEventExtensions
    {
        public static void AddEventParam(this Dictionary<string, string> dictionary, LogEventParam eventParam)
        {
            // Add alone would throw on a duplicate key.
            if (dictionary.ContainsKey(eventParam.Key))
                dictionary[eventParam.Key] = eventParam.Value;
            else
                dictionary.Add(eventParam.Key, eventParam.Value);
        }
    }
}
