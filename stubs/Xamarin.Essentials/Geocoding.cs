// Replacement for Xamarin.Essentials.Geocoding, Placemark and Location (Xamarin.Essentials 1.8.1): a plain stand-in for the maps
// service. It knows only the places the host registered (Geocoding.Places) and answers the nearest one within 5 km.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static partial class Geocoding
    {
        /// <summary>The places the stand-in maps service knows; the host or a test registers them.</summary>
        public static List<Placemark> Places { get; } = new List<Placemark>();

        public static Task<IEnumerable<Placemark>> GetPlacemarksAsync(double latitude, double longitude)
        {
            var here = new Location(latitude, longitude);
            IEnumerable<Placemark> found = Places.Where(p => p.Location != null && Location.CalculateDistance(here, p.Location) <= 5)
                .OrderBy(p => Location.CalculateDistance(here, p.Location)).ToList();
            return Task.FromResult(found);
        }

        public static Task<IEnumerable<Placemark>> GetPlacemarksAsync(Location location) => GetPlacemarksAsync(location.Latitude, location.Longitude);
    }

    public partial class Placemark
    {
        public Location Location { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string FeatureName { get; set; }
        public string AdminArea { get; set; }
        public string SubAdminArea { get; set; }
        public string Locality { get; set; }
        public string SubLocality { get; set; }
        public string Thoroughfare { get; set; }
        public string PostalCode { get; set; }
    }

    public partial class Location
    {
        public Location() { }
        public Location(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        /// <summary>Great-circle distance in kilometres.</summary>
        public static double CalculateDistance(Location a, Location b)
        {
            double rad(double d) => d * Math.PI / 180;
            double dLat = rad(b.Latitude - a.Latitude), dLon = rad(b.Longitude - a.Longitude);
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(rad(a.Latitude)) * Math.Cos(rad(b.Latitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 6371 * 2 * Math.Atan2(Math.Sqrt(h), Math.Sqrt(1 - h));
        }
    }
}
