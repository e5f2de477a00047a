/*
 * Fetches and shapes B2B order data for view models: the active user's order history, per-number
 * statuses for one order, pass-through ticket and cancel calls, and trouble-ticket creation. Every
 * call except CreateTroubleTicket goes through one IOrderServiceBroker resolved from SimpleIoc in
 * the static constructor. That interface must therefore be registered before the class is first
 * touched. CreateTroubleTicket instead sends through a new HelpAndSupportBroker. Broker results
 * become FastObservableCollection view models through the private mapping extensions at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.DAL.Brokerage;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Legacy.BL.Models.CXRequestModels;
using Selfcare.PCL.Legacy.DAL.Models.CXResponseModels;
using Selfcare.PCL.ViewModels.B2B.Order;

namespace Selfcare.PCL.B2B.BL.Manager
{
    public static class OrderServiceManager
    {
        /// <summary>
        /// Shared by every broker-backed method; it is set once and never replaced.
        /// </summary>
        static IOrderServiceBroker _orderServiceBroker;

        static OrderServiceManager()
        {
            _orderServiceBroker = SimpleIoc.Default.GetInstance<IOrderServiceBroker>();
        }

        /// <summary>
        /// Queries by the active user's CRN, falling back to CivilId only when CRN is null, so an
        /// empty CRN is still sent. Returns the history in order, or an empty collection when the
        /// response is null or has no entries, so callers never receive null from this method.
        /// </summary>
        public static async Task<FastObservableCollection<OrderTicketViewModel>> GetUserOrders()
        {
            string uid = UserManager.Instance.ActiveUser.CRN ?? UserManager.Instance.ActiveUser.CivilId;

            var response = await _orderServiceBroker.GetUserOrders(uid);

            if (response != null && response.OrderHistory.Any())
            {
                return response.OrderHistory.ToTrackOrderTicketCollection();
            }
            else
            {
                return new FastObservableCollection<OrderTicketViewModel>();
            }
        }

        /// <summary>
        /// After the broker call returns, viewModel.MSISDNList is replaced with a fresh collection.
        /// It is filled with one entry per order line, holding that line's Msisdn and Status in
        /// order. A null response leaves the list empty rather than keeping entries from an earlier
        /// call.
        /// </summary>
        public static async Task GetOrderStatus(this OrderDetailsViewModel viewModel, string orderNumber)
        {
            var response = await _orderServiceBroker.GetOrderStatus(orderNumber);
            viewModel.MSISDNList = new FastObservableCollection<MSISDNStatusViewModel>();
            if (response != null)
            {
                foreach (var item in response.Orderlines)
                {
                    viewModel.MSISDNList.Add(new MSISDNStatusViewModel
                    {
                        PhoneNumber = item.Msisdn,
                        MSISDNStatus = item.Status
                    });
                }
            }
        }

        public static async Task<bool> RaiseTicketForOrder()
        {
            return await _orderServiceBroker.RaiseTicketForOrder();
        }

        public static async Task<bool> CancelOrder(string orderNumber)
        {
            return await _orderServiceBroker.CancelOrder(orderNumber);
        }

        /// <summary>
        /// contactPhoneNumber is the active user's Msisdn. msisdn falls back to the selected number
        /// only when that is exactly empty, so a null Msisdn stays null. With a document, its bytes
        /// go as Base64 under a random GUID file name with the PclConstants.JPEG extension, and
        /// familyList holds the byte count as text, e.g. 2048 bytes gives "2048". Without a
        /// document, those three values stay empty.
        /// </summary>
        public static async Task<CreateTroubleTicketResponseModel> CreateTroubleTicket(string orderNumber, string reason, List<string> failedNumbers, byte[] document)
        {
            string issueReportedBy = string.Empty;
            string contactPhoneNumber = UserManager.Instance.ActiveUser.Msisdn;
            string noOfInteractions = "1";
            string resolveCode = "1";
            string reason2 = "14";
            string probCategory = "4";
            string msisdn = contactPhoneNumber == string.Empty ? UserManager.Instance.ActiveUser?.GetSelectedNumber()?.Msisdn : contactPhoneNumber;
            string filename = string.Empty;
            string familyList = string.Empty;
            string documentBinaryString = string.Empty;
            if (document != null)
            {
                familyList = document.Length.ToString();
                documentBinaryString = Convert.ToBase64String(document);
                filename = string.Format("{0}.{1}", Guid.NewGuid().ToString(), PclConstants.JPEG);

            }
            // Each entry pairs a question text with its answer. failedNumbers is joined with ", ",
            // and a null list gives an empty answer. The reason entry is added only when reason
            // has non-whitespace text.
            List<QuestionnaireList> questionnaireList = new List<QuestionnaireList>();
            questionnaireList.Add(new QuestionnaireList("Channel", "MobileApp"));
            questionnaireList.Add(new QuestionnaireList("OrderNumber", orderNumber));
            questionnaireList.Add(new QuestionnaireList("Failed MSISDN's in the order", failedNumbers.GetAsCommaSeperatedString()));
            if (!string.IsNullOrWhiteSpace(reason))
            {
                questionnaireList.Add(new QuestionnaireList("What is the reason?", reason));
            }

            // Arguments are positional, so this order must match the constructor's parameter
            // order; swapping two string arguments would still compile.
            var CreateTroubleTicketRequestModel = new CreateTroubleTicketRequestModel
                (issueReportedBy,
               contactPhoneNumber,
               noOfInteractions,
               reason2,
               probCategory,
               msisdn,
               resolveCode,
               filename,
               documentBinaryString,
               familyList,
               questionnaireList);

            var result = await new HelpAndSupportBroker().CreateTroubleTicket(CreateTroubleTicketRequestModel);

            return result;
        }

        private static OrderDetailsViewModel ToOrderDetailsViewModel(this OrderLines model)
        {
            OrderDetailsViewModel viewModel = new OrderDetailsViewModel();
            return viewModel;
        }

        private static void ToViewModel(this OrderStatusModel model, OrderDetailsViewModel viewModel)
        {
            viewModel.OrderNumber = model.OrderNumber;
            viewModel.OrderStatus = model.OrderStatus;
            viewModel.OtherStatus = model.OtherStatus;
            viewModel.ServiceType = model.ServiceType;
            viewModel.MSISDNList = model.MSISDNList.ToMSISDNFastList();
        }

        private static OrderTicketViewModel ToTrackTicketViewModel(this OrderStatusModel model)
        {
            var viewModel = new OrderTicketViewModel
            {
                OrderNumber = model.OrderNumber,
                OrderStatus = model.OrderStatus,
                OtherStatus = model.OtherStatus,
                ServiceType = model.ServiceType,
                Date = model.Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)
            };
            return viewModel;
        }

        /// <summary>
        /// CreatedAt is parsed with the invariant culture and reformatted as dd/MM/yyyy, so the
        /// shown date is day-first whatever the device culture. Text that does not parse throws
        /// FormatException. OtherStatus and ServiceType are left unset here.
        /// </summary>
        private static OrderTicketViewModel ToTrackTicketViewModel(this OrderHistory model)
        {
            var viewModel = new OrderTicketViewModel
            {
                OrderNumber = model.OrderId,
                OrderStatus = model.OrderStatus,
                Date = Convert.ToDateTime(model.CreatedAt, System.Globalization.CultureInfo.InvariantCulture).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)
            };
            return viewModel;
        }

        private static FastObservableCollection<OrderTicketViewModel> ToOrderTicketCollection(this List<OrderStatusModel> data)
        {
            return new FastObservableCollection<OrderTicketViewModel>(data.Select(item => item.ToTrackTicketViewModel()));
        }

        /// <summary>
        /// Maps each history entry in order; GetUserOrders is its only caller in this class.
        /// </summary>
        private static FastObservableCollection<OrderTicketViewModel> ToTrackOrderTicketCollection(this List<OrderHistory> data)
        {
            return new FastObservableCollection<OrderTicketViewModel>(data.Select(item => item.ToTrackTicketViewModel()));
        }

        private static FastObservableCollection<OrderDetailsViewModel> ToOrderTicketCollection(this List<OrderLines> data)
        {
            return new FastObservableCollection<OrderDetailsViewModel>(data.Select(item => item.ToOrderDetailsViewModel()));
        }

        private static FastObservableCollection<MSISDNStatusViewModel> ToMSISDNFastList(this List<MSISDNStatusModel> data)
        {
            return new FastObservableCollection<MSISDNStatusViewModel>(data.Select(item => item.ConvertToViewModel()));
        }

        private static MSISDNStatusViewModel ConvertToViewModel(this MSISDNStatusModel model)
        {
            var viewModel = new MSISDNStatusViewModel();
            viewModel.PhoneNumber = model.PhoneNumber;
            viewModel.MSISDNStatus = model.MSISDNStatus;
            return viewModel;
        }
    }
}
