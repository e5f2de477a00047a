/*
 * Client for the parking service. Each method builds a relative path under the HTTPS base URL,
 * calls a BaseEntityBroker helper that posts a JSON body or deletes, and returns the deserialized
 * result. Vehicle calls live under parking/services and ticket calls under parking/ticket. Every
 * call passes false as its last helper argument.
 */
using System;
using System.Threading.Tasks;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL
{
    public class ParkingTicketBroker : BaseEntityBroker
    {

        protected override string BaseURL => GetHttpsBaseURL();
        protected override BrokerEntity BrokerEntity => BrokerEntity.ParkingTicket;

        /// <summary>
        /// Empty prefix that each method prepends, so changing it moves every parking endpoint at
        /// once.
        /// </summary>
        protected override string EntityRelativeUrl => "";

        public async Task<ServiceVehicleDetailData> AddVehicleDetail(NewVehicleDetailPostData newVehicleDetailPostDataModel) {

            string relativeURL = EntityRelativeUrl + "parking/services/create";
            return await PostWithJSON<NewVehicleDetailPostData, ServiceVehicleDetailData>(relativeURL, newVehicleDetailPostDataModel, false);
        }

        public async Task<string> DeleteVehicleDetail(string vehicleDetailId, string userId)
        {

            // Builds parking/services/delete/{vehicleDetailId}/{userId}; for ids 12 and 7 the path
            // is parking/services/delete/12/7.
            string relativeURL = EntityRelativeUrl + "parking/services/delete/" + vehicleDetailId + "/" + userId; 
            return await Delete<string>(relativeURL);
        }

        public async Task<System.Collections.Generic.List<ServiceParkingVehicleCodes>> GetVehicleCodes()
        {

            string relativeURL = EntityRelativeUrl + "parking/services/getvehiclecode";
            // Posts a null body; BaseModel only fills the request type argument of the generic
            // helper.
            return await PostListFromJSON<BaseModel, ServiceParkingVehicleCodes>(relativeURL, null, false);
        }

        public async Task<System.Collections.Generic.List<ServiceVehicleDetailData>> GetVehicleDetails(VehicleCode model)
        {

            string relativeURL = EntityRelativeUrl + "parking/services/list";
            // Posts only the user id held in VehicleCode and returns that user's vehicles.
            return await PostListFromJSON<VehicleCode, ServiceVehicleDetailData>(relativeURL, model ,false);
        }

        public async Task<System.Collections.Generic.List<ServiceTicketDetailData>> GetTicketDetails(SearchTicketRequestData model)
        {

            string relativeURL = EntityRelativeUrl + "parking/ticket/search";
            return await PostListFromJSON<SearchTicketRequestData, ServiceTicketDetailData>(relativeURL, model, false);
        }

        public async Task<ServiceTicketDetailData> SubmitTicketDetail(AddTicketPostData ticketDetailPostDataModel)
        {

            string relativeURL = EntityRelativeUrl + "parking/ticket/create";
            return await PostWithJSON<AddTicketPostData, ServiceTicketDetailData>(relativeURL, ticketDetailPostDataModel, false);
        }

        public async Task<string> DeleteTicketData(DeleteTicketRequest model)
        {

            string relativeURL = EntityRelativeUrl  + "parking/ticket/delete";
            // Tickets are removed with a JSON POST, unlike DeleteVehicleDetail, which calls the
            // Delete helper with ids in the path.
            return await PostWithJSON<DeleteTicketRequest, string>(relativeURL, model, false);
        }

        public async Task<System.Collections.Generic.List<ServiceVehicleDetailData>> GetVehicleDetailsId(NewVehicleDetailPostData vehicleDataDetails)
        {

            // Same route as GetVehicleDetails but with a trailing slash. It sends the full vehicle
            // data and deserializes the list through PostWithJSON instead of PostListFromJSON.
            string relativeURL = EntityRelativeUrl + "parking/services/list/";
            return await PostWithJSON<NewVehicleDetailPostData, System.Collections.Generic.List<ServiceVehicleDetailData>>(relativeURL, vehicleDataDetails, false);
        }

        public async Task<ServiceParkingDurationCostData> GetParkingDurationCost(TicketDurationRequest model)
        {

            string relativeURL = EntityRelativeUrl + "parking/ticket/duration";
            // Posts a duration request and returns cost and duration as strings.
            return await PostWithJSON<TicketDurationRequest, ServiceParkingDurationCostData>(relativeURL, model, false);
        }

    }
}
