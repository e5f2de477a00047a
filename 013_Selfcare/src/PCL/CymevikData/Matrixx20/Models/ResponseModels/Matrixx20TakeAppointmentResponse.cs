/*
 * Reads the reply to an appointment request: the nearest available hour and the ticket details,
 * each held in its own nested class. Day, time, hour and ticket number stay strings, so no date
 * parsing happens here.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels
{
    public class Matrixx20TakeAppointmentResponse
    {
        [JsonProperty("nearestAppointmentHours")]
        public Matrixx20NearestAppointmentHours NearestAppointmentHours { get; set; }

        [JsonProperty("appointmentTicketInfo")]
        public Matrixx20AppointmentTicketInfo AppointmentTicketInfo { get; set; }

        public class Matrixx20NearestAppointmentHours
        {
            [JsonProperty("hour")]
            public string Hour { get; set; }
        }

        public class Matrixx20AppointmentTicketInfo
        {
            [JsonProperty("appointmentDay")]
            public string AppointmentDay { get; set; }

            [JsonProperty("appointmentTime")]
            public string AppointmentTime { get; set; }

            [JsonProperty("ticketNumber")]
            public string TicketNumber { get; set; }

            /// <summary>
            /// Reuses the service name type nested in Matrixx20StoreServiceInfo.
            /// </summary>
            [JsonProperty("service")]
            public Matrixx20StoreServiceInfo.Matrixx20StoreServiceName Service { get; set; }
        }
    }
}
