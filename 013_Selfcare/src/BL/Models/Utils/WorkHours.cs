/*
 * Decides whether the current moment counts as open, using four cron lists: normal hours, lunch,
 * holidays and national holidays. The string constructor splits each '|'-separated list into Cron
 * objects, merges crons that fall on the same single weekday, and drops entries whose weekly start
 * and end times are equal. IsOpen checks the closing lists first, in the order national holidays,
 * holidays, then lunch. Only if none of them is running does it ask whether any normal-hours cron
 * is. The readable properties pass each list to DateUtils.formatWorkHours for formatting.
 */
using Newtonsoft.Json;
using Selfcare.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Selfcare.BL.Models.Utils
{
    public class WorkHours
    {
        public List<Cron> NormalTime { get; }

        public List<Cron> LunchTime { get; }

        public List<Cron> Holidays { get; }

        public List<Cron> NationalHolidays { get; }

        public string NormalTimeReadable => DateUtils.formatWorkHours(NormalTime);

        public string LunchTimeReadable => DateUtils.formatWorkHours(LunchTime);

        public string HolidaysReadable => DateUtils.formatWorkHours(Holidays);

        public string NationalHolidaysReadable => DateUtils.formatWorkHours(NationalHolidays);

        public bool IsOpen
        {
            get
            {
                // Any running closure wins: one running national holiday returns false before the
                // other lists are checked.
                foreach (Cron item in NationalHolidays)
                {
                    if (item.IsRunning)
                    {
                        return false;
                    }
                }
                foreach (Cron holiday in Holidays)
                {
                    if (holiday.IsRunning)
                    {
                        return false;
                    }
                }
                foreach (Cron item2 in LunchTime)
                {
                    if (item2.IsRunning)
                    {
                        return false;
                    }
                }
                // Open only if some normal-hours cron is running now; an empty list, or no running
                // cron, gives false.
                foreach (Cron item3 in NormalTime)
                {
                    if (item3.IsRunning)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        [JsonConstructor]
        public WorkHours(string normalTime, string lunchTime, string holidays, string nationalHolidays)
        {
            // Each string goes through splitting, same-weekday merging and the equal start/end
            // filter.
            NormalTime = buildCronObjectList(normalTime);
            LunchTime = buildCronObjectList(lunchTime);
            Holidays = buildCronObjectList(holidays);
            NationalHolidays = buildCronObjectList(nationalHolidays);
        }

        /// <summary>
        /// Stores the given lists unchanged, without merging or filtering; a null list makes IsOpen
        /// throw when it reaches that list.
        /// </summary>
        public WorkHours(List<Cron> normalTime, List<Cron> lunchTime, List<Cron> holidays, List<Cron> nationalHolidays)
        {
            NormalTime = normalTime;
            LunchTime = lunchTime;
            Holidays = holidays;
            NationalHolidays = nationalHolidays;
        }

        /// <summary>
        /// Keeps only crons that fall on exactly one weekday, so multi-day and unparsed crons are
        /// dropped here. The first cron seen for a weekday is stored, and each later one for that
        /// day is merged into it by addIntervalIfPossible and parsed again.
        /// </summary>
        private List<Cron> aggregateDays(List<Cron> cronList)
        {
            Dictionary<System.DayOfWeek, Cron> dictionary = new Dictionary<System.DayOfWeek, Cron>();
            Cron value = null;
            string cronString = "";
            foreach (Cron cron in cronList)
            {
                if (cron.HasSingleWeekDay)
                {
                    if (!dictionary.ContainsKey(cron.DayOfTheWeek))
                    {
                        dictionary.Add(cron.DayOfTheWeek, cron);
                    }
                    else if (cron.HasSingleWeekDay)
                    {
                        value = dictionary[cron.DayOfTheWeek];
                        cronString = addIntervalIfPossible(value.StringValue, cron.StringValue);
                        dictionary[cron.DayOfTheWeek] = new Cron(cronString);
                    }
                }
            }
            return dictionary.Values.ToList();
        }

        /// <summary>
        /// Joins the second cron's hour field onto the first one's with a dash and keeps every
        /// other field from the first. Example: "0 8 * * 1" and "0 17 * * 1" give "0 8-17 * * 1".
        /// If either string has fewer than two fields, the first string is returned unchanged.
        /// </summary>
        private string addIntervalIfPossible(string cronString, string anotherHour)
        {
            List<string> stringSeparator = cronString.Split(' ').ToList();
            List<string> list = anotherHour.Split(' ').ToList();
            if (stringSeparator.Count >= 2 && list.Count >= 2)
            {
                List<string> list2 = stringSeparator;
                list2[1] = list2[1] + "-" + list[1];
            }
            return string.Join(" ", stringSeparator);
        }

        /// <summary>
        /// A null or blank string gives an empty list. Otherwise each '|'-separated part becomes
        /// one Cron, even if it fails to parse.
        /// </summary>
        private List<Cron> buildCronObjectList(string unparsedCronExpression)
        {
            List<Cron> list = new List<Cron>();
            if (!string.IsNullOrWhiteSpace(unparsedCronExpression))
            {
                string[] array = unparsedCronExpression.Split('|');
                foreach (string cronString in array)
                {
                    list.Add(new Cron(cronString));
                }
            }
            // Drops crons whose weekly start and end times are equal. That covers unparsed ones
            // (both "00:00") and single-time ones such as "0 8 * * 1" (both "08:00").
            return (from obj in aggregateDays(list)
                    where !obj.startTime.Equals(obj.endTime)
                    select obj).ToList();
        }
    }
}
