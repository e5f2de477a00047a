namespace Selfcare.Utils
{
    /// <summary>
    /// A leg of a route as the directions service answers it; the route is drawn from the start
    /// point of each leg.
    /// </summary>
    public class Leg
    {
        public StartLocation StartLocation { get; set; }
    }
}
