/*
 * Direct debit status for an account: account number, debit date, outstanding and subscription
 * flags, monthly limit, saved cards and a server time value, each read from its JSON key.
 */
using System;
using System.Collections.Generic;
using Selfcare.PCL.Legacy.BL.Enum;
using Newtonsoft.Json;

namespace Selfcare.PCL.Legacy.DAL.Models.DirectDebit
{
    public class ServiceDirectDebitInformation
    {
        [JsonProperty("accountNo", NullValueHandling = NullValueHandling.Ignore)]
        public string accountNo;

        /// <summary>
        /// Because nulls are ignored, a missing date leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("directDebitDate", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime directDebitDate;

        /// <summary>
        /// Has no JsonProperty attribute, so it binds by the property name status.
        /// </summary>
        public DirectDebitEnum status { get; set; }

        [JsonProperty("outstandingAmount", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean isOutstandingAmount;

        [JsonProperty("directDebitSubscribed", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean isDirectDebitSubscribed;

        [JsonProperty("monthlySubscribeLimitReached", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean isMonthlySubscribeLimitReached;

        [JsonProperty("monthlyLimitAmount", NullValueHandling = NullValueHandling.Ignore)]
        public double monthlyLimitAmount;

        [JsonProperty("directDebitCardDetails", NullValueHandling = NullValueHandling.Ignore)]
        public List<DirectDebitCardDetail> directDebitCardDetails;

        /// <summary>
        /// Kept as a raw long; its unit is not interpreted here.
        /// </summary>
        [JsonProperty("sysDate",NullValueHandling = NullValueHandling.Ignore)]
        public long sysDate { get; set; }
    }
}
