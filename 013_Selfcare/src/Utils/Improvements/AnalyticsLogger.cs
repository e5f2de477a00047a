/*
 * Sends analytics events in the background. Logger is one shared instance that must be given an
 * ILogger through Initialize; before that, events are dropped. Log and LogTime queue their work
 * with Task.Run. Parameter lists are cut to the service's MaxParams, with relevant parameters kept
 * first, then turned into a string dictionary and passed to the service's LogEvent action. LogTime
 * adds a relevant parameter holding a coarse elapsed-time label.
 */
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;
using Selfcare.DAL.Brokerage.Base;
using System;
using System.Linq;
using Selfcare.BL.Enum;
using System.Threading.Tasks;

namespace Selfcare.Utils.Improvements
{
    /// <summary>
    /// Adapts an event callback and a parameter limit to ILogger; Logger treats a limit of 0 as no
    /// limit.
    /// </summary>
    public class AnalyticsLogger : ILogger
    {
        private readonly Action<string, Dictionary<string, string>> logEvent;
        private readonly int maxParams;

        public AnalyticsLogger(int maxParams, Action<string, Dictionary<string, string>> logEvent)
        {
            this.logEvent = logEvent;
            this.maxParams = maxParams;
        }

        public Action<string, Dictionary<string, string>> LogEvent => logEvent;
        public int MaxParams => maxParams;
    }

    public class LogEventParam
    {
        public string Key { get; private set; }
        public string Value { get; private set; }
        /// <summary>
        /// IsRelevant marks a parameter to keep first when the list is trimmed; it defaults to
        /// false.
        /// </summary>
        public bool IsRelevant { get; private set; }

        public LogEventParam(string key, string val, bool isRelevant = false)
        {
            Key = key;
            Value = val;
            IsRelevant = isRelevant;
        }
    }

    public sealed class Logger
    {
        /// <summary>
        /// The private constructor makes this the only instance, created when the class is first
        /// used.
        /// </summary>
        private static readonly Logger instance = new Logger();
        public static readonly string LOGGER_TIME_ELAPSED;

        static Logger()
        {
            LOGGER_TIME_ELAPSED = "[Time Elapsed]";
        }

        /// <summary>
        /// Checked in order, the first bound greater than the elapsed time picks the label; e.g. 7
        /// s is not under 6 s but is under 11 s, so it gives "&lt; 10s". The last bound is one
        /// hour.
        /// </summary>
        readonly List<Tuple<TimeSpan, string>> timeBrackets = new List<Tuple<TimeSpan, string>>()
        {
            new Tuple<TimeSpan, string>(new TimeSpan(0,0,6),  "< 05s"),
            new Tuple<TimeSpan, string>(new TimeSpan(0,0,11), "< 10s"),
            new Tuple<TimeSpan, string>(new TimeSpan(0,0,21), "< 20s"),
            new Tuple<TimeSpan, string>(new TimeSpan(0,0,31), "< 30s"),
            new Tuple<TimeSpan, string>(new TimeSpan(1,0,00), "> 30s")
        };

        Logger() { }
        public static Logger Instance => instance;
        public ILogger LogService { get; private set; }

        public void Initialize(ILogger logService)
        {
            this.LogService = logService;
        }

        public void Log(string tag, Dictionary<string, string> logParams)
        { 
            // Task.Run returns at once and the task is not awaited, so callers never see errors,
            // and events may reach the service out of call order.
            Task.Run(() => log(tag, logParams));
        }

        public void Log(string tag, List<LogEventParam> eventParams)
        {
            Task.Run(() => log(tag, eventParams));
        }
        public void LogTime(string tag, List<LogEventParam> eventParams, TimeSpan timeElapsed)
        {
            Task.Run(() => logTime(tag, eventParams, timeElapsed));
        }

        void log(string tag, Dictionary<string, string> logParams)
        {
            // Nothing is sent while Initialize has not set a service.
            LogService?.LogEvent.Invoke(tag, logParams);
        }

        void log(string tag, List<LogEventParam> eventParams)
        {
            var eventParamsDic = new Dictionary<string, string>();
            // With no service the limit is 0, which means no trimming.
            limitListByPriority(eventParams, LogService?.MaxParams ?? 0).ForEach(eventParam => eventParamsDic.AddEventParam(eventParam));

            // This goes through the public Log, so the dictionary is sent from a second queued
            // task.
            Log(tag, eventParamsDic);
        }
        void logTime(string tag, List<LogEventParam> eventParams, TimeSpan timeElapsed)
        {
            // The elapsed-time parameter is put first and marked relevant, so trimming keeps it
            // ahead of the caller's relevant parameters.
            var loggerParams = new List<LogEventParam>() { new LogEventParam(LOGGER_TIME_ELAPSED, getIntervalFromTimeSpan(timeElapsed), true) };
            loggerParams.AddRange(eventParams);

            log(tag, loggerParams);
        }

        List<LogEventParam> limitListByPriority(List<LogEventParam> eventParams, int maxParamNumber)
        {
            List<LogEventParam> resultList = new List<LogEventParam>();

            // Trims only when a limit is set and the list is longer than it (Count - 1 >= max is
            // Count > max). Relevant parameters come first in their original order, cut to the
            // limit if they alone exceed it; otherwise the first non-relevant ones fill the gap.
            // Example: limit 3 with A (relevant), B, C (relevant), D gives A, C, B.
            if (maxParamNumber != 0 && eventParams.Count - 1 >= maxParamNumber)
            {
                var leftParams = eventParams.Where(eventParam => eventParam.IsRelevant).ToList();

                if (leftParams.Count() > maxParamNumber)
                    resultList = leftParams.GetRange(0, maxParamNumber);
                else
                {
                    resultList = leftParams;
                    resultList.AddRange(eventParams.Where(eventParam => !eventParam.IsRelevant).Take(maxParamNumber - resultList.Count()));
                }
            }
            else
                resultList = eventParams.ToList(); 

            return resultList;
        }
        string getIntervalFromTimeSpan(TimeSpan timeSpan)
        {
            foreach (var bracket in timeBrackets)
            {
                if (timeSpan < bracket.Item1)
                    return bracket.Item2;
            }

            // A time of one hour or more passes every bound and gets the last label.
            return timeBrackets.Last().Item2;
        }
    }
}
