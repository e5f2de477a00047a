/*
 * B2B broker for e-shop orders over the HTTPS base URL. The history and order-line lookups each
 * post an anonymous JSON object and return the typed response that PostWithJSON deserializes.
 * CancelOrder and RaiseTicketForOrder throw NotImplementedException when called.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.Utils;

namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    public class OrderServiceBroker : BaseEntityBroker, IOrderServiceBroker
    {

        protected override BrokerEntity BrokerEntity => BrokerEntity.B2B;
        /// <summary>
        /// An empty relative URL means the order paths below are resolved directly against the base
        /// URL.
        /// </summary>
        protected override string EntityRelativeUrl => "";
        protected override string BaseURL => GetHttpsBaseURL();

        public async Task<OrderHistoryResponse> GetUserOrders(string crn)
        {
            var URL = "user/eshop/order/retrieveOrderHistory";
            
            // The body is { customerRecordNumber: crn }.
            var resultWrapper = await PostWithJSON<object, OrderHistoryResponse>(URL,new { customerRecordNumber=crn}, false, null, null, false, true);
            return resultWrapper;
        }

        public async Task<OrderLinesResponse> GetOrderStatus(string orderId)
        {
            var URL = "user/eshop/order/retrieveOrderlines";
            
            // The key is the lowercase "orderid", unlike the camelCase keys used elsewhere.
            var resultWrapper = await PostWithJSON<object, OrderLinesResponse>(URL, new { orderid= orderId }, false, null, null, false, true);
            return resultWrapper;
        }

        public Task<bool> CancelOrder(string orderNumber)
        {
            throw new NotImplementedException();
        }

        public Task<bool> RaiseTicketForOrder()
        {
            throw new NotImplementedException();
        }
    }
}
