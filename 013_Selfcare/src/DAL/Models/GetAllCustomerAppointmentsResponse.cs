/*
 * Describes one customer appointment with a day, a time, a branch, a service, customer info and a
 * ticket number. Nested types describe the branch and the service. Branch and Service each carry
 * an id and four ServiceName slots, each pairing a name with a language string. Branch adds a
 * distance and coordinates. The nested types take their values only through constructors, because
 * their setters are private.
 */
using Newtonsoft.Json;

namespace Selfcare.DAL.Models
{
    public class GetAllCustomerAppointmentsResponse
    {        
        public string appointmentDay { get; set; }
        /// <summary>
        /// appointmentTime is not a constructor parameter, so it stays null unless assigned
        /// afterwards through its public setter.
        /// </summary>
        public string appointmentTime { get; set; }
        public Branch branch { get; set; }
        public CustomerInfo customerInfo { get; set; }
        public Service service { get; set; }
        public string ticketNumber { get; set; }

        public GetAllCustomerAppointmentsResponse(
            string appointmentDay,
            Branch branch,
            CustomerInfo customerInfo,
            Service service,
            string ticketNumber)
        {
            this.appointmentDay = appointmentDay;
            this.branch = branch;
            this.customerInfo = customerInfo;
            this.service = service;
            this.ticketNumber = ticketNumber;
        }

        /// <summary>
        /// Shared by Branch and Service for each of their four name slots. Here language is a
        /// string, unlike the int language codes in the request types.
        /// </summary>
        public class ServiceName
        {
            public string name { get; private set; }
            public string language { get; private set; }

            public ServiceName(string name, string language)
            {
                this.name = name;
                this.language = language;
            }
        }

        /// <summary>
        /// Assigns all nine values from its constructor. latitude and longitude are plain doubles
        /// with no range check.
        /// </summary>
        public class Branch
        {
            public double distance { get; private set; }
            public int id { get; private set; }
            public string identity { get; private set; }
            public ServiceName name1 { get; private set; }
            public ServiceName name2 { get; private set; }
            public ServiceName name3 { get; private set; }
            public ServiceName name4 { get; private set; }
            public double latitude { get; private set; }
            public double longitude { get; private set; }

            public Branch(double distance, int id, string identity, ServiceName name1, ServiceName name2, ServiceName name3, 
                ServiceName name4, double latitude, double longitude)
            {
                this.id = id;
                this.distance = distance;
                this.identity = identity;
                this.name1 = name1;
                this.name2 = name2;
                this.name3 = name3;
                this.name4 = name4;
                this.latitude = latitude;
                this.longitude = longitude;
            }
        }

        public class Service
        {
            public int id { get; private set; }
            public ServiceName name1 { get; private set; }
            public ServiceName name2 { get; private set; }
            public ServiceName name3 { get; private set; }
            public ServiceName name4 { get; private set; }

            public Service(int id, ServiceName name1, ServiceName name2, ServiceName name3,
                ServiceName name4)
            {
                this.id = id;
                this.name1 = name1;
                this.name2 = name2;
                this.name3 = name3;
                this.name4 = name4;
            }
        }

        /// <summary>
        /// Declares no members, so Json.NET drops any customer fields in the JSON when
        /// deserializing into it.
        /// </summary>
        public class CustomerInfo
        {
        }
    }
}
