/*
 * Provides static, fire-and-forget operations for vehicle records, parking tickets and parking
 * duration pricing. Each method creates a new ParkingTicketBroker and awaits one call. It then
 * passes the result to the RequestHandler's success delegate, or a RequestError to its error
 * delegate. Because the methods are async void, callers learn the outcome only through those
 * delegates and cannot await them. GetParkingDurationCost also expands the single duration and
 * cost pair it receives into a price table built by GetParkingDurationCostList.
 */
using System;
using System.Collections.Generic;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.Models;
using Selfcare.BL.EntityManager;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class ParkingTicketManager
    {
        public ParkingTicketManager()
        {

        }

        public static async void AddVehicleDetail(NewVehicleDetailPostData newVehicleDetailPostDataModel, RequestHandler<ServiceVehicleDetailData> requestHandler)
        {
            try
            {
                var result = await new ParkingTicketBroker().AddVehicleDetail(newVehicleDetailPostDataModel);
                requestHandler.ExecuteSuccessDelegate(result);

            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void DeleteVehicleDetail(string deleteId, string userId, RequestHandler<string> requestHandler)
        {
            try
            {
                var result = await new ParkingTicketBroker().DeleteVehicleDetail(deleteId , userId);
                requestHandler.ExecuteSuccessDelegate(result);

            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void GetVehicleCodes(RequestHandler<List<ServiceParkingVehicleCodes>> requestHandler)
        {
            try
            {
                var data = await new ParkingTicketBroker().GetVehicleCodes();
                requestHandler.ExecuteSuccessDelegate(data);

            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }


        public static async void GetVehicleDetail(string userId, RequestHandler<List<ServiceVehicleDetailData>> requestHandler)
        {
            try
            {
                // The user id is wrapped in a VehicleCode model for the lookup.
                var requestModel = new VehicleCode()
                {
                    userId = userId
                };
               
                var data = await new ParkingTicketBroker().GetVehicleDetails(requestModel);
                requestHandler.ExecuteSuccessDelegate(data);

            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }


       
        public static async void GetTicketDetail(string userId, RequestHandler<List<ServiceTicketDetailData>> requestHandler)
        {
            try
            {
               
                // The ticket search request is built from the user id, with both other fields left
                // empty.
                SearchTicketRequestData request = new SearchTicketRequestData( userId
                                                         , string.Empty
                                                         , string.Empty);

                var data = await new ParkingTicketBroker().GetTicketDetails(request);
                requestHandler.ExecuteSuccessDelegate(data);

            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void  SubmitTicketDetail(AddTicketPostData ticketDetailPostDataModel, RequestHandler<ServiceTicketDetailData> requestHandler)
        {
            try
            {
                var data = await new ParkingTicketBroker().SubmitTicketDetail(ticketDetailPostDataModel);
                // Unlike the other methods, this one tolerates a null requestHandler: the broker
                // call still runs and its outcome is discarded.
                if(requestHandler !=null )
                {
                    requestHandler.ExecuteSuccessDelegate(data);
                }

            }
            catch (RequestError e)
            {
                if (requestHandler != null)
                {
                    requestHandler.ExecuteErrorDelegate(e);
                }
            }
        }

        public static async void DeleteTicketData(string ticketId, string userId, RequestHandler<string> requestHandler)
        {
            try
            {
                // The request takes the user id first and the ticket id second, the reverse of
                // this method's parameter order.
                DeleteTicketRequest requestData = new DeleteTicketRequest( userId
                                                     , ticketId);
                var dataTicket = await new ParkingTicketBroker().DeleteTicketData(requestData);
                requestHandler.ExecuteSuccessDelegate(dataTicket);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void GetVehicleDetailsId(NewVehicleDetailPostData vehicleDataDetails, RequestHandler<List<ServiceVehicleDetailData>> requestHandler)
        {
            try
            {
               
              var data = await new ParkingTicketBroker().GetVehicleDetailsId(vehicleDataDetails);
              requestHandler.ExecuteSuccessDelegate(data);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void GetParkingDurationCost(RequestHandler<List<ServiceParkingDurationCostData>> requestHandler)
        {
            try
            {
                // The two keys match the PARKING_COST and PARKING_DURATION fields that
                // GetParkingDurationCostList reads from the response.
                TicketDurationRequest request = new TicketDurationRequest("PARKING_COST", "PARKING_DURATION");
                var response = await new ParkingTicketBroker().GetParkingDurationCost(request);
                
                var data = new List<ServiceParkingDurationCostData>();
                // A null response yields an empty list, which is still passed to the success
                // delegate.
                if (response != null)
                {
                     data = GetParkingDurationCostList(response);
                }
                requestHandler.ExecuteSuccessDelegate(data);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        /// <summary>
        /// Builds a price table from one base duration and cost. The first row is the base pair.
        /// Each further row adds the base duration again and adds a fixed 100 to the cost, stopping
        /// before the duration would exceed 300. For duration "60" and cost "200" the rows are
        /// 60/200, 120/300, 180/400, 240/500 and 300/600. A duration of 0 or less gives only the
        /// base row.
        /// </summary>
        private static List<ServiceParkingDurationCostData> GetParkingDurationCostList(ServiceParkingDurationCostData response)
        {
            var parkingTimePriceList = new List<ServiceParkingDurationCostData>();

            var maxTimePeriod = 300;
            // Both fields must be integer strings. Otherwise Int32.Parse throws FormatException,
            // or ArgumentNullException for null, and the RequestError catch in
            // GetParkingDurationCost does not handle either.
            var intDurationTime = Int32.Parse(response.PARKING_DURATION);
            var intPricingTime = Int32.Parse(response.PARKING_COST);
            var durationTime = Int32.Parse(response.PARKING_DURATION);
            var pricingTime = 100;

            var currentdata = new ServiceParkingDurationCostData();
            currentdata.PARKING_DURATION = (intDurationTime.ToString()) ;
            currentdata.PARKING_COST = (intPricingTime.ToString()) ;

            parkingTimePriceList.Add(currentdata);

            // The durationTime > 0 check ends the loop when the base duration is zero or negative,
            // since the running total would then never pass the cap.
            while (durationTime > 0 && intDurationTime + durationTime <= maxTimePeriod)
            {
                intDurationTime = intDurationTime + durationTime;
                intPricingTime =  intPricingTime + pricingTime;

                var Newdata = new ServiceParkingDurationCostData();
                Newdata.PARKING_DURATION = (intDurationTime.ToString()) ;
                Newdata.PARKING_COST = ( intPricingTime.ToString()) ;
                parkingTimePriceList.Add(Newdata);
            }

            return parkingTimePriceList;
        }
    }
}
