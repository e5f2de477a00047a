using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikData;
using ReserveNumberRequest = Selfcare.PCL.B2B.DAL.Models.ReserveNumberRequest;

namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    /// <summary>
    /// The business e-shop's backend calls (plans, number search and reservation, the cart,
    /// delivery and the order), all JSON POSTs under user/eshop/ like the other B2B brokers. The
    /// free and silver number lists are the ones the last search of each kind found.
    /// </summary>
    public class B2BEShopServiceBroker : BaseEntityBroker, IEshopServiceBroker
    {
        protected override BrokerEntity BrokerEntity => BrokerEntity.B2B;

        protected override string EntityRelativeUrl => "user/eshop/";

        protected override string BaseURL => GetHttpsBaseURL();

        private readonly Dictionary<PhoneNumberType, List<PhoneNumberModel>> lastSearch = new Dictionary<PhoneNumberType, List<PhoneNumberModel>>();

        private static string UserId => Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser ? Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.Id.ToString() : null;

        private Task<T> Post<T>(string url, object body) => PostWithJSON<object, T>(EntityRelativeUrl + url, body ?? new object());

        public Task<EShopAllPlansModel> GetAllPlans() => Post<EShopAllPlansModel>("plans/getAllPlans", new { userId = UserId });

        public List<PhoneNumberModel> GetFreePhoneNumbers() => lastSearch.TryGetValue(PhoneNumberType.Free, out var numbers) ? numbers : new List<PhoneNumberModel>();

        public List<PhoneNumberModel> GetSilverPhoneNumbers() => lastSearch.TryGetValue(PhoneNumberType.Silver, out var numbers) ? numbers : new List<PhoneNumberModel>();

        public Task<bool> SavePlan(SavePlanInputRequest model) => Post<bool>("plans/savePlan", model);

        /// <summary>
        /// Business contracts run for one, two or three years.
        /// </summary>
        public List<ContractPeriod> GetContractPeriods() => new[] { 1, 2, 3 }.Select(year => new ContractPeriod { Year = year }).ToList();

        public async Task<List<PhoneNumberModel>> SearchPhoneNumbers(string searchText, PhoneNumberType phoneNumberType, int startPage, int endPage, CancellationToken token)
        {
            var numbers = await Post<List<PhoneNumberModel>>("numbers/search", new { searchText, numberType = phoneNumberType.ToString(), startPage, endPage }) ?? new List<PhoneNumberModel>();
            token.ThrowIfCancellationRequested();
            numbers.ForEach(number => number.PhoneNumberType = phoneNumberType);
            lastSearch[phoneNumberType] = numbers;
            return numbers;
        }

        public async Task<List<PhoneNumberModel>> SearchForChangePlanPhoneNumbers(string searchText, CancellationToken token)
        {
            var numbers = await Post<List<PhoneNumberModel>>("numbers/searchForChangePlan", new { searchText, userId = UserId }) ?? new List<PhoneNumberModel>();
            token.ThrowIfCancellationRequested();
            return numbers;
        }

        public Task<GetAvailableCategoryResponse> GetAvailableCategories() => Post<GetAvailableCategoryResponse>("numbers/getAvailableCategories", null);

        public Task<RetrieveNumberResponse> GetAvailableMobileNumbers(RetrieveNumberRequest model) => Post<RetrieveNumberResponse>("numbers/retrieveNumbers", model);

        public Task<bool> IsTemplateAccountCountReachedMax(string crn) => Post<bool>("plans/isTemplateAccountCountReachedMax", new { crn });

        public Task<int> DeleteTemplateAccount(int templateAccountId) => Post<int>("plans/deleteTemplateAccount", new { templateAccountId });

        public Task<List<BYOPPlanModel>> GetSavedPlans(string crn) => Post<List<BYOPPlanModel>>("plans/getSavedPlans", new { crn });

        public Task<int> SaveTemplateAccount(SavePlanInputRequest request) => Post<int>("plans/saveTemplateAccount", request);

        public Task<ReserveNumberResponse> ReserveNumber(ReserveNumberRequest model) => Post<ReserveNumberResponse>("numbers/reserve", model);

        public Task<UnReserveNumberResponse> UnReserveNumber(UnReserveNumberRequest model) => Post<UnReserveNumberResponse>("numbers/unReserve", model);

        public Task<string> GenerateCartId() => Post<string>("cart/generateCartId", new { userId = UserId });

        public Task<AddtoCartResponse> AddtoCart(AddToCartRequest model, string cartId) => Post<AddtoCartResponse>("cart/" + cartId + "/add", model);

        public Task<AddToCartBYOPResponse> AddBYOPtoCart(AddBYOPToCartRequest model, string cartId) => Post<AddToCartBYOPResponse>("cart/" + cartId + "/addBYOP", model);

        public Task<ViewCartIdResponse> ViewCartId(int userId) => Post<ViewCartIdResponse>("cart/viewCartId", new { userId });

        public Task<OrderHistoryResponse> GetOrderHistory(string crn) => Post<OrderHistoryResponse>("order/retrieveOrderHistory", new { customerRecordNumber = crn });

        public Task<OrderLinesResponse> GetOrderLines(int orderId) => Post<OrderLinesResponse>("order/retrieveOrderlines", new { orderid = orderId });

        public Task<PlaceOrderResponse> PlaceOrder(PlaceOrderRequest model, string cartId) => Post<PlaceOrderResponse>("cart/" + cartId + "/placeOrder", model);

        public Task<ViewCartResponse> ViewCart(string cartId) => Post<ViewCartResponse>("cart/" + cartId + "/view", null);

        public Task<DeleteCartResponse> DeleteCartItem(string cartId, string itemId) => Post<DeleteCartResponse>("cart/" + cartId + "/deleteItem", new { itemId });

        public Task<BYOPResponse> GetBYOPPlans() => Post<BYOPResponse>("plans/getBYOPPlans", new { userId = UserId });

        public Task<ShippingInfoResponseModel> SaveShippingInfo(string cartdId, SaveShippingInfoRequest model) => Post<ShippingInfoResponseModel>("cart/" + cartdId + "/saveShippingInfo", model);

        public Task<bool> ExpressDeliveryAvailable() => Post<bool>("delivery/isExpressDeliveryAvailable", null);

        public Task<string> GetTelcoAdminNumber(string userId) => Post<string>("user/getTelcoAdminNumber", new { userId });

        public Task<List<City>> GetDeliveryCity() => Post<List<City>>("delivery/getCities", null);

        public Task<List<Lookup>> GetWillayat() => Post<List<Lookup>>("delivery/getWillayat", null);

        public Task<BillingAddressResponse> GetBillingAddress() => Post<BillingAddressResponse>("user/getBillingAddress", new { userId = UserId });
    }
}
