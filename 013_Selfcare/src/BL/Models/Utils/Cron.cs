/*
 * Wraps an NCrontab schedule parsed from a five-field cron string and answers schedule questions
 * relative to the current Monday-based week. The constructor parses the string once. If parsing
 * fails, the schedule stays null and every query returns empty results or default(DateTime)
 * instead of throwing. The weekday, start, end and IsRunning getters recompute occurrences from
 * the Monday of the current local week on every call, so their values depend on the clock at that
 * moment. WorkHours builds lists of these objects and asks IsRunning whether it is open.
 */
using NCrontab;
using System.Linq;
using System.Collections.Generic;
using System;
using Selfcare.Utils;

namespace Selfcare.BL.Models.Utils
{
    public class Cron
    {
        /// <summary>
        /// Null when the cron string did not parse; GetNextOccurrence and
        /// GetOccurrencesBetweenDates both check for this.
        /// </summary>
        private readonly CrontabSchedule crontabSchedule;

        public string StringValue { get; private set; }

        /// <summary>
        /// True when the week's occurrences fall on exactly one distinct weekday; for example, "0
        /// 8-17 * * 1" gives Monday only. This getter recomputes the week each time it is read.
        /// </summary>
        public bool HasSingleWeekDay => daysOfWeek != null && daysOfWeek.Count == 1;

        /// <summary>
        /// With no single weekday, this returns new DayOfWeek(), which is Sunday (value 0), so
        /// check HasSingleWeekDay first.
        /// </summary>
        public DayOfWeek DayOfTheWeek => HasSingleWeekDay ? daysOfWeek[0] : new DayOfWeek();

        public List<DayOfWeek> daysOfWeek
        {
            get
            {
                DateTime firstDayOfWeek = Cron.firstDayOfWeek(DateTime.Now, DayOfWeek.Monday);
                DateTime referenceDate = firstDayOfWeek;
                DateTime endDate = firstDayOfWeek.AddDays(7.0);
                // Maps each occurrence to its weekday and groups the results to drop duplicates,
                // keeping first-seen order. An unparsed schedule yields an empty list.
                return (from date in GetOccurrencesBetweenDates(referenceDate, endDate) select date.DayOfWeek into date group date by date into date select date.Key).ToList();
            }
        }

        public string startTime
        {
            get
            {
                DateTime firstDayOfWeek = Cron.firstDayOfWeek(DateTime.Now, DayOfWeek.Monday);
                // Earliest occurrence of the week, in 24-hour HH:mm. With no occurrences,
                // FirstOrDefault gives DateTime.MinValue and the result is "00:00".
                var s = GetOccurrencesBetweenDates(firstDayOfWeek, firstDayOfWeek.AddDays(7.0)).FirstOrDefault();
                return s.ToString("HH:mm", Globals.AppCultureInfo);
            }
        }

        public string endTime
        {
            get
            {
                DateTime firstDayOfWeek = Cron.firstDayOfWeek(DateTime.Now, DayOfWeek.Monday);
                // Latest occurrence of the week, "17:00" for "0 8-17 * * 1". When the schedule
                // covers several weekdays, this is the last day's last time.
                var s = GetOccurrencesBetweenDates(firstDayOfWeek, firstDayOfWeek.AddDays(7.0)).LastOrDefault();
                return s.ToString("HH:mm", Globals.AppCultureInfo);
            }
        }

        /// <summary>
        /// Current time is UTC truncated to the minute; for a single weekday, the weekday and the
        /// time of day within the first-to-last window are compared.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                DateTime utcNow = DateTime.UtcNow;
                // Drops seconds and smaller units so that the checks below compare whole minutes.
                DateTime currentTime = new DateTime(utcNow.Year, utcNow.Month, utcNow.Day, utcNow.Hour, utcNow.Minute, 0);
                if (HasSingleWeekDay)
                {
                    // The week is located from local time, but the occurrences are converted to
                    // UTC before they are compared.
                    DateTime firstDayOfWeek = Cron.firstDayOfWeek(DateTime.Now, DayOfWeek.Monday);
                    var dates = GetOccurrencesBetweenDates(firstDayOfWeek, firstDayOfWeek.AddDays(7.0));
                    // For a single weekday, the last and first occurrences bound that day's
                    // window, for example 08:00 to 17:00.
                    var endDate = dates.LastOrDefault().ToUniversalTime();
                    var startTime = dates.FirstOrDefault().ToUniversalTime();
                    return compareTimeAndWeekDay(startTime, endDate, currentTime);
                }
                else
                {
                    // Asks for the next occurrence after one minute ago. That returns the current
                    // minute only when the schedule fires in it; otherwise a later time comes back
                    // and the check is false. An unparsed schedule returns DateTime.MinValue, so
                    // the result is false.
                    var dateCheck = currentTime.AddMinutes(-1);
                    DateTime nextOccurrence = GetNextOccurrence(dateCheck);
                    nextOccurrence = nextOccurrence.AddSeconds(-nextOccurrence.Second);
                    return nextOccurrence.ToUniversalTime().CompareTo(currentTime.ToUniversalTime()) == 0;
                }
            }
        }

        /// <summary>
        /// True only when the current weekday equals the start's weekday and the hour:minute is
        /// inclusively between start and end. Example: with 08:00 to 17:00, 17:00 matches and 17:01
        /// does not.
        /// </summary>
        private bool compareTimeAndWeekDay(DateTime startTime, DateTime endTime, DateTime currentTime)
        {
            var start = new TimeSpan(startTime.Hour, startTime.Minute, 0);
            var end = new TimeSpan(endTime.Hour, endTime.Minute, 0);
            var current = new TimeSpan(currentTime.Hour, currentTime.Minute, 0);
            return startTime.DayOfWeek == currentTime.DayOfWeek && start <= current && end >= current;
        }

        /// <summary>
        /// IncludingSeconds = false means the string must have five fields. TryParse returns null
        /// on bad input instead of throwing.
        /// </summary>
        public Cron(string cronString)
        {
            StringValue = cronString;
            var option = new CrontabSchedule.ParseOptions();
            option.IncludingSeconds = false;
            crontabSchedule = CrontabSchedule.TryParse(StringValue, option);
        }

        public DateTime GetNextOccurrence(DateTime referenceDate)
        {
            if (crontabSchedule != null)
            {
                return crontabSchedule.GetNextOccurrence(referenceDate);
            }
            // With no parsed schedule, this returns DateTime.MinValue.
            return default(DateTime);
        }

        public IEnumerable<DateTime> GetOccurrencesBetweenDates(DateTime startDate, DateTime endDate)
        {
            if (crontabSchedule == null)
            {
                // Returns an empty list so that callers can enumerate the result without checking
                // for null.
                IEnumerable<DateTime> enumerable = new List<DateTime>();
                return enumerable;
            }
            return crontabSchedule.GetNextOccurrences(startDate, endDate);
        }

        private static DateTime firstDayOfWeek(DateTime referenceDate, DayOfWeek startOfWeek)
        {
            // Subtracting the enum values gives the days since the week start; a negative result
            // wraps by adding 7. Example: Sunday (0) minus Monday (1) is -1, which becomes 6, so a
            // Sunday maps back to the previous Monday.
            int num = referenceDate.DayOfWeek - startOfWeek;
            if (num < 0)
            {
                num += 7;
            }
            // .Date drops the time of day, so the week starts at midnight.
            return referenceDate.AddDays(-num).Date;
        }

        private static DateTime lastDayOfWeek(DateTime referenceDate, DayOfWeek startOfWeek)
        {
            return firstDayOfWeek(referenceDate, startOfWeek).AddDays(6.0);
        }

        private static DateTime firstDayOfMonth(DateTime referenceDate)
        {
            return new DateTime(referenceDate.Year, referenceDate.Month, 1);
        }

        private static DateTime lastDayOfMonth(DateTime referenceDate)
        {
            // Adds one month to the 1st and steps back one day; for example, 1 Feb becomes 1 Mar
            // and then the last day of February.
            DateTime dateTime = firstDayOfMonth(referenceDate);
            dateTime = dateTime.AddMonths(1);
            return dateTime.AddDays(-1.0);
        }
    }

}
