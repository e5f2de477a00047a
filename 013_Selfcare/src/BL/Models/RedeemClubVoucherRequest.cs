/*
 * Builds a club voucher redemption request whose parameters go into a string dictionary under
 * fixed keys. One constructor makes a PIN voucher holding only the PIN; the other makes an email
 * voucher with vendor, date, flight, pickup time, name, address, email and note entries.
 * VoucherTypeEnum is excluded from JSON and reaches it only through VoucherType, the enum's name
 * as a string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using static Selfcare.DAL.Models.BusinessClubServiceWithHistory;

namespace Selfcare.BL.Models
{
    public class RedeemClubVoucherRequest
    {
        [JsonProperty("msisdn")]
        public string Msisdn { get; set; }
        [JsonProperty("serviceId")]
        public long ServiceId { get; set; }
        [JsonIgnore]
        public BusinessVoucherType VoucherTypeEnum { get; set; }
        /// <summary>
        /// Computed from the enum at each read, so changing VoucherTypeEnum changes the serialized
        /// value.
        /// </summary>
        public string VoucherType { get { return VoucherTypeEnum.ToString(); } }
        /// <summary>
        /// Initialized inline, so the dictionary exists before either constructor body adds
        /// entries; Dictionary.Add throws on a duplicate key, so adding one of these keys again
        /// after construction fails.
        /// </summary>
        public Dictionary<string, string> VoucherParams { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Json.NET does not serialize static members; these constants are the dictionary keys the
        /// constructors use.
        /// </summary>
        [JsonIgnore]
        public static readonly string PIN_KEY = "PIN";
        [JsonIgnore]
        public static readonly string VENDOR_ID = "VENDOR_ID";
        [JsonIgnore]
        public static readonly string DATE_KEY = "DATE";
        [JsonIgnore]
        public static readonly string FLIGHT_DETAILS_KEY = "FLIGHT_DETAILS";
        [JsonIgnore]
        public static readonly string PICKUP_TIME_KEY = "PICKUP_TIME";
        [JsonIgnore]
        public static readonly string NAME_KEY = "NAME";
        [JsonIgnore]
        public static readonly string ADDRESS_KEY = "ADDRESS";
        [JsonIgnore]
        public static readonly string EMAIL_KEY = "EMAIL";
        [JsonIgnore]
        public static readonly string NOTE_KEY = "NOTE";

        /// <summary>
        /// A PIN voucher carries a single PIN entry.
        /// </summary>
        public RedeemClubVoucherRequest(string msisdn, string pin, long serviceId)
        {
            Msisdn = msisdn;
            ServiceId = serviceId;
            VoucherParams.Add(PIN_KEY, pin);
            VoucherTypeEnum = BusinessVoucherType.PIN;
        }

        public RedeemClubVoucherRequest(string msisdn, long vendorId, long serviceId, string dateDayMonthYearDashed, string flighDetails, string pickupTimeHoursMinutes, string name, string address,
                                        string email, string notes)
        {
            Msisdn = msisdn;
            ServiceId = serviceId;
            // The vendor id is stored as its decimal string, e.g. 42 becomes "42"; the date and
            // pickup time strings pass through without any format check.
            VoucherParams.Add(VENDOR_ID, vendorId.ToString());
            VoucherParams.Add(DATE_KEY, dateDayMonthYearDashed);
            VoucherParams.Add(FLIGHT_DETAILS_KEY, flighDetails);
            VoucherParams.Add(PICKUP_TIME_KEY, pickupTimeHoursMinutes);
            VoucherParams.Add(NAME_KEY, name);
            VoucherParams.Add(ADDRESS_KEY, address);
            VoucherParams.Add(EMAIL_KEY, email);
            VoucherParams.Add(NOTE_KEY, notes);
            VoucherTypeEnum = BusinessVoucherType.EMAIL;
        }

    }
}
