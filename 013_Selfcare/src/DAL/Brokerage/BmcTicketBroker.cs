/*
 * Sends BMC ticket and FTTH work-order requests to the HTTPS backend under the Tickets broker
 * entity. Each method joins the shared "services/bmc/" prefix to an endpoint path and posts the
 * given model as JSON through a BaseEntityBroker helper. The helper's result is returned
 * unchanged. Queries return lists, while sending or updating a ticket returns a single string.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using Selfcare.DAL.Brokerage.Base;
using System.Collections.Generic;
using Selfcare.BL.Models;
using Selfcare.BL.Enum;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using static Selfcare.DAL.Brokerage.Base.BaseEntityBroker;
using System.Net.Http;

namespace Selfcare.DAL.Brokerage
{
    public class BmcTicketBroker : BaseEntityBroker
    {
        protected override string BaseURL
        {
            get
            {
                return GetHttpsBaseURL();
            }
        }

        protected override BrokerEntity BrokerEntity
        {
            get
            {
                return BrokerEntity.Tickets;
            }
        }

        /// <summary>
        /// Every path below is placed under this prefix, so "ticket/history" becomes
        /// "services/bmc/ticket/history".
        /// </summary>
        protected override string EntityRelativeUrl => "services/bmc/";

        public async Task<List<Ticket>> GetBmcTicketHistory(EventSourceModel queryParams)
        {
            var relativeUrl = EntityRelativeUrl + "ticket/history";
            // The request model travels as the POST body, even though the parameter is named for
            // query parameters.
            var response = await PostListFromJSON<EventSourceModel, Ticket>(
                relativeUrl, queryParams);
            return response;
        }

        public async Task<List<GetBmcProblemTypesResponse>> GetBmcProblemTypes(BaseModel queryParams)
        {
            var relativeUrl = EntityRelativeUrl + "problem/types";
            // Any BaseModel can be passed, so callers need not supply a specific request type.
            var response = await PostListFromJSON<BaseModel, GetBmcProblemTypesResponse>(
                relativeUrl, queryParams);
            return response;
        }

        public async Task<string> SendBmcTicket(SendBmcTicketRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "sender/ticket";
            // The ticket is created without a transaction id and without a loader.
            var response = await PostWithJSON<SendBmcTicketRequest, string>(
                relativeUrl, model, needsTransactionId: false, showLoader: false);
            return response;
        }

        public async Task<string> UpdateBmcTicket(UpdateBmcTicketRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "ticket";
            // Updates go to the bare "services/bmc/ticket" path, again as a POST.
            var response = await PostWithJSON<UpdateBmcTicketRequest, string>(
                relativeUrl, model, needsTransactionId: false, showLoader: false);
            return response;
        }

        public async Task<List<FtthWorkOrders>> GetFtthWorkOrders(UserIdModel queryParamsWithUserId)
        {
            var relativeUrl = EntityRelativeUrl + "ftth/orders";
            // The request model carries the user id, and the order list comes back as
            // deserialized.
            var response = await PostListFromJSON<UserIdModel,FtthWorkOrders>(relativeUrl,
                queryParamsWithUserId);
            return response;
        }
    }
}
