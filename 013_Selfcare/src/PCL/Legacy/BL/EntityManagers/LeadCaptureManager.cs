/*
 * Two static entry points for place lookup. GetPlaces wraps search text in a prediction request
 * and hands back the suggestion list, and GetPlacesDetails fetches the details for a place ID.
 * Each creates a new LeadCaptureBroker, reports a RequestError through the handler's error
 * delegate, and keeps no state between calls.
 */
using System;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.PCL.Legacy.BL.Models.LeadCapture;
using Selfcare.PCL.Legacy.DAL.Brokerage;

namespace Selfcare.PCL.Legacy.BL.EntityManagers {
    public class LeadCaptureManager {
        public LeadCaptureManager() {
        }


        public static async void GetPlaces(RequestHandler<LCPredictPlaceResponse> requestHandler, string searchKey) {
            try {
                LCPlacePredictionRequest request = new LCPlacePredictionRequest(searchKey);
                LCPredictPlaceResponseBody response = await new LeadCaptureBroker().GetPlacesPredictionsAsync(request);
                // Only PlaceSuggestionList from the response body reaches the handler, not the
                // whole body.
                requestHandler.ExecuteSuccessDelegate(response.PlaceSuggestionList);
            } catch (RequestError error) {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }


        public static async void GetPlacesDetails(RequestHandler<PredictedPlaceResponseBody> requestHandler, string placeID) {
            try {
                LCPredictionPlaceDetailsRequest request = new LCPredictionPlaceDetailsRequest(placeID);
                PredictionPlaceDetais response = await new LeadCaptureBroker().GetPlacesDetails(request);
                // Only PredictedPlaceDetails from the response reaches the handler.
                requestHandler.ExecuteSuccessDelegate(response.PredictedPlaceDetails);
            } catch (RequestError error) {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
    }
}
