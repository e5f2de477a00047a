/*
 * Request body holding only a user id, posted by GetVehicleDetails to list that user's vehicles.
 */
namespace Selfcare.PCL
{
   public class VehicleCode { 
        public string userId { get; set; }
        public VehicleCode() { }
    }
}
