/*
 * Books a store appointment by branch, service, day, time and language, with the customer's id,
 * mobile number and name nested under customerInfo. The file also defines a name/value pair type
 * whose Key property maps to the name key.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels
{
    public class Matrixx20TakeStoreAppointmentRequest
    {
        /// <summary>
        /// BranchId is a long and ServiceId an int. Both are always written, as 0 when unset.
        /// </summary>
        [JsonProperty("branchId")]
        public long BranchId { get; set; }

        [JsonProperty("serviceId")]
        public int ServiceId { get; set; }

        [JsonProperty("appointmentDay")]
        public string AppointmentDay { get; set; }

        [JsonProperty("appointmentTime")]
        public string AppointmentTime { get; set; }

        [JsonProperty("language")]
        public string Language { get; set; }

        [JsonProperty("customerInfo")]
        public Matrixx20CustomerInfo CustomerInfo { get; set; }
    }

    public class Matrixx20CustomerInfo
    {
        [JsonProperty("customerID")]
        public string CustomerID { get; set; }

        [JsonProperty("customerMobileNo")]
        public string CustomerMobileNo { get; set; }

        [JsonProperty("customerName")]
        public string CustomerName { get; set; }
    }

    public class Matrixx20AdditionalInfo
    {
        [JsonProperty("name")]
        public string Key { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
