/*
 * Wraps the billing and recharge endpoints of the HTTPS backend for the Billing broker entity.
 * Each method appends a fixed path to EntityRelativeUrl, sends the request model as JSON through a
 * helper from BaseEntityBroker, and returns what that helper deserialized without changing it.
 * Calls that expect several items go through PostListFromJSON, calls that expect one value go
 * through PostWithJSON, and the bill-attribute update uses PutFromJSON. The class keeps no state
 * of its own, so its methods do not depend on each other and can be called in any order.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using Selfcare.DAL.Brokerage.Base;
using System.Collections.Generic;
using Selfcare.BL.Models;
using Selfcare.BL.Enum;
using Selfcare.PCL.Models;
using static Selfcare.DAL.Brokerage.Base.BaseEntityBroker;
using Selfcare.BL.Models.DigitalCRM;

namespace Selfcare.DAL.Brokerage
{
    public class BillingBroker : BaseEntityBroker
    {
        /// <summary>
        /// Every endpoint here uses the HTTPS base address given by the base class.
        /// </summary>
        protected override string BaseURL
        {
            get
            {
                return GetHttpsBaseURL();
            }
        }

        protected override BrokerEntity BrokerEntity
        {
            get
            {
                return BrokerEntity.Billing;
            }
        }

        /// <summary>
        /// The prefix is empty, so each path below is used exactly as written, for example
        /// "hs/getBillsHistory".
        /// </summary>
        protected override string EntityRelativeUrl => "";

        public async Task<List<BillsHistoryResponse>> PerformGetBillsHistory(BillsHistoryRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "hs/getBillsHistory";
            // The list is the helper's deserialized result and is returned as is, with no
            // filtering.
            var response = await PostListFromJSON<BillsHistoryRequest, BillsHistoryResponse>(relativeUrl, model);
            return response;
        }

        public async Task<List<PaymentsHistoryResponse>> PerformGetPaymentsHistory(PaymentsHistoryRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "hs/getPaymentHistory";
            var response = await PostListFromJSON<PaymentsHistoryRequest, PaymentsHistoryResponse>(relativeUrl, model);
            return response;
        }

        public async Task<List<GetPostpaidBillingDetailsResult>> PerformGetPostpaidBillingDetails(GetPostpaidBillingDetailsRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "hs/getPostpaidBillingDetails";
            var response = await PostListFromJSON<GetPostpaidBillingDetailsRequest, GetPostpaidBillingDetailsResult>(relativeUrl, model);
            return response;
        }

        public async Task<List<GetPrepaidRechargeOptionsResponse>> PerformGetPrepaidRechargeOptions(GetPrepaidRechargeOptionsRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "hs/getPrepaidRechargeOptions";
            var response = await PostListFromJSON<GetPrepaidRechargeOptionsRequest, GetPrepaidRechargeOptionsResponse>(relativeUrl, model);
            return response;
        }

        public async Task<List<MoreRechargeDenominationResponse>> PerformGetMoreRechargeDenominations(RechargeDenominationRequest model)
        {
            // This path contains an extra "recharge/" segment, unlike the other "hs/" history
            // calls.
            var relativeUrl = EntityRelativeUrl + "hs/recharge/denominationsById";
            var response = await PostListFromJSON<RechargeDenominationRequest, MoreRechargeDenominationResponse>(relativeUrl, model);
            return response;
        }

        public async Task<string> PerformRechargeCreditThroughVoucher(RechargeCreditThroughVoucher model)
        {
            var relativeUrl = EntityRelativeUrl + "recharge/credit/voucher";
            // This is one of the few calls here that asks for a loader, with showLoader set to
            // true; the rest either pass false or leave the helper's defaults.
            var response = await PostWithJSON<RechargeCreditThroughVoucher, string>(relativeUrl, model,
                needsTransactionId: false, showLoader: true);
            return response;
        }

        public async Task<string> DigitalPerformRechargeCreditThroughVoucher(DigitalRechargeCreditThroughVoucher model)
        {
            var relativeUrl = EntityRelativeUrl + "digital/support/rechargeWithVoucher";
            // No options are passed, so the helper's own defaults for transaction id and loader
            // apply, unlike the voucher call above.
            var response = await PostWithJSON<DigitalRechargeCreditThroughVoucher, string>(relativeUrl, model);
            return response;
        }

        public async Task<string> PerformDownloadBillCopy(BillCopyRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "user/getDownloadBillCopy";
            // The body comes back as a single string with no loader shown.
            var response = await PostWithJSON<BillCopyRequest, string>(relativeUrl, model, needsTransactionId: false, showLoader: false);
            return response;
        }

        public async Task<List<string>> PerformDownloadBillImagesCopy(BillImagesCopyRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "user/getDownloadBillImagesCopy";
            // The result is deserialized as a list of strings, one entry per returned item.
            var response = await PostListFromJSON<BillImagesCopyRequest, string>(relativeUrl, model, needsTransactionId: false);
            return response;
        }

        public async Task<List<GetMoreRechargeBalanceResponse>> PerformGetMoreRechargeBalance(GetMoreRechargeBalance model)
        {
            var relativeUrl = EntityRelativeUrl + "get/recharge/balance";
            // This is the only call in this class that sets needsTransactionId to true.
            var response = await PostListFromJSON<GetMoreRechargeBalance, GetMoreRechargeBalanceResponse>(relativeUrl, model, needsTransactionId: true);
            return response;
        }

        public async Task<double> IncreaseCreditLimit(IncreaseCreditLimitRequest model)
        {
            var relativeUrl = EntityRelativeUrl + "hs/increaseCreditLimit";
            // The backend reply is deserialized straight into a double, which is returned as the
            // method result.
            var response = await PostWithJSON<IncreaseCreditLimitRequest, double>(
                relativeUrl, model, needsTransactionId: false, showLoader: false);
            return response;
        }

        public async Task<ReserveBillPaymentVoucherResponse> PerformReserveBillPaymentVoucher(ReserveBillPaymentVoucher model)
        {
            var relativeUrl = EntityRelativeUrl + "reserve/bill/paymentvoucher";
            // The typed response object is returned to the caller as is.
            var response = await PostWithJSON<ReserveBillPaymentVoucher, ReserveBillPaymentVoucherResponse>(relativeUrl, model, needsTransactionId: false, showLoader: false);
            return response;
        }

        public async Task<string> PerformEndReserveVoucher(EndReserveVoucher model)
        {
            var relativeUrl = EntityRelativeUrl + "end/reservevoucher";
            // This call is separate from the reservation above; the class does not link the two.
            var response = await PostWithJSON<EndReserveVoucher, string>(relativeUrl, model, needsTransactionId: false, showLoader: false);
            return response;
        }

        public async Task<bool> PerformSetBillAttributes(SetBillAttributes model)
        {
            var relativeUrl = EntityRelativeUrl + "user/account/bill/attributesByMsisdn";
            // This is the only PUT in this class, and its reply is read as a bool.
            var response = await PutFromJSON<SetBillAttributes, bool>(relativeUrl, model);
            return response;
        }

        public async Task<GetBillTypeAttributesResponse> PerformGetBillTypeAttributes(BillTypeAttribute model)
        {
            var relativeUrl = EntityRelativeUrl + "user/account/bill/type/attributesByMsisdn";
            // Reading uses POST on a path that differs from the PUT update above only by the extra
            // "type/" segment.
            var response = await PostWithJSON<BillTypeAttribute, GetBillTypeAttributesResponse>(relativeUrl, model, needsTransactionId: false, showLoader: false);
            return response;
        }
    }
}
