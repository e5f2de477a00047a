/*
 * Defines an appointment booking request made of a branch, a service, a day and a time kept as
 * strings, a language and a nested CustomerInfo, plus a key/value AdditionalInfo type. All
 * properties have private setters and no other members change them, so every value is fixed once a
 * constructor runs.
 */
using System.Collections.Generic;

namespace Selfcare.BL.Models
{
    public class TakeAppointmentRequest
    {
        /// <summary>
        /// branchId is a long here, unlike the string branchId in CustomerAppointmentInfo, so the
        /// two types do not share a branch value without conversion.
        /// </summary>
        public long branchId { get; private set; }
        public int serviceId { get; private set; }
        public string appointmentDay { get; private set; }
        public string appointmentTime { get; private set; }
        public string language { get; private set; }
        public CustomerInfo customerInfo { get; private set; }

        public TakeAppointmentRequest ( long branchId, int serviceId, string appointmentDay, string appointmentTime, string language, CustomerInfo customerInfo )
        {
            this.branchId = branchId;
            this.serviceId = serviceId;
            this.appointmentDay = appointmentDay;
            this.appointmentTime = appointmentTime;
            this.language = language;
            this.customerInfo = customerInfo;
        }
    }

    /// <summary>
    /// The customer id, mobile number and name are all held as strings and are set only by the
    /// constructor.
    /// </summary>
    public class CustomerInfo
    {
        public string customerID { get; private set; }
        public string customerMobileNo { get; private set; }
        public string customerName { get; private set; }

        public CustomerInfo ( string customerID, string customerMobileNo, string customerName, List< AdditionalInfo > additionalInfo )
        {
            this.customerID = customerID;
            this.customerMobileNo = customerMobileNo;
            this.customerName = customerName;
        }
    }

    /// <summary>
    /// Holds one key and value pair. The constructor parameters share the property names, so the
    /// assignments go through this.
    /// </summary>
    public class AdditionalInfo
    {
        public string Key { get; private set; }
        public string Value { get; private set; }

        public AdditionalInfo ( string Key, string Value )
        {
            this.Key = Key;
            this.Value = Value;
        }
    }
}
