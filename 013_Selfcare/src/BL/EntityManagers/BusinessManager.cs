/*
 * Exposes static business-account operations (company info, paid data plans, club services and
 * vouchers, telco admin products, credit limits and subscription details) to callers that supply a
 * RequestHandler. Almost every method builds a request model from its arguments, often adding the
 * id or msisdn of UserManager.Instance.ActiveUser. It then awaits a freshly created
 * BusinessBroker, TelcoBroker or DataPlanBroker and passes the result to the handler's success
 * delegate. A RequestError goes to the error delegate instead. No state is kept between calls. The
 * Task<bool> overload of IsCreditLimitChangeable returns its answer directly, and
 * GetBusinessDataOptions answers from a fixed list without a broker call.
 */
using System.Collections.Generic;
using System.Linq;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.Business;

namespace Selfcare.BL.EntityManagers
{
    public class BusinessManager
    {
        /// <summary>
        /// Because the method is async void, the caller cannot await it and learns the outcome only
        /// through requestHandler. Only RequestError is routed to the error delegate, and other
        /// exception types are not caught here.
        /// </summary>
        public static async  void GetCompanyInfo(string msisdn, string userId, RequestHandler<GetCompanyInformationResponse> requestHandler)
        {
            try
            {
                // AddAccount takes userId first and msisdn second, the reverse of this method's
                // parameter order.
                var model = new AddAccount(userId, msisdn);

                var response = await new BusinessBroker().GetCompanyInfoResponse(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Runs synchronously with no broker call, so the success delegate has already been invoked
        /// when this method returns.
        /// </summary>
        public static void GetBusinessDataOptions(RequestHandler<List<KeyValueItem>> requestHandler)
        {
            try
            {
                // The keys are the fixed strings "0" and "1", and the second argument of each item
                // is passed exactly as written.
                var options = new List<KeyValueItem> { new KeyValueItem("0", "Common_Data"), new KeyValueItem("1", "Company_Data") };

                requestHandler.ExecuteSuccessDelegate(options);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// The integer returned by the broker is handed to the success delegate unchanged as the
        /// plan id.
        /// </summary>
        public static async void AddCompanyPaidDataPlan(string userId, string msisdn, string dataPlan, string asa, RequestHandler<int> requestHandler)
        {
            try
            {
                // The constructor takes userId, msisdn, dataPlan and asa in the same order as this
                // method's parameters.
                var model = new AddCompanyPaidInternetPlanRequest(userId, msisdn, dataPlan, asa);

                var planId = await new BusinessBroker().AddCompanyPaidInternetPlan(model);

                requestHandler.ExecuteSuccessDelegate(planId);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void GetClubServices(string msisdn, RequestHandler<List<IBusinessClubItem>> requestHandler)
        {
            try
            {

                var request = new BaseModel(msisdn);

                var services = await new BusinessBroker().GetClubServices(request);
              
                // Cast re-types each element as IBusinessClubItem so the handler receives an
                // interface-typed list. This relies on every returned element implementing that
                // interface.
                requestHandler.ExecuteSuccessDelegate(services.Cast<IBusinessClubItem>().ToList());

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void GetClubServiceById(string msisdn, long serviceId, RequestHandler<BusinessClubServiceWithHistory> requestHandler)
        {
            try
            {
                // serviceId is sent as its decimal string form, so 42 becomes "42".
                var request = new BusinessClubServiceRequest
                {
                    msisdn = msisdn,
                    serviceId = serviceId.ToString()
                };

                var serviceDetails = await new BusinessBroker().GetClubServiceById(request);

                requestHandler.ExecuteSuccessDelegate(serviceDetails);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        /// <summary>
        /// Overload for PIN-based redemption. The other overload sends booking details instead, but
        /// both build a RedeemClubVoucherRequest, call the same broker method and report its string
        /// result.
        /// </summary>
        public static async void RedeemClubVoucher(string msisdn, string pin, long serviceId, RequestHandler<string> requestHandler)
        {
            try
            {
                var redeemClubVoucherRequest = new RedeemClubVoucherRequest(msisdn, pin, serviceId);

                var redeemClubVoucherResponse = await new BusinessBroker().RedeemClubVoucher(redeemClubVoucherRequest);

                requestHandler.ExecuteSuccessDelegate(redeemClubVoucherResponse);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        /// <summary>
        /// Every detail field is forwarded unchanged into the request, and no check of the date or
        /// time format happens here.
        /// </summary>
        public static async void RedeemClubVoucher(string msisdn, long vendorId, long serviceId, string dateDayMonthYearDashed, string flighDetails, string pickupTimeHoursMinutes, string name, string address, string email, string notes, RequestHandler<string> requestHandler)
        {
            try
            {
                var redeemClubVoucherRequest = new RedeemClubVoucherRequest(msisdn, vendorId, serviceId, dateDayMonthYearDashed, flighDetails, pickupTimeHoursMinutes, name, address, email, notes);

                var redeemClubVoucherResponse = await new BusinessBroker().RedeemClubVoucher(redeemClubVoucherRequest);

                requestHandler.ExecuteSuccessDelegate(redeemClubVoucherResponse);
            }
            catch (RequestError e)
            {
                requestHandler.ExecuteErrorDelegate(e);
            }
        }

        public static async void GetProductsCategories(RequestHandler<ProductCategoryResponse> requestHandler)
        {
            try
            {
                // The user id comes from UserManager.Instance.ActiveUser, so an active user must
                // be set first. A failure of that lookup is not a RequestError and is not routed
                // to the handler.
                var response = await new TelcoBroker().GetProductsCategories(UserManager.Instance.ActiveUser.Id);
                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void GetProductsByCategory(string categoryId, string msisdn, RequestHandler<ProductResponse> requestHandler)
        {
            try
            {
                // Fills the category slot and leaves the product slot null. GetProductPricePlan
                // uses the same request type with the opposite slots set.
                var model = new PCL.Models.ProductListRequest(msisdn, null, categoryId);

                var response = await new TelcoBroker().GetProductsByCategory(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void GetProductPricePlan(string productId, string msisdn, RequestHandler<ProductPricePlanResponse> requestHandler)
        {
            try
            {
                // Product id is set and category id is null, the mirror of GetProductsByCategory.
                var model = new PCL.Models.ProductListRequest(msisdn, productId, null);

                var response = await new TelcoBroker().GetProductPricePlan(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void UpUpdateTelcoAdminProduct(string msisdin, int categoryId, int productId, int pricePlanId, RequestHandler<UpUpdateTelcoAdminProductResponse> requestHandler)
        {
            try
            {
                // UserId is taken from the active user rather than from a parameter, while the
                // three ids pass through without validation.
                var model = new UpUpdateTelcoAdminProductModel()
                {
                    UserId = UserManager.Instance.ActiveUser.Id,
                    Msisdn = msisdin,
                    CategoryId = categoryId,
                    PricePlanId = pricePlanId,
                    ProductId = productId
                };
                var response = await new TelcoBroker().UpUpdateTelcoAdminProduct(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Sends a request message rather than changing the limit directly; ChangeCreditLimit
        /// applies a limit by account and class.
        /// </summary>
        public static async void SubmitChangeCreditLimitRequest(string accountManagerEmail, string creditLimit, string details, string nbsEmail, List<Attachment> list, RequestHandler<bool> requestHandler)
        {
            try
            {
                // Msisdn and UserId come from the active user, the emails, limit, details and
                // attachments from the caller, and Subject is a fixed string.
                var model = new RequestCreditLimitModel()
                {
                    UserId = UserManager.Instance.ActiveUser.Id,
                    AccountManagerEmail = accountManagerEmail,
                    CreditLimit = creditLimit,
                    Details = details,
                    NbsEmail = nbsEmail,
                    Msisdn= UserManager.Instance.ActiveUser.Msisdn,
                    Attachments = list,
                    Subject = "request credit limit"
                };

                var response = await new BusinessBroker().SubmitChangeCreditLimitRequest(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void ChangeCreditLimit(int accountId, int creditClassId, int creditLimitMoney, RequestHandler<bool> requestHandler)
        {
            try
            {
                // Only the active user's id is added. The account, credit class and money amount
                // are sent exactly as given.
                var model = new CreditLimitRequestModel()
                {
                    UserId = UserManager.Instance.ActiveUser.Id,
                    AccountId = accountId,
                    CreditClassId = creditClassId,
                    CreditLimitMoney = creditLimitMoney
                };
                var response = await new BusinessBroker().ChangeCreditLimit(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Handler-based form of the check; the overload below returns the same broker answer as an
        /// awaitable bool.
        /// </summary>
        public static async void IsCreditLimitChangeable(RequestHandler<bool> requestHandler)
        {
            try
            {
                // The user id is sent as a string inside UserIdModel.
                var model = new UserIdModel(UserManager.Instance.ActiveUser.Id.ToString());

                var response = await new BusinessBroker().IsCreditLimitChangeable(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// A RequestError is turned into false, so callers of this overload cannot tell "not
        /// changeable" apart from a failed call.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> IsCreditLimitChangeable()
        {
            try
            {
                var model = new UserIdModel(UserManager.Instance.ActiveUser.Id.ToString());

                return await new BusinessBroker().IsCreditLimitChangeable(model);

            }
            catch (RequestError)
            {
                return false;
            }
        }

        public static async void GetCreditLimitClasses(string msisdn, string accountId, RequestHandler<CreditLimitClassesResponse> requestHandler)
        {
            try
            {
                // Constructor order is msisdn, accountId and then the active user's id as a
                // string.
                var model = new CreditLimitClasses(msisdn, accountId,UserManager.Instance.ActiveUser.Id.ToString());

                var response = await new BusinessBroker().GetCreditLimitClasses(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void GetAvailableProducts(string msisdn,string productIdentifier, string productType, RequestHandler<List<GetAvailableDataProductsResponse>> requestHandler)
        {
            try
            {
                var model = new GetAvailableProducts(msisdn, productType);

                // This method uses DataPlanBroker rather than BusinessBroker or TelcoBroker.
                var response = await new DataPlanBroker().GetAvailableProducts(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
       
        public static async void AddTelcoAdminProduct(int categoryId,int productId,int pricePlanId,string msisdn, RequestHandler<AddTelcoAdminProductResponse> requestHandler)
        {
            try
            {
                // Same shape as UpUpdateTelcoAdminProductModel: caller-supplied ids plus the
                // active user's Id.
                var model = new AddTelcoAdminProductModel()
                {
                    CategoryId = categoryId,
                    Msisdn = msisdn,
                    PricePlanId = pricePlanId,
                    ProductId = productId,
                    UserId = UserManager.Instance.ActiveUser.Id
                };
                var response = await new TelcoBroker().AddTelcoAdminProduct(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void GetAccountDetails(string msisdn, RequestHandler<SubscriptionDetailsResponse> requestHandler)
        {
            try
            {
                // The active user is read once into a local. Its Id is sent as a string together
                // with the msisdn being looked up, which is a parameter and may differ from the
                // user's own number.
                var user = UserManager.Instance.ActiveUser;
                var model = new SubscriptionByMsisdnRequest(msisdn, user.Id.ToString());

                var response = await new BusinessBroker().GetSubscriptionDetailsByMSISDN(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
    }
}
