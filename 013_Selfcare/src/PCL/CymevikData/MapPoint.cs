/*
 * A geographic point held as latitude and longitude doubles.
 */
namespace Selfcare.PCL.CymevikData
{
    public class MapPoint
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
