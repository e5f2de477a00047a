/*
 * One usage record for a business club service, exposed through IBusinessServiceHistoryItem;
 * JsonIgnore properties derive display values from the raw public fields.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models;
using Selfcare.Utils;
using System;

namespace Selfcare.DAL.Models
{
    public class BusinessClubHistoryItem : IBusinessServiceHistoryItem
    {
        public string vendorUsername;
        public long lastUsageDate;

        [JsonIgnore]
        public string HistoryItem => vendorUsername;

        [JsonIgnore]
        public DateTime ConsumptionDateTime => DateUtils.GetDateTime(lastUsageDate);

        /// <summary>
        /// Recomputed on each read from lastUsageDate through DateUtils, formatted day-month-year
        /// with a dash as the separator.
        /// </summary>
        [JsonIgnore]
        public string ConsumptionDateString => DateUtils.DatetimeFormatter(this.ConsumptionDateTime, DateUtils.DateFormats.DAY_MONTH_YEAR_DIVIDED, "-");

        public BusinessClubHistoryItem(string vendorUsername, long lastUsageDate)
        {
            this.vendorUsername = vendorUsername;
            this.lastUsageDate = lastUsageDate;
        }
    }
}
