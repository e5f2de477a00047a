/*
 * Parking cost and duration, both strings, so callers must parse them before doing arithmetic.
 */
namespace Selfcare.PCL
{
    public class ServiceParkingDurationCostData
    {
        public ServiceParkingDurationCostData()
        {
        }

        public string PARKING_COST { set; get; }
        public string PARKING_DURATION { set; get; }
    }
}
