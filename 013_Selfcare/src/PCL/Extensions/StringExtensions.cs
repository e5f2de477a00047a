/*
 * Provides string helpers for finding every match, title-casing words, choosing one half of a
 * bilingual string, and parsing numbers with 0 as the result on failure.
 */
using Selfcare.PCL.CymevikCore.Managers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Selfcare.PCL.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Finds non-overlapping matches by resuming after each hit's length, so "aaaa" searched
        /// for "aa" gives 0 and 2, not 1. IndexOf with a string argument compares by current
        /// culture. A null or empty pattern gives an empty list.
        /// </summary>
        public static List<int> AllIndexesOf(this string str, string value)
        {
            List<int> indexes = new List<int>();
            if (string.IsNullOrEmpty(value))
                return indexes;
            for (int index = 0; ; index += value.Length)
            {
                index = str.IndexOf(value, index);
                if (index == -1)
                    return indexes;
                indexes.Add(index);
            }
        }

        public static string ToCamelCase(this string str)
        {
            return string.Join(" ", str.Split().Select(i => i.Length == 0 ? i : char.ToUpper(i[0]) + i.Substring(1).ToLower()));
        }

        /// <summary>
        /// Text with exactly one '|' is split into a left-to-right part and a right-to-left part;
        /// for example, "A|B" gives "A" under left-to-right. Any other number of bars returns the
        /// text whole, and null gives an empty string.
        /// </summary>
        public static string GetLocalizedString(this string text)
        {
            if (text == null) return string.Empty;

            var splittedText = text.Split('|');
            if (splittedText.Length == 2)
            {
                if (SettingsManager.IsLTR)
                {
                    return splittedText[0];
                }
                else
                {
                    return splittedText[1];
                }
            }
            return text;
        }

        /// <summary>
        /// Null or non-numeric text gives 0. Only digits with an optional decimal point are
        /// accepted, so "-1", " 5" and "1,000" also give 0.
        /// </summary>
        public static double ToDouble(this string text)
        {
            return double.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out double result) ? result : 0;
        }

        /// <summary>
        /// The decimal point is allowed but only when the fraction is zero: "5.0" gives 5, while
        /// "5.5" fails and gives 0.
        /// </summary>
        public static long ToLong(this string text)
        {
            return long.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out long result) ? result : 0;
        }
    }
}
