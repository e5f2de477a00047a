/*
 * Wraps the business-account and business-club endpoints of the backend as typed async calls. Each
 * method appends a fixed route to EntityRelativeUrl and hands the request model to a JSON helper
 * inherited from BaseEntityBroker, getting back the deserialized response. The credit-limit,
 * paid-internet-plan and subscription calls use the long helper overload and pass telcoUrl. The
 * company-information and club calls rely on the short overload. No state is kept between calls,
 * so the methods can be called in any order.
 */
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.BL;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models.Business;

namespace Selfcare.DAL.Brokerage
{
    public class BusinessBroker : BaseEntityBroker
    {
        protected override string BaseURL => BaseEntityBroker.GetHttpsBaseURL();
        protected override BrokerEntity BrokerEntity => BrokerEntity.Common;
        /// <summary>
        /// Empty, so every route below is used as the whole relative path; for example "" +
        /// "b2b/company/information" stays "b2b/company/information".
        /// </summary>
        protected override string EntityRelativeUrl
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Lower-case alias of the inherited TelcoUrl, passed to the helper by the credit-limit,
        /// internet-plan and subscription calls.
        /// </summary>
        protected string telcoUrl => TelcoUrl;

        public async Task<GetCompanyInformationResponse> GetCompanyInfoResponse(AddAccount model)
        {
            var url = this.EntityRelativeUrl + "b2b/company/information";
            var response = await PostWithJSON<AddAccount, GetCompanyInformationResponse>(url, model);

            return response;
        }

        public async Task<int> AddCompanyPaidInternetPlan(AddCompanyPaidInternetPlanRequest model)
        {
            var url = this.EntityRelativeUrl + "b2b/addCompanyPaidInternetPlan";
            // Unlike GetCompanyInfoResponse, this passes telcoUrl through the longer helper
            // overload, and the result is read back as an int.
            return await this.PostWithJSON<AddCompanyPaidInternetPlanRequest, int>(url, model, false, null, this.telcoUrl, false, false);
        }

        public async Task<List<BusinessClubService>> GetClubServices(BaseModel model)
        {
            var url = EntityRelativeUrl + "businessclub/services";
            // The list helper deserializes the response into a List of BusinessClubService instead
            // of a single object.
            return await this.PostListFromJSON<BaseModel, BusinessClubService>(url, model);
        }

        public async Task<BusinessClubServiceWithHistory> GetClubServiceById(BusinessClubServiceRequest model)
        {
            var url = EntityRelativeUrl + "businessclub/serviceDetails";
            return await this.PostWithJSON<BusinessClubServiceRequest, BusinessClubServiceWithHistory>(url, model);
        }

        public async Task<string> RedeemClubVoucher(RedeemClubVoucherRequest model)
        {
            var url = EntityRelativeUrl + "businessclub/redeem";
            return await this.PostWithJSON<RedeemClubVoucherRequest, string>(url, model);
        }

        public async Task<bool> SubmitChangeCreditLimitRequest(RequestCreditLimitModel model)
        {
            var url = EntityRelativeUrl + "b2b/submitCreditLimitModificationRequest";

            var response = await this.PostWithJSON<RequestCreditLimitModel, bool>(url, model, false, null, telcoUrl, false, false);

            return response;
        }

        public async Task<bool> ChangeCreditLimit(CreditLimitRequestModel model)
        {
            // The credit class id goes into the path, so CreditClassId 3 gives
            // "b2b/changeCreditLimit/3". This is the only call in this class sent with PUT rather
            // than POST.
            var url = EntityRelativeUrl + string.Format("b2b/changeCreditLimit/{0}", model.CreditClassId);
            return await this.PutFromJSON<CreditLimitRequestModel, bool>(url, model, telcoUrl);
        }

        public async Task<bool> IsCreditLimitChangeable(UserIdModel model)
        {
            var activeUser = UserManager.Instance.ActiveUser;

            var url = EntityRelativeUrl + "b2b/isCreditLimitChangeable";

            var response = await this.PostWithJSON<UserIdModel, bool>(url, model, false, null, telcoUrl, false, false);

            return response;
        }

        public async Task<CreditLimitClassesResponse> GetCreditLimitClasses(CreditLimitClasses model)
        {
            var activeUser = UserManager.Instance.ActiveUser;

            var url = EntityRelativeUrl + "b2b/getCreditLimitClasses";

            var response = await this.PostWithJSON<CreditLimitClasses, CreditLimitClassesResponse>(url, model, false, null, telcoUrl, false, false);

            return response;
        }

        public async Task<SubscriptionDetailsResponse> GetSubscriptionDetailsByMSISDN(SubscriptionByMsisdnRequest model)
        {
            var url = EntityRelativeUrl + "b2b/getSubscriptionDetailsByMsisdn";
            // The only call here whose fourth argument is not null: it passes the model's Msisdn
            // where the other long-overload calls pass null.
            return await this.PostWithJSON<SubscriptionByMsisdnRequest, SubscriptionDetailsResponse>(url, model, false, model.Msisdn, telcoUrl, false, false);
        }
    }
}
