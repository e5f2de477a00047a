using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.CymevikData;
using System.Threading;
using Selfcare.Matrixx.DAL;
using ReserveNumberRequest = Selfcare.PCL.B2B.DAL.Models.ReserveNumberRequest;

namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    /// <summary>
    /// This interface contains method signatures for all calls related to EShop
    /// </summary>
    public interface IEshopServiceBroker
    {
        /// <summary>
        /// Calls B2B endpoint for all plans
        /// </summary>
        /// <returns></returns>
        Task<EShopAllPlansModel> GetAllPlans();

        /// <summary>
        /// Calls B2B endpoint for free phone numbers
        /// </summary>
        /// <returns></returns>
        List<PhoneNumberModel> GetFreePhoneNumbers();

        /// <summary>
        /// Calls B2B endpoint for silver phone numbers
        /// </summary>
        /// <returns></returns>
        List<PhoneNumberModel> GetSilverPhoneNumbers();

        /// <summary>
        /// Calls B2B endpoint to save a preferred plan
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        Task<bool> SavePlan(SavePlanInputRequest model);

        /// <summary>
        /// Calls local source for list of contract periods
        /// </summary>
        /// <returns></returns>
        List<ContractPeriod> GetContractPeriods();

        /// <summary>
        /// Calls B2BB enpoint for available phone numbers
        /// </summary>
        /// <returns></returns>
        System.Threading.Tasks.Task<List<PhoneNumberModel>> SearchPhoneNumbers(string searchText, PhoneNumberType phoneNumberType, int startPage, int endPage, CancellationToken token);

        /// <summary>
        /// Takes only a search text, unlike SearchPhoneNumbers, which also takes a number type and
        /// a page range.
        /// </summary>
        Task<List<PhoneNumberModel>> SearchForChangePlanPhoneNumbers(string searchText, CancellationToken token);

        Task<GetAvailableCategoryResponse> GetAvailableCategories();

        /// <summary>
        /// Number lookup by category; GetAvailableCategories supplies the categories to choose
        /// from.
        /// </summary>
        Task<RetrieveNumberResponse> GetAvailableMobileNumbers(RetrieveNumberRequest model);

        Task<bool> IsTemplateAccountCountReachedMax(string crn);

        Task<int> DeleteTemplateAccount(int templateAccountId);

        Task<List<BYOPPlanModel>> GetSavedPlans(string crn);

        Task<int> SaveTemplateAccount(SavePlanInputRequest request);

        /// <summary>
        /// ReserveNumber and UnReserveNumber come as a pair; a number reserved for the cart should
        /// be released when it leaves the cart.
        /// </summary>
        Task<ReserveNumberResponse> ReserveNumber(ReserveNumberRequest model);

        Task<UnReserveNumberResponse> UnReserveNumber(UnReserveNumberRequest model);

        /// <summary>
        /// Produces the cart id that AddtoCart, AddBYOPtoCart, ViewCart, DeleteCartItem,
        /// SaveShippingInfo and PlaceOrder take as a parameter.
        /// </summary>
        Task<string> GenerateCartId();

        Task<AddtoCartResponse> AddtoCart(AddToCartRequest model, string cartId);

        Task<AddToCartBYOPResponse> AddBYOPtoCart(AddBYOPToCartRequest model, string cartId);

        Task<ViewCartIdResponse> ViewCartId(int userId);

        Task<OrderHistoryResponse> GetOrderHistory(string crn);

        Task<OrderLinesResponse> GetOrderLines(int orderId);

        /// <summary>
        /// The order is placed against a cart id, so the cart must be created and filled first.
        /// </summary>
        Task<PlaceOrderResponse> PlaceOrder(PlaceOrderRequest model, string cartId);

        Task<ViewCartResponse> ViewCart(string cartId);

        Task<DeleteCartResponse> DeleteCartItem(string cartId, string itemId);

        Task<BYOPResponse> GetBYOPPlans();

        Task<ShippingInfoResponseModel> SaveShippingInfo(string cartdId, SaveShippingInfoRequest model);

        Task<bool> ExpressDeliveryAvailable();

        Task<string> GetTelcoAdminNumber(string userId);

        Task<List<City>> GetDeliveryCity();

        Task<List<Lookup>> GetWillayat();

        Task<BillingAddressResponse> GetBillingAddress();

    }
}
