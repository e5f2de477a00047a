/*
 * Forwards place autocomplete and place details lookups to the backend over the HTTPS base URL.
 * Each method appends a fixed route to the empty entity prefix, posts the request model as JSON
 * through the base broker's PostWithJSON, and returns the deserialized response.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.Legacy.BL.Models.LeadCapture;

namespace Selfcare.DAL.Brokerage
{
    public class LeadCaptureBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.DataPlan;

        protected override string EntityRelativeUrl => "";

        public async Task<LCPredictPlaceResponseBody> GetPlacesPredictionsAsync(LCPlacePredictionRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "managetickets/maps/autocomplete";

            return await PostWithJSON<LCPlacePredictionRequest, LCPredictPlaceResponseBody>(relativeUrl, model);
        }

        public async Task<PredictionPlaceDetais> GetPlacesDetails(LCPredictionPlaceDetailsRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "managetickets/maps/place/details";

            return await PostWithJSON<LCPredictionPlaceDetailsRequest, PredictionPlaceDetais>(relativeUrl, model);
        }

    }
}
