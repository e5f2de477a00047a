using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.Legacy.BL.Models.LeadCapture;

namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    /// <summary>
    /// Address search for B2B delivery: the backend passes the query parameters on to the places
    /// service and returns its answer as text in responseBody.
    /// </summary>
    public class B2BGooglePlacesBroker : BaseEntityBroker
    {
        protected override BrokerEntity BrokerEntity => BrokerEntity.B2B;

        protected override string EntityRelativeUrl => "";

        protected override string BaseURL => GetHttpsBaseURL();

        public Task<LCPredictPlaceResponseBody> GetPlacesPredictionsAsync(Dictionary<string, string> parameters)
            => PostWithJSON<Dictionary<string, string>, LCPredictPlaceResponseBody>(EntityRelativeUrl + "user/eshop/maps/autocomplete", parameters);

        public Task<PredictionPlaceDetais> GetPlacesDetails(Dictionary<string, string> parameters)
            => PostWithJSON<Dictionary<string, string>, PredictionPlaceDetais>(EntityRelativeUrl + "user/eshop/maps/place/details", parameters);
    }
}
