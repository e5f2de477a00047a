/*
 * One vehicle code entry with its id, code and Arabic form, all strings, returned by
 * GetVehicleCodes.
 */
namespace Selfcare.PCL
{
    public class ServiceParkingVehicleCodes
    {
        public ServiceParkingVehicleCodes()
        {
        }

        public string VehicleCode { set; get; }
        public string Id { set; get; }
        public string vehicleCodeAr { set; get; }
    }
}
