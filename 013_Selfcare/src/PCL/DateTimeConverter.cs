/*
 * Converts a long date value to a DateTime by delegating to DateUtils.GetDateTime.
 */
using Selfcare.Utils;
using System;

namespace Selfcare.PCL
{
    public static class DateTimeConverter
    {
        public static DateTime ToDate(long date)
        {
            return DateUtils.GetDateTime(date);
        }
    }
}
