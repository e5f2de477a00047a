/*
 * Plain data classes that hold the parsed result of a route (directions) request and of a
 * distance-matrix request; they contain no logic, only public get/set properties.
 * GoogleDirectionClass is the root of the route result: each Route carries its bounding box, legs,
 * overview polyline and summary. GoogleDistanceMatrixClass is the root of the matrix result: its
 * origin and destination address lists sit beside Rows, each of which holds a list of Elements.
 * Any list or nested object stays null unless the code that fills the object sets it.
 */
using System.Collections.Generic;

namespace Selfcare.Utils
{

    /// <summary>
    /// One entry per geocoded input point: its status string, place identifier and list of type
    /// tags.
    /// </summary>
    public class GeocodedWaypoint
    {
        public string GeocoderStatus { get; set; }
        public string PlaceId { get; set; }
        public List<string> Types { get; set; }
    }

    public class Northeast
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    public class Southwest
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    /// <summary>
    /// Bounding box of a route, given by its north-east and south-west corner points, each a
    /// latitude/longitude pair of doubles.
    /// </summary>
    public class Bounds
    {
        public Northeast Northeast { get; set; }
        public Southwest Southwest { get; set; }
    }

    /// <summary>
    /// Pairs a display string with an integer measure; Duration below has the same shape.
    /// </summary>
    public class Distance
    {
        public string Text { get; set; }
        public int Value { get; set; }
    }

    public class Duration
    {
        public string Text { get; set; }
        public int Value { get; set; }
    }

    public class EndLocation
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    public class StartLocation
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    /// <summary>
    /// Same shape as Distance, but a separate type, so a Distance2 cannot be assigned where a
    /// Distance is expected, and the reverse.
    /// </summary>
    public class Distance2
    {
        public string Text { get; set; }
        public int Value { get; set; }
    }

    public class Duration2
    {
        public string Text { get; set; }
        public int Value { get; set; }
    }

    public class EndLocation2
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    /// <summary>
    /// Points holds the path as one string, kept exactly as received and not decoded here.
    /// </summary>
    public class Polyline
    {
        public string Points { get; set; }
    }

    public class StartLocation2
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    public class OverviewPolyline
    {
        public string Points { get; set; }
    }

    /// <summary>
    /// Legs holds the route segments; OverviewPolyline is a single path string for the whole route.
    /// </summary>
    public class Route
    {
        public Bounds Bounds { get; set; }
        public string Copyrights { get; set; }
        public List<Leg> Legs { get; set; }
        public OverviewPolyline OverviewPolyline { get; set; }
        public string Summary { get; set; }
        /// <summary>
        /// Warnings and WaypointOrder are typed as List&lt;object&gt;, so their items keep no fixed
        /// element type.
        /// </summary>
        public List<object> Warnings { get; set; }
        public List<object> WaypointOrder { get; set; }
    }

    /// <summary>
    /// Status is a plain string, so callers must compare it themselves before reading Routes.
    /// </summary>
    public class GoogleDirectionClass
    {
        public List<GeocodedWaypoint> GeocodedWaypoints { get; set; }
        public List<Route> Routes { get; set; }
        public string Status { get; set; }
    }


    public class Rows
    {
        public List<Elements> Elements { get; set; }
    }

    /// <summary>
    /// Rows is the matrix body: the row at a given position holds that row's Elements.
    /// </summary>
    public  class GoogleDistanceMatrixClass
    {
        public List<string> DestinationAddresses { get; set; }
        public List<string> OriginAddresses { get; set; }
        public List<Rows> Rows { get; set; }
        public string Status { get; set; }
    }
}
