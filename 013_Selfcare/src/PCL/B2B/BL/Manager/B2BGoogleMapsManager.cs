/*
 * Queries Google Places through B2BGooglePlacesBroker. Autocomplete predictions are limited to
 * Oman, and place details are limited to their geometry.
 */
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.Legacy.BL.Models.LeadCapture;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Selfcare.PCL.B2B.BL.Manager
{
    public class B2BGoogleMapsManager
    {
        public static async Task<List<PredictPlace>> GetPlaces(string searchKey, CancellationToken cancellationToken)
        {
            var results = new List<PredictPlace>();

            //Searfch only Oman Country
            var param = new Dictionary<string, string>();
            param.Add("input", searchKey);
            // The components filter country:om restricts predictions to Oman.
            param.Add("components", "country:om");

            var myResult = await new B2BGooglePlacesBroker().GetPlacesPredictionsAsync(param);
            // Returns the nested prediction list as the broker delivers it.
            return myResult.PlaceSuggestionList.PredictedPlaceResults;

        }

        public static async Task<Selfcare.PCL.Legacy.BL.Models.LeadCapture.PredictionPlaceDetais> GetPlacesDetails(string placeID, CancellationToken cancellationToken)
        {
            var param = new Dictionary<string, string>();
            param.Add("placeid", placeID);
            // Requesting only the geometry field keeps the details response down to the location
            // data.
            param.Add("fields", "geometry");

            var myResult = await new B2BGooglePlacesBroker().GetPlacesDetails(param);
            return myResult;

        }
    }

}
