using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.BL.EntityManager
{
    /// <summary>
    /// Each method wraps one BillingBroker call; a RequestError goes to the handler's error
    /// delegate, and any other exception is left uncaught.
    /// </summary>
    public class BillingManager
    {
        /// <summary>
        /// async void: completion is signalled only through the handler, so callers cannot await or
        /// sequence these calls.
        /// </summary>
        public static async void GetBillsHistory(
            BillsHistoryRequest billsHistoryRequest,
            RequestHandler<List<BillsHistoryResponse>> requestHandler)
        {
            try
            {
                List<BillsHistoryResponse> response = await new BillingBroker().PerformGetBillsHistory(billsHistoryRequest);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void GetPaymentsHistory(
            PaymentsHistoryRequest paymentsHistoryRequest,
            RequestHandler<List<PaymentsHistoryResponse>> requestHandler)
        {
            try
            {
                List<PaymentsHistoryResponse> response = await new BillingBroker().PerformGetPaymentsHistory(paymentsHistoryRequest);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void GetPostpaidBillingDetails(
            GetPostpaidBillingDetailsRequest getPostpaidBillingDetailsModel,
            RequestHandler<List<GetPostpaidBillingDetailsResult>> requestHandler)
        {
            try
            {
                List<GetPostpaidBillingDetailsResult> response = await new BillingBroker().PerformGetPostpaidBillingDetails(getPostpaidBillingDetailsModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void GetPrepaidRechargeOptions(
            GetPrepaidRechargeOptionsRequest getPrepaidRechargeOptionsModel,
            RequestHandler<List<PrepaidRechargeOption>> requestHandler)
        {
            try
            {
                // Maps each DAL option to a BL PrepaidRechargeOption, keeping both the Arabic and
                // English text.
                List<PrepaidRechargeOption> response = (await new BillingBroker().PerformGetPrepaidRechargeOptions(getPrepaidRechargeOptionsModel)).AsEnumerable().Select(dalOption =>
                    new PrepaidRechargeOption(
                        dalOption.descriptionAR, dalOption.descriptionEN, dalOption.rechargeOptionID,
                        dalOption.rechargeTypeAR, dalOption.rechargeTypeEN)
                ).ToList();
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        /// <summary>
        /// Overload on the handler's type: this one passes the raw DAL denominations through
        /// unchanged.
        /// </summary>
        public static async void GetMoreRechargeDenominations(
            int rechargeOptionId, RequestHandler<List<MoreRechargeDenominationResponse>> requestHandler)
        {
            try
            {
                // The service takes the option id as a string; for example, 12 is sent as "12".
                RechargeDenominationRequest request =
                    new RechargeDenominationRequest(rechargeOptionId.ToString());
                List<MoreRechargeDenominationResponse> response = await new BillingBroker().PerformGetMoreRechargeDenominations(request);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        /// <summary>
        /// Same request as the overload above, but each item is mapped to a BL
        /// PrepaidRechargeDenomination.
        /// </summary>
        public static async void GetMoreRechargeDenominations(
            int rechargeOptionId, RequestHandler<List<PrepaidRechargeDenomination>> requestHandler)
        {
            try
            {
                RechargeDenominationRequest request =
                    new RechargeDenominationRequest(rechargeOptionId.ToString());
                List<PrepaidRechargeDenomination> response = (await new BillingBroker().PerformGetMoreRechargeDenominations(request)).AsEnumerable().Select(dalDenomination =>
                    new PrepaidRechargeDenomination(
                    dalDenomination.denominationID, dalDenomination.amount,
                    dalDenomination.extraAmountAr, dalDenomination.extraAmountEn, dalDenomination.nameAr, dalDenomination.nameEn,
                    dalDenomination.rechargeOptionId, dalDenomination.totalAmountAr, dalDenomination.totalAmountEn,
                    dalDenomination.validityAr, dalDenomination.validityEn)
                ).ToList();
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void RechargeCreditThroughVoucher(
            RechargeCreditThroughVoucher rechargeCreditThroughVoucherModel,
            RequestHandler<string> requestHandler)
        {
            try
            {
                string response = await new BillingBroker().PerformRechargeCreditThroughVoucher(rechargeCreditThroughVoucherModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void DigitalRechargeCreditThroughVoucher(
            Models.DigitalCRM.DigitalRechargeCreditThroughVoucher rechargeCreditThroughVoucherModel,
            RequestHandler<string> requestHandler)
        {
            try
            {
                string response = await new BillingBroker().DigitalPerformRechargeCreditThroughVoucher(rechargeCreditThroughVoucherModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        /// <summary>
        /// Task-returning version of RechargeCreditThroughVoucher: a RequestError becomes an error
        /// Matrixx20Response instead of a handler callback, so callers can await it.
        /// </summary>
        public static async Task<Matrixx20Response<string>>
            Matrixx20RechargeCreditThroughVoucher(
                RechargeCreditThroughVoucher rechargeCreditThroughVoucherModel)
        {
            var ooResponse = new Matrixx20Response<string>();
            try
            {
                var billResponse = await new BillingBroker().PerformRechargeCreditThroughVoucher(rechargeCreditThroughVoucherModel);
                return ooResponse.SetSuccess(billResponse);
            }
            catch (RequestError re)
            {
                // Only RequestError is folded into the response; any other exception still faults
                // the returned task.
                return ooResponse.SetError(re);
            }
        }

        /// <summary>
        /// Overloads DigitalRechargeCreditThroughVoucher by the absence of a handler parameter; it
        /// uses the same envelope as the Matrixx20 variant.
        /// </summary>
        public static async Task<Matrixx20Response<string>>
            DigitalRechargeCreditThroughVoucher(
                Models.DigitalCRM.DigitalRechargeCreditThroughVoucher rechargeCreditThroughVoucherModel)
        {
            var ooResponse = new Matrixx20Response<string>();
            try
            {
                var billResponse = await new BillingBroker().DigitalPerformRechargeCreditThroughVoucher(rechargeCreditThroughVoucherModel);
                return ooResponse.SetSuccess(billResponse);
            }
            catch (RequestError re)
            {
                return ooResponse.SetError(re);
            }
        }

        public static async void DownloadBillCopy(
            BillCopyRequest model,
            RequestHandler<string> requestHandler)
        {
            try
            {
                string response = await new BillingBroker().PerformDownloadBillCopy(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void DownloadBillImagesCopy(
            BillImagesCopyRequest model,
            RequestHandler<List<string>> requestHandler)
        {
            try
            {
                var response = await new BillingBroker().PerformDownloadBillImagesCopy(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void GetMoreRechargeBalance(
            GetMoreRechargeBalance model,
            RequestHandler<List<GetMoreRechargeBalanceResponse>> requestHandler)
        {
            try
            {
                List<GetMoreRechargeBalanceResponse> response = await new BillingBroker().PerformGetMoreRechargeBalance(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void ReserveBillPaymentVoucher(
            ReserveBillPaymentVoucher model,
            RequestHandler<ReserveBillPaymentVoucherResponse> requestHandler)
        {
            try
            {
                ReserveBillPaymentVoucherResponse response = await new BillingBroker().PerformReserveBillPaymentVoucher(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void EndReserveVoucher(
            EndReserveVoucher model,
            RequestHandler<string> requestHandler)
        {
            try
            {
                var response = await new BillingBroker().PerformEndReserveVoucher(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        /// <summary>
        /// The success value is the double returned by the broker call.
        /// </summary>
        public static async void IncreaseCreditLimit(
            IncreaseCreditLimitRequest model,
            RequestHandler<double> requestHandler)
        {
            try
            {
                double response = await new BillingBroker().IncreaseCreditLimit(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void SetBillAttributes(
            SetBillAttributes model,
            RequestHandler<bool> requestHandler)
        {
            try
            {
                bool response = await new BillingBroker().PerformSetBillAttributes(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }

        public static async void GetBillTypeAttributes(
            string msisdn,
            RequestHandler<GetBillTypeAttributesResponse> requestHandler)
        {
            try
            {
                // Sends an empty HierarchyNodeId, so only the msisdn identifies the subscriber
                // here.
                var model = new BillTypeAttribute
                {
                    HierarchyNodeId = string.Empty,
                    Msisdn = msisdn,
                };

                GetBillTypeAttributesResponse response =
                    await new BillingBroker().PerformGetBillTypeAttributes(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError re)
            {
                requestHandler.ExecuteErrorDelegate(re);
            }
        }
    }
}
