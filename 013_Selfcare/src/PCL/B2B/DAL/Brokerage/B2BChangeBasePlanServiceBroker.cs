/*
 * Talks to the HTTPS endpoints that list a customer's subscriptions and plans and submit a digital
 * price plan change. Each method makes one JSON POST through the base broker's PostWithJSON or
 * PostListFromJSON helpers. ChangeDigitalPricePlan submits a change and returns the server's
 * boolean, while the other methods only read. Two of the read methods reshape the reply. Template
 * plans get their ID copied from BillingId and are marked post-paid, and saved plans are mapped
 * field by field into EShopPlanModel and then sorted. The methods share no state of their own.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.DAL.Brokerage;
using Selfcare.PCL.B2B.DAL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Selfcare.PCL.B2B.DAL.Brokerage
{
    public class B2BChangeBasePlanServiceBroker : BaseEntityBroker, IChangeBasePlanServiceBroker
    {
        protected override BrokerEntity BrokerEntity => BrokerEntity.B2B;

        /// <summary>
        /// Each method passes its own endpoint path as the url argument, so no shared entity path
        /// is set here.
        /// </summary>
        protected override string EntityRelativeUrl => "";

        protected override string BaseURL
        {
            // The HTTPS base address is fetched from the base class on every read rather than
            // stored.
            get { return GetHttpsBaseURL(); }
        }

        public async Task<List<SubscriptionDetailsModel>> GetSubscriptionDetailsByMSISDN()
        {
            string url = "user/eshop/order/telcoAdminSubscription";
            // An empty object is posted as the body, so the request carries no filter values, and
            // the base helper reads the reply as a JSON list.
            var list = await PostListFromJSON<object, SubscriptionDetailsModel>(url, new object());

            return list;
        }

        public async Task<bool> ChangeDigitalPricePlan(ChangePlanConfirmRequestModel inputModel)
        {
            string url = "user/eshop/order/changeDigitalPricePlan";

            // The server's boolean reply is passed through unchanged.
            var outputModel = await PostWithJSON<ChangePlanConfirmRequestModel, bool>(url, inputModel, false);
            return outputModel;
        }

        public async Task<List<Models.EShopPlanModel>> GetAvailableTemplates(string Msisdn)
        {
            string url = "user/eshop/order/getDigitalTemplateAccounts";
            // Starting with an empty list means a null reply, or a reply without PlansList, gives
            // the caller an empty list rather than null.
            List<Models.EShopPlanModel> plans = new List<Models.EShopPlanModel>();
            // This reads the active user's Id from the UserManager singleton, so an active user
            // must be set before the call. The anonymous object serialises to the keys msisdn and
            // userId.
            var outputModel = await PostWithJSON<object, EShopPlanResponse>(url, new { msisdn = Msisdn, userId = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.Id }, false);
            if (outputModel != null && outputModel.PlansList != null)
            {
                // The reply's own list is returned after being edited in place; it is not a copy.
                plans = outputModel.PlansList;
                foreach (var item in plans)
                {
                    // Every template takes BillingId as its ID and is tagged PostPaid. For
                    // example, a plan with BillingId 42 leaves with ID 42.
                    item.ID = item.BillingId;
                    item.PlanType = PlanType.PostPaid;
                }
            }
            return plans;
        }


        public async Task<ETCAmountModel> GetETCAmount(string msisdn, int productIdentifier, int destTemplateID)
        {
            string url = "user/account/getETCAmount";
            // The reply is returned without a null check, so a null result reaches the caller as
            // is.
            return await PostWithJSON<object, ETCAmountModel>(url, new { msisdn = msisdn, productId = productIdentifier, destTemplateId = destTemplateID }, false);
        }

        // Get saved plan
        public async Task<List<EShopPlanModel>> GetSavedPlansByMSISDN(string phonenumber, string crn)
        {
            string url = "user/account/getAvailableTemplateAccounts";
            // Sends crn and msisdn as the body; if the reply is null, uIPlans stays empty.
            var outputModel = await PostListFromJSON<object, BYOPPlanModel>(url, new { crn = crn, msisdn = phonenumber });
            List<EShopPlanModel> uIPlans = new List<EShopPlanModel>();
            if (outputModel != null)
            {
                foreach (BYOPPlanModel plan in outputModel)
                {
                    DataRoamingType dataRoaming = DataRoamingType.LOCAL;
                    // TryParse assigns dataRoaming in every case. A name that exactly matches a
                    // DataRoamingType member (this overload is case-sensitive) gives that member;
                    // any other value, including null, gives the enum's default value.
                    Enum.TryParse<DataRoamingType>(plan.AccessType, out dataRoaming);

                    // Contractperiod is months divided by 12, so 24 becomes "2". Price fills both
                    // PriceInfo.Value as text and MonthlyCost. Sku fills both ParentProductSku and
                    // SKU, ID takes TemplateAccountId, and PlanType is fixed to Saved.
                    uIPlans.Add(new EShopPlanModel
                    {
                        DataRoamingType = dataRoaming,

                        Contractperiod = Convert.ToString(plan.ContractPeriodInMonths / 12),
                        DataValueInGB = plan.DataQuota,
                        InternationalDiscount = plan.InternationalCallDiscount,
                        InternationalMinutes = plan.InternationalMinutes.ToString(),
                        WorldDataQuota = plan.PassportWorldDataInGB.ToString(),
                        RoamingInMin = plan.RoamingQuota,

                        VoiceValueInMin = plan.VoiceQuota,

                        PriceInfo = new Price
                        {

                            Value = plan.Price.ToString(),
                            Currency = "RO"
                        },
                        PlanName = plan.PlanName,
                        PlanType = PlanType.Saved,
                        MonthlyCost = plan.Price,
                        CUGValue = plan.CugVoiceQuota,

                        ParentProductSku = plan.Sku,
                        SKU = plan.Sku,
                        ID = plan.TemplateAccountId,
                        VoiceOptionId = plan.VoiceOptionId,
                        DataOptionId = plan.DataOptionId,
                        VoiceOptionSelection = plan.VoiceOptionSelection,
                        DataOptionSelection = plan.DataOptionSelection,
                        AccessOptionId = plan.AccessOptionId,
                        AccessOptionSelection = plan.AccessOptionSelection,
                        IntlDiscountOptionSelection = plan.IntlDiscountOptionSelection.ToString(),
                        IsEligible = plan.IsEligible

                    });
                }
            }
            // Sorts by the underlying enum value of DataRoamingType, then by MonthlyCost
            // ascending. For example, two plans of the same roaming type priced 12 and 8 come out
            // as 8, then 12.
            return uIPlans.OrderBy(item => item.DataRoamingType).ThenBy(Item => Item.MonthlyCost).ToList(); ;
        }
    }
}
