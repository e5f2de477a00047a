/*
 * Vehicle request body with user id, vehicle number and code; vehicleCodeAr and language are left
 * out of the JSON when null. ParkingTicketBroker posts it both to create a vehicle and to list
 * vehicles.
 */
using Newtonsoft.Json;

namespace Selfcare.PCL
{
    public class NewVehicleDetailPostData
    {
        public NewVehicleDetailPostData()
        {
        }

        public string userId { set; get; }
        public string vehicleNumber{ set; get; }
        public string vehicleCode { set; get; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string vehicleCodeAr { set; get; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string language { set; get; }
    }
}
