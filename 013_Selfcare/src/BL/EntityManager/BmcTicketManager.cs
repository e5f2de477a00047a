using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.App;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.Models;

namespace Selfcare.BL.EntityManager
{
    /// <summary>
    /// Ticket and work order calls follow the same pattern: a RequestError goes to the error
    /// delegate, and callers cannot await the async void methods.
    /// </summary>
    public class BmcTicketManager
    {
        public static async void GetBmcTicketHistory(
            string msisdn, string problemTypesAll, RequestHandler<BmcTicketHistory> requestHandler)
        {
            try
            {
                EventSourceModel model = new EventSourceModel(msisdn);

                List<Ticket> bmcResults = await new BmcTicketBroker().GetBmcTicketHistory(model);

                // The DAL Ticket items are cast to ITicket; a cast failure throws
                // InvalidCastException, which is not caught here.
                var BmcTicketHistoryModel = new BmcTicketHistory(
                    bmcResults.AsEnumerable().Cast<ITicket>().ToList(),problemTypesAll);
                   

                requestHandler.ExecuteSuccessDelegate(BmcTicketHistoryModel);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void GetBmcProblemTypes(
            string msisdn, RequestHandler<List<PickerItem>> requestHandler)
        {
            try
            {
                BaseModel model = new BaseModel(
                    msisdn);

                var modelList = await new BmcTicketBroker().GetBmcProblemTypes(model);

                // The broker items are cast directly to PickerItem, so each one must be a
                // PickerItem or the cast throws, and that exception is not caught.
                requestHandler.ExecuteSuccessDelegate(modelList.AsEnumerable().Cast<PickerItem>().ToList());
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void SendBmcTicket(
            string msisdn, string problemType,
            BmcNewTicket bmcNewTicket,
            RequestHandler<string> requestHandler)
        {
            try
            {
                // The problem type and msisdn are merged into the request by the new ticket model
                // itself before sending.
                SendBmcTicketRequest request =
                    bmcNewTicket.ExtractAsRequestModel(msisdn, problemType);

                var response = await new BmcTicketBroker().SendBmcTicket(request);

                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void UpdateBmcTicket(
            UpdateBmcTicketRequest model, RequestHandler<string> requestHandler)
        {
            try
            {
                string response = await new BmcTicketBroker().UpdateBmcTicket(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void GetFtthWorkOrders(
            long userId, RequestHandler<List<FtthWorkOrders>> requestHandler)
        {
            try
            {
                // The user id is sent as its decimal string form.
                UserIdModel model = new UserIdModel(userId.ToString());

                List<FtthWorkOrders> workOrders = await new BmcTicketBroker().GetFtthWorkOrders(model);

                requestHandler.ExecuteSuccessDelegate(workOrders);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }
    }
}
