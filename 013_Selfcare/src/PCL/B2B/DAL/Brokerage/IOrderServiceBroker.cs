/*
 * Declares order calls: listing orders by crn, reading order lines by order number, raising a
 * ticket and cancelling an order.
 */
using System.Threading.Tasks;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikData;

namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    public interface IOrderServiceBroker
    {
        Task<OrderHistoryResponse> GetUserOrders(string crn);
        Task<OrderLinesResponse> GetOrderStatus(string orderNumber);
        /// <summary>
        /// This method takes no order number, unlike CancelOrder.
        /// </summary>
        Task<bool> RaiseTicketForOrder();
        Task<bool> CancelOrder(string orderNumber);

    }
}
