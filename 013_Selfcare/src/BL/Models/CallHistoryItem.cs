/*
 * Turns one call-history record into display strings, splitting its numeric timestamp into a date
 * string and a time string at construction.
 */
using Selfcare.Utils;

namespace Selfcare.BL.Models
{
    public class CallHistoryItem
    {
        public string Destination { get; private set; }
        public string Date { get; private set; }
        public string Time { get; private set; }
        public string Usage { get; private set; }
        public float Total { get; private set; }
        public string BillStatus { get; private set; }
        public string EventTypeName { get; private set; }
        public string UsageQuantityUnit { get; private set; }
        public string UsageSubType { get; set; }


        /// <summary>
        /// The same timestamp is formatted twice: with the DAY_MONTH_YEAR_DIVIDED pattern and "."
        /// as separator, and with the HOURS_MINUTES_SECONDS pattern and "/". Unit and subtype
        /// default to empty strings when omitted; UsageSubType alone stays settable afterwards.
        /// </summary>
        public CallHistoryItem(string destination, long date, string callUsage, float total, string billFlag, string eventTypeName, string usageQuantityUnit = "",string usageSubType="")
        {
            EventTypeName = eventTypeName;
            Destination = destination;
            Date = date.DatetimeFormatter(DateUtils.DateFormats.DAY_MONTH_YEAR_DIVIDED, ".");
            Time = date.DatetimeFormatter(DateUtils.DateFormats.HOURS_MINUTES_SECONDS, "/");
            Usage = callUsage;
            Total = total;
            BillStatus = billFlag;
            UsageQuantityUnit = usageQuantityUnit;
            UsageSubType = usageSubType;
        }

    }
}
