/*
 * Converts between DateTime values, millisecond counts from the Unix epoch and display strings,
 * and turns Cron schedules into readable work-hour text. Counts are made by subtracting an epoch
 * DateTime of unspecified kind, and that subtraction ignores DateTimeKind. GetDateTime turns a
 * count back into a DateTime and adds four hours, and every long overload of the Pretify helpers
 * gets that same four-hour shift. GetDefaultDateTimeValue skips the shift. When input cannot be
 * read, parsers fall back to the current UTC count, to zero or to the input string. Most text uses
 * Globals.AppCultureInfo; weekday names and some month names come from CultureVariant.
 */
using Selfcare.BL.Models.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Selfcare.Utils
{
    public static class DateUtils
    {
        /// <summary>
        /// Builds a new CultureInfo from the Globals.CultureVariant name on every read, so each
        /// call that uses it pays that cost; the CultureInfo constructor throws
        /// CultureNotFoundException if the name is not a known culture.
        /// </summary>
        static CultureInfo CultureVariant { get { return new CultureInfo(Globals.CultureVariant); } }

        /// <summary>
        /// Returns true only while the local clock is earlier than the fixed moment coded below;
        /// from that moment on it returns false.
        /// </summary>
        public static bool GetCondolenceDate()
        {
            if (DateTime.Compare(DateTime.Now, new DateTime(2020, 2, 20, 0, 0, 0)) < 0)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// TimeSpan.Days truncates toward zero: a start 1.9 days ago gives 1, and a start in the
        /// future gives zero or a negative count.
        /// </summary>
        public static int GetDatesDifference(DateTime startDate)
        {
            return (DateTime.Now - startDate).Days;
        }

        public static string ConvertDatetimeToString(DateTime date)
        {
            // Uses the culture's default general pattern, so both the date order and the clock
            // style follow Globals.AppCultureInfo.
            return date.ToString(Globals.AppCultureInfo);
        }

        public static string TimeStampGMT(DateTime date)
        {
            // A Utc-kind input gets a zero offset; a Local or Unspecified input gets the machine's
            // local offset. The value is then shifted to UTC and printed in the RFC 1123 "r"
            // pattern, which always ends in GMT.
            DateTimeOffset dateOffset = new DateTimeOffset(date);
            return dateOffset.ToUniversalTime().ToString("r", Globals.AppCultureInfo);
        }

        public static string GetTimeFromDate(long date)
        {
            // Zero is treated as "no value" and gives an empty string rather than a time near the
            // epoch.
            if (date != 0)
            {
                // Goes through GetDateTime, so the printed 12-hour clock time includes its
                // four-hour shift.
                return GetDateTime(date).ToString("hh:mm:ss tt", Globals.AppCultureInfo);
            }

            return string.Empty;

        }

        public static long GetModifiedDOBWithYearFixed(long currentDOB)
        {
            // The input is read as UTC milliseconds since the epoch.
            DateTimeOffset dateTimeOffset = DateTimeOffset.FromUnixTimeMilliseconds(currentDOB);
            DateTime utcDateTime = dateTimeOffset.UtcDateTime;
            // Keeps month, day and time of the birth date but forces the year to 2023; a 29
            // February birth date becomes 28 February because 2023 is not a leap year.
            DateTime dateTimeWithFixYear = new DateTime(2023, utcDateTime.Month, Math.Min(utcDateTime.Day, DateTime.DaysInMonth(2023, utcDateTime.Month)), utcDateTime.Hour, utcDateTime.Minute, utcDateTime.Second, DateTimeKind.Utc);
            // Converting to the local zone and then wrapping the result with its local offset
            // leads back to the same instant, so the returned count equals the fixed-year UTC
            // moment in milliseconds. Seconds are kept and milliseconds are dropped.
            TimeZoneInfo localTimeZone = TimeZoneInfo.Local;
            DateTime localDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTimeWithFixYear, localTimeZone);
            DateTimeOffset localOffset = new DateTimeOffset(localDateTime);
            return localOffset.ToUnixTimeMilliseconds();
        }


        public static String CurrentTimeStamp()
        {
            // Divides by 1000 so the result is in whole seconds, not milliseconds. UtcNow, as
            // GetUnixTimestamp counts from the epoch as if the time were UTC.
            return (GetUnixTimestamp(DateTime.UtcNow) / 1000).ToString();
        }

        public static String TimeStampForXDate(double numberOfdays)
        {
            // Gives the UTC moment numberOfdays before now, in whole seconds; fractional days are
            // allowed, and a negative value gives a future moment.
            return (DateUtils.GetUnixTimestamp(DateTime.UtcNow.AddDays(-numberOfdays))/1000).ToString();

        }

        /// <summary>
        /// Returns the current timestamp
        /// </summary>
        /// <returns></returns> 
        public static long GetUnixTimestamp(this DateTime dateTime)
        {
            // The cast truncates toward zero. The count depends only on the input's ticks, so a
            // local-time input is counted as if it were UTC.
            return (long)(dateTime - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        public static string GetUnixTimestampInString(DateTime dateTime)
        {
            // The cast is applied before the integer division, so sub-second parts are dropped:
            // 1500 ms gives "1", and -1500 ms gives "-1".
            return ((long)(dateTime - new DateTime(1970, 1, 1)).TotalMilliseconds / 1000).ToString();
        }

        public static DateTime GetDateTime(long timestamp)
        {
            try
            {
                // A negative timestamp gives a moment before the epoch.
                var timeSpan = TimeSpan.FromMilliseconds(timestamp);
                var dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + timeSpan;
                // Every long-based Pretify overload and HasDatetimePassed(long) rely on this
                // four-hour shift; the result keeps the Utc kind.
                return dateTime.Add(new TimeSpan(4, 0, 0));
            }
            catch (Exception exe)
            {
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            }
        }

        /// <summary>
        /// Get Default DateTime value without timezone addition
        /// </summary>
        /// <param name="timestamp"></param>
        /// <returns></returns>
        public static DateTime GetDefaultDateTimeValue(long timestamp)
        {
            try
            {
                var timeSpan = TimeSpan.FromMilliseconds(timestamp);
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + timeSpan; ;
            }
            catch (Exception exe)
            {
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            }
        }

        /// <summary>
        /// Unlike GetDateTime, this takes seconds, not milliseconds, and adds no four-hour shift;
        /// zero gives an empty string. FromUnixTimeSeconds throws for values beyond the
        /// DateTimeOffset range.
        /// </summary>
        public static String ConvertEpochTimeToString(long time)
        {
            if (time != 0)
            {
                return PretifyDayMonthYear(DateTimeOffset.FromUnixTimeSeconds(time).DateTime);
            }
            else
            {
                return string.Empty;
            }
        }

        public static TimeSpan GetTotalMinutesDiffBetweenTwoDates(long startTimeInMillis, long endTimeInMillis)
        {
            // Both ends skip the four-hour shift, although a shift applied to both would cancel
            // out anyway.
            var toDateTime = GetDefaultDateTimeValue(startTimeInMillis);
            var fromDateTime = GetDefaultDateTimeValue(endTimeInMillis);
            // Returns end minus start as a TimeSpan, not a minute count: a start of 0 and an end
            // of 90000 give 00:01:30, and an end earlier than the start gives a negative span.
            var totalMinutes = fromDateTime - toDateTime;
            return totalMinutes;
        }

        public static long ConvertStringToLongDateForTheqa(String datetime)
        {

            DateTime date;
            // Requires exactly two-digit day and month, so "5/3/2021" fails here but passes
            // ConvertStringToLongDate. Parsed midnight is counted as if it were UTC.
            if (DateTime.TryParseExact(datetime, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return (long)(date - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
            else
            {
                // A string that cannot be read, including null, gives the current moment, so
                // callers cannot tell a bad input from today.
                return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
        }


        public static long ConvertStringToLongDate(this String datetime)
        {
            DateTime date;
            // "d/M/yyyy" accepts both one-digit and two-digit day and month, so "05/03/2021" and
            // "5/3/2021" give the same count.
            if (DateTime.TryParseExact(datetime, "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return (long)(date - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
            else
            {
                return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
        }

        public static long ConvertStringToLongDateWithFormate(this String datetime, string dateFormate)
        {
            DateTime date;
            // The caller's pattern is applied with the invariant culture; a null or empty pattern
            // makes TryParseExact return false, which leads to the current-time fallback.
            if (DateTime.TryParseExact(datetime, dateFormate, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return (long)(date - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
            else
            {
                return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
        }

        public static long ConvertPlanDateToLongDate(String datetime)
        {
            DateTime date;
            // Expects a two-digit day and a full English month name, as in "dd MMMM yyyy". Unlike
            // the parsers above, a failed parse returns 0.
            if (DateTime.TryParseExact(datetime, "dd MMMM yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return (long)(date - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
            else
            {
                return 0;
            }
        }

        public static long ConvertGMTFormatStringToLongDate(String datetime)
        {
            // Sun, 05 Dec 2021 06:20:13 GMT
            DateTimeOffset dateTimeOffset = new DateTimeOffset();
            // With DateTimeStyles.None, a string that has no offset is given the local offset.
            if (DateTimeOffset.TryParse(datetime, Globals.AppCultureInfo, DateTimeStyles.None, out dateTimeOffset))
            {
                // Uses the wall-clock part of the parsed value and drops the offset rather than
                // applying it. For the GMT form shown above, the offset is zero, so the result is
                // the UTC count.
                return (long)(dateTimeOffset.DateTime - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
            else
            {
                return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
            }
        }

        public static long ConvertDateTimeToLong(DateTime dateTime)
        {
            return (long)(dateTime - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        public static DateCompareType CompareTwoDate(DateTime date1, DateTime date2)
        {
            // DateTime.Compare looks only at ticks, so a Local and a Utc value with the same clock
            // reading compare as SAME.
            int dateTest = DateTime.Compare(date1, date2);
            if (dateTest < 0)
            {
                return DateCompareType.EARLIER;
            }
            else if (dateTest == 0)
            {
                return DateCompareType.SAME;
            }
            else
            {
                return DateCompareType.LATER;
            }
        }

        public static string ParseSlashedDateToSpaces(string slashedDate)
        {
            try
            {
                // Reads fixed positions of a "dd/MM/yyyy" string and writes "dd MMMM yyyy" with
                // the month name from Globals.AppCultureInfo. Single-digit parts, non-digits or an
                // impossible date throw, and so does null.
                int day = int.Parse(slashedDate.Substring(0, 2));
                int month = int.Parse(slashedDate.Substring(3, 2));
                int year = int.Parse(slashedDate.Substring(6));

                DateTime thisDate = new DateTime(year, month, day);
                return thisDate.Day.ToString("00", Globals.AppCultureInfo) + " " + thisDate.ToString("MMMM", Globals.AppCultureInfo)
                    + " " + thisDate.ToString("yyyy", Globals.AppCultureInfo);
            }
            catch (Exception e)
            {
                // Any failure returns the input unchanged, so callers may get back the original
                // slashed text, or null.
                return slashedDate;
            }
        }

        public static DateTime CreateDateFromFields(int day, int month, int year)
        {
            // Throws ArgumentOutOfRangeException for impossible combinations, such as day 31 in a
            // 30-day month or day 29 in February of a common year.
            return new DateTime(year, month, day);
        }

        public static String DatetimeFormatter(this long time, DateFormats format, string divisor = "/")
        {
            // Dispatches a millisecond timestamp. YEAR_MONTH_DAY_HH_MM_SS and DAY_MONTHSHORT_YEAR
            // exist only in this overload, while HOURS_MINUTES_AM_PM and DATE_AND_TIME exist only
            // in the DateTime one. Any format with no case here gives an empty string.
            switch (format)
            {
                case DateFormats.DAY2_AND_MONTH:
                    return PretifyDatetimeDayMonth(time);
                case DateFormats.DAY2_MONTH_SHORT:
                    return PretifyDatetimeDayMonthShort(time);
                case DateFormats.WEEK_DAY_MONTH_YEAR:
                    return PretifyDatetimeFull(time);
                case DateFormats.MONTH_ONLY:
                    return PretifyMonthOnly(time);
                case DateFormats.MONTH_YEAR:
                    return PretifyMonthYear(time);
                case DateFormats.MONTH_DAY_YEAR:
                    return PretifyMonthDayYear(time);
                // SLASHED and DIVIDED produce the same text; only the divisor argument, "/" by
                // default, sets the separator.
                case DateFormats.DAY_MONTH_YEAR_SLASHED:
                    return PretifyDayMonthYearDivided(time, divisor);
                case DateFormats.DAY_MONTH_YEAR_DIVIDED:
                    return PretifyDayMonthYearDivided(time, divisor);
                case DateFormats.DAY2_MONTH_YEAR:
                    return PretifyDayMonthYear(time);
                case DateFormats.MONTH_YEAR_DASHED:
                    return PretifyMonthYearDashed(time);
                case DateFormats.MONTH_DAY:
                    return PretifyMonthDay(time);
                case DateFormats.HOURS_MINUTES:
                    return PretifyHoursMinutes(time);
                case DateFormats.HOURS_MINUTES_SECONDS:
                    return PretifyHoursMinutesSeconds(time);
                case DateFormats.YEAR_MONTH_DAY_HH_MM_SS:
                    return PretifyMonthDateYearWithTime(time);
                case DateFormats.DAY_MONTHSHORT_YEAR:
                    return PretifyDayShortMonthYearWithTime(time);
            }
            return String.Empty;
        }

        public static String DatetimeFormatter(DateTime time, DateFormats format, string divisor = "/")
        {
            // Formats the DateTime exactly as given, so no four-hour shift is applied, unlike the
            // long overload.
            switch (format)
            {
                case DateFormats.DAY2_AND_MONTH:
                    return PretifyDatetimeDayMonth(time);
                case DateFormats.DAY2_MONTH_SHORT:
                    return PretifyDatetimeDayMonthShort(time);
                case DateFormats.WEEK_DAY_MONTH_YEAR:
                    return PretifyDatetimeFull(time);
                case DateFormats.MONTH_ONLY:
                    return PretifyMonthOnly(time);
                case DateFormats.MONTH_YEAR:
                    return PretifyMonthYear(time);
                case DateFormats.MONTH_DAY_YEAR:
                    return PretifyMonthDayYear(time);
                case DateFormats.DAY_MONTH_YEAR_SLASHED:
                    return PretifyDayMonthYearDivided(time, divisor);
                case DateFormats.DAY_MONTH_YEAR_DIVIDED:
                    return PretifyDayMonthYearDivided(time, divisor);
                case DateFormats.DAY2_MONTH_YEAR:
                    return PretifyDayMonthYear(time);
                case DateFormats.MONTH_YEAR_DASHED:
                    return PretifyMonthYearDashed(time);
                case DateFormats.MONTH_DAY:
                    return PretifyMonthDay(time);
                case DateFormats.HOURS_MINUTES:
                    return PretifyHoursMinutes(time);
                case DateFormats.HOURS_MINUTES_SECONDS:
                    return PretifyHoursMinutesSeconds(time);
                case DateFormats.HOURS_MINUTES_AM_PM:
                    return PretifyHoursMinutesAMPM(time);
                case DateFormats.DATE_AND_TIME:
                    return PretifyDayAndHoursMinutes(time);
            }

            return "";
        }

        private static String PretifyDayAndHoursMinutes(DateTime time)
        {
            // Writes a short month name, a two-digit day, a comma and a 12-hour time with the
            // AM/PM marker upper-cased.
            return time.ToString("MMM", Globals.AppCultureInfo) + " " + time.Day.ToString("00", Globals.AppCultureInfo) + ", " + time.ToString("h:mm tt", Globals.AppCultureInfo).ToUpper();
        }

        private static String PretifyHoursMinutes(DateTime time)
        {
            return time.ToString("HH:mm", Globals.AppCultureInfo);
        }

        private static String PretifyHoursMinutesAMPM(DateTime time)
        {
            return time.ToString("hh:mm tt",Globals.AppCultureInfo);
        }


        private static String PretifyHoursMinutes(long time)
        {
            return PretifyHoursMinutes(GetDateTime(time));
        }

        private static String PretifyHoursMinutesSeconds(DateTime time)
        {
            return time.ToString("HH:mm:ss", Globals.AppCultureInfo);
        }

        private static String PretifyHoursMinutesSeconds(long time)
        {
            return PretifyHoursMinutesSeconds(GetDateTime(time));
        }

        private static String PretifyDatetimeFull(DateTime datetime)
        {

            // The weekday name comes from CultureVariant, while the day, month and year come from
            // Globals.AppCultureInfo, so the two parts can be in different languages.
            string day = CultureVariant.DateTimeFormat.GetDayName(datetime.DayOfWeek);
            return day + ", " + datetime.Day.ToString("00", Globals.AppCultureInfo) + " " + datetime.ToString("MMMM", Globals.AppCultureInfo) + " " + datetime.ToString("yyyy", Globals.AppCultureInfo);
        }

        private static String PretifyDatetimeFull(long time)
        {
            return PretifyDatetimeFull(GetDateTime(time));
        }

        private static String PretifyDatetimeDayMonth(DateTime datetime)
        {
            return datetime.Day.ToString("00", Globals.AppCultureInfo) + " " + datetime.ToString("MMMM", Globals.AppCultureInfo);
        }

        private static String PretifyDatetimeDayMonth(long time)
        {
            return PretifyDatetimeDayMonth(GetDateTime(time));
        }

        private static String PretifyDatetimeDayMonthShort(DateTime datetime)
        {
            return datetime.Day.ToString("00", Globals.AppCultureInfo) + " " + datetime.ToString("MMM", Globals.AppCultureInfo);
        }

        private static String PretifyDatetimeDayMonthShort(long time)
        {
            return PretifyDatetimeDayMonthShort(GetDateTime(time));
        }

        private static String PretifyMonthOnly(DateTime datetime)
        {
            return datetime.ToString("MMMM", Globals.AppCultureInfo);
        }

        private static String PretifyMonthOnly(long time)
        {
            return PretifyMonthOnly(GetDateTime(time));
        }

        private static String PretifyMonthYear(DateTime datetime)
        {
            return datetime.ToString("MMMM", Globals.AppCultureInfo) + " " + datetime.ToString("yyyy", Globals.AppCultureInfo);
        }

        private static String PretifyMonthDayYear(DateTime datetime)
        {
            // The month name uses CultureVariant, while the day and year use the thread's current
            // culture, because no provider is passed.
            return datetime.ToString("MMMM", CultureVariant) + " " + datetime.Day.ToString("00") + ", " + datetime.ToString("yyyy");
        }

        private static String PretifyMonthYear(long time)
        {
            return PretifyMonthYear(GetDateTime(time));
        }

        private static String PretifyMonthDayYear(long time)
        {
            return PretifyMonthDayYear(GetDateTime(time));
        }

        private static String PretifyMonthYearDashed(long time)
        {
            return PretifyMonthYearDashed(GetDateTime(time));
        }

        private static String PretifyMonthYearDashed(DateTime datetime)
        {
            // Prints the month number, not its name, so no culture can change the digits shown.
            return datetime.Month.ToString("00", Globals.AppCultureInfo) + "-" + datetime.ToString("yyyy", Globals.AppCultureInfo);
        }

        private static String PretifyDayMonthYearDivided(DateTime datetime, string divisor)
        {
            // Year is padded to four digits, so year 5 prints as 0005.
            return datetime.Day.ToString("00", Globals.AppCultureInfo) + divisor + datetime.Month.ToString("00", Globals.AppCultureInfo) + divisor + datetime.Year.ToString("0000", Globals.AppCultureInfo);
        }

        private static String PretifyDayMonthYearDivided(long time, string divisor)
        {
            return PretifyDayMonthYearDivided(GetDateTime(time), divisor);
        }

        private static String PretifyDayMonthYear(DateTime datetime)
        {
            // Without a format string, the year prints with no padding.
            return datetime.Day.ToString("00", Globals.AppCultureInfo) + " " + datetime.ToString("MMMM", Globals.AppCultureInfo) + " " + datetime.Year.ToString(Globals.AppCultureInfo);
        }

        private static String PretifyDayMonthYear(long time)
        {
            return PretifyDayMonthYear(GetDateTime(time));
        }

        private static String PretifyMonthDay(DateTime datetime)
        {
            var suffix = GetDaySuffix(datetime.Day);
            // The day has no leading zero here, so day 3 gives the month name followed by "3rd".
            return datetime.ToString("MMMM", Globals.AppCultureInfo) + " " + datetime.Day.ToString(Globals.AppCultureInfo) + suffix;
        }

        private static String PretifyMonthDay(long time)
        {
            return PretifyMonthDay(GetDateTime(time));
        }

        public static string GetDaySuffix(int day)
        {
            // Checks the last digit but excludes 11 to 13: 1, 21 and 31 give "st", 2 and 22 give
            // "nd", 3 and 23 give "rd", and 11, 12, 13 and all others give "th".
            if (day % 10 == 1 && day != 11)
            {
                return "st";
            }
            else if (day % 10 == 2 && day != 12)
            {
                return "nd";
            }
            else if (day % 10 == 3 && day != 13)
            {
                return "rd";
            }
            else
            {
                return "th";
            }
        }

        private static String PretifyMonthDateYear(DateTime datetime)
        {
            return datetime.ToString("MMM", Globals.AppCultureInfo) + " " + datetime.Day.ToString("00", Globals.AppCultureInfo) + "," + datetime.Year.ToString(Globals.AppCultureInfo);
        }


        private static String PretifyMonthDateYear(long time)
        {
            var datetime = GetDateTime(time);
            return datetime.ToString("MMMM", Globals.AppCultureInfo) + " " + datetime.Day.ToString("00", Globals.AppCultureInfo) + ", " + datetime.Year.ToString(Globals.AppCultureInfo);
        }

        private static String PretifyMonthDateYearWithTime(long time)
        {
            // Repeats GetDateTime's arithmetic without its try/catch, so an out-of-range value
            // throws here instead of falling back to the epoch.
            TimeSpan timeSpan = TimeSpan.FromMilliseconds(time);
            DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + timeSpan;
            DateTime dateTimeNew = dateTime.Add(new TimeSpan(4, 0, 0));
            // Uses the thread's current culture. The fractional seconds are always written as
            // ".000", whatever the millisecond part is.
            return dateTimeNew.ToString("yyyy-MM-ddTHH:mm:ss.000Z");
        }

        private static String PretifyDayShortMonthYearWithTime(long time)
        {
            DateTime datetime = GetDateTime(time);
            // The short month name comes from CultureVariant.
            return datetime.ToString("dd MMM yyyy", CultureVariant);
        }

        public static bool HasDatetimePassed(this long time)
        {
            // CompareTo looks only at ticks, so the shifted Utc-kind value is compared directly
            // with the local clock reading.
            return GetDateTime(time).CompareTo(DateTime.Now) < 0;
        }

        public static bool HasDatetimePassed(DateTime datetime)
        {
            return datetime.CompareTo(DateTime.Now) < 0;
        }

        public static int DueInDatetime(DateTime datetime)
        {
            // Rounds up partial days: 1.2 days ahead gives 2, and 0.5 days past gives 0, because
            // the ceiling of -0.5 is zero; only moments at least a full day past give negative
            // numbers.
            return (int)Math.Ceiling(datetime.Subtract(DateTime.Now).TotalDays);
        }

        public static int DueInDatetime(long time)
        {
            return DueInDatetime(GetDateTime(time));
        }

        public static String GetReadableWorkHours(List<Cron> workhours)
        {
            string completeTimeDisplayString = string.Empty;
            foreach (Cron cron in workhours)
            {
                if (cron.daysOfWeek.Count > 0)
                {
                    // Treats the days as one contiguous range when last minus first equals count
                    // minus one, which assumes the list is in ascending order. Monday to Wednesday
                    // as 1,2,3 gives 3-1 = 2 = count-1, so it prints "Monday - Wednesday". Monday
                    // and Wednesday give 2 ≠ 1, so they are listed.
                    if (((int)cron.daysOfWeek[cron.daysOfWeek.Count - 1] - (int)cron.daysOfWeek[0])
                        == cron.daysOfWeek.Count - 1)
                    {
                        // The DayOfWeek enum names are printed as they are, in English and not
                        // localized.
                        completeTimeDisplayString += string.Format("{0} - {1} ",
                            cron.daysOfWeek[0],
                            cron.daysOfWeek[cron.daysOfWeek.Count - 1]);
                    }
                    else
                    {
                        foreach (DayOfWeek day in cron.daysOfWeek)
                        {
                            completeTimeDisplayString += string.Format("{0}, ", day);
                        }
                        // This branch always has at least two days, because a single day always
                        // passes the range test above, so a comma is always there to remove. Only
                        // the final comma goes, which leaves "Monday, Wednesday " before the
                        // hours.
                        completeTimeDisplayString = completeTimeDisplayString.Remove(
                            completeTimeDisplayString.LastIndexOf(','), 1);
                    }
                }
                // A cron with no days still adds its hours line.
                completeTimeDisplayString += string.Format("({0} - {1})\n", cron.startTime, cron.endTime);
            }

            // An empty list gives "-". Otherwise only the trailing newline is cut, so the entries
            // stay separated by newlines.
            return completeTimeDisplayString.Length <= 0 
                ? "-" : completeTimeDisplayString.Remove(completeTimeDisplayString.LastIndexOf('\n'), 1);
        }

        public static string formatWorkHours(List<Cron> workhours)
        {
            string completeTimeDisplayString = string.Empty;
            foreach (Cron cron in workhours)
            {
                // A single weekday and a contiguous range get localized CultureVariant names. A
                // non-contiguous set of several days prints no day names at all, only its hours.
                if (cron.HasSingleWeekDay)
                {
                    string day = CultureVariant.DateTimeFormat.GetDayName(cron.DayOfTheWeek);
                    completeTimeDisplayString += string.Format("{0} ", day);
                }
                else if (cron.daysOfWeek.Count > 0 && ((int)cron.daysOfWeek[cron.daysOfWeek.Count - 1] - (int)cron.daysOfWeek[0]) == cron.daysOfWeek.Count - 1)
                {
                    var dateFormat = CultureVariant.DateTimeFormat;
                    string start = dateFormat.GetDayName(cron.daysOfWeek[0]);
                    string end = dateFormat.GetDayName(cron.daysOfWeek[cron.daysOfWeek.Count - 1]);
                    completeTimeDisplayString += String.Format("{0} - {1} ", start, end);
                }
                completeTimeDisplayString += string.Format("({0} - {1})\n", cron.startTime, cron.endTime);
            }
            return completeTimeDisplayString.Length <= 0 
                ? "-" : completeTimeDisplayString.Remove(completeTimeDisplayString.LastIndexOf("\n"), 1);
        }

        public static bool IsInInterval(DateTime startDate, DateTime endDate)
        {
            // Days truncates toward zero, so a start later today, such as 10:00 (-0.42 days),
            // still gives 0 and passes; a start a full day or more in the future fails.
            if (DateTime.Today.Subtract(startDate).Days > -1)
            {
                // An end earlier than today by less than a full day, such as yesterday at 10:00
                // (0.58 days), still counts as inside; an end at midnight yesterday or earlier
                // gives 1 or more and fails.
                if (DateTime.Today.Subtract(endDate).Days < 1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Result of CompareTwoDate: whether the first date is earlier than, the same as, or later
        /// than the second.
        /// </summary>
        public enum DateCompareType
        {
            EARLIER = 0,
            SAME = 1,
            LATER = 2
        }

        /// <summary>
        /// Chooses the pattern used by both DatetimeFormatter overloads. Some members are handled
        /// by only one overload, and DIVIDED and SLASHED render the same.
        /// </summary>
        public enum DateFormats
        {
            DAY2_AND_MONTH = 0, //dd MMMM
            DAY2_MONTH_SHORT = 1, //dd MMM
            WEEK_DAY_MONTH_YEAR = 2,
            MONTH_ONLY = 3,
            MONTH_YEAR = 4,
            MONTH_DAY_YEAR = 5, //MMMM dd, yyyy
            MONTH_YEAR_DASHED = 6, //MM-yyyy
            DAY_MONTH_YEAR_DIVIDED = 7,
            DAY_MONTH_YEAR_SLASHED = 8,
            DAY2_MONTH_YEAR = 9,
            MONTH_DAY = 10,
            HOURS_MINUTES = 11, //HH:mm format
            HOURS_MINUTES_SECONDS = 12,
            HOURS_MINUTES_AM_PM = 13,
            DATE_AND_TIME = 14,
            YEAR_MONTH_DAY_HH_MM_SS = 15,
            DAY_MONTHSHORT_YEAR = 16
        }
    }
}
