using Android.App;
using Selfcare.PCL;

namespace Selfcare.Droid.Implementations
{
    /// <summary>
    /// The Google Maps API key the app is built with, from its resources (values/google_maps_api.xml).
    /// </summary>
    public class GoogleApiService : IGoogleApi
    {
        public string GetGoogleKeyAPI() => Application.Context.GetString(Resource.String.google_maps_key);
    }
}
