/*
 * Result of booking an appointment: a nearest-hour value plus the ticket details for the booking.
 * Each class takes its values through its one constructor and keeps them read-only. Newtonsoft
 * builds the nested objects by matching constructor parameter names to JSON keys.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Selfcare.DAL.Models
{
    public class TakeAppointmentResponse
    {
        /// <summary>
        /// Both parts are stored as passed; a response without one of the keys leaves that property
        /// null.
        /// </summary>
        public NearestAppointmentHours nearestAppointmentHours { get; private set; }
        public AppointmentTicketInfo appointmentTicketInfo { get; private set; }

        public TakeAppointmentResponse(NearestAppointmentHours nearestAppointmentHours, AppointmentTicketInfo appointmentTicketInfo)
        {
            this.nearestAppointmentHours = nearestAppointmentHours;
            this.appointmentTicketInfo = appointmentTicketInfo;
        }
    }
    public class NearestAppointmentHours
    {
        public string hour { get; private set; }

        public NearestAppointmentHours(string hour)
        {
            this.hour = hour;
        }
    }
    public class AppointmentTicketInfo
    {
        /// <summary>
        /// Day and time are kept as the strings received, with no parsing here.
        /// </summary>
        public string appointmentDay { get; private set; }
        public string appointmentTime { get; private set; }
        public string ticketNumber { get; private set; }
        public ServiceName service{ get; private set; }

        public AppointmentTicketInfo(string appointmentDay, string appointmentTime, string ticketNumber, ServiceName service)
        {
            this.appointmentDay = appointmentDay;
            this.appointmentTime = appointmentTime;
            this.ticketNumber = ticketNumber;
            this.service = service;
        }
    }
}
