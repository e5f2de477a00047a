/*
 * Sends credit-transfer, PIN-change, number-booking and money-lending requests to the HTTPS base
 * address for the Services entity, with one method per endpoint. Each method appends a fixed path
 * to the empty EntityRelativeUrl, so the final path is just the literal. It then hands the model
 * to a base-class helper: PostWithJSON for a single object or a bool, PostListFromJSON when a list
 * comes back, and PutFromJSON for the one lending call. The class keeps no state of its own, and
 * sending and parsing are left to BaseEntityBroker.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.BL.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using VanityNumberType = Selfcare.DAL.Models.VanityNumberType;

namespace Selfcare.DAL.Brokerage
{
    public class ServiceBroker : BaseEntityBroker
    {
        protected override string BaseURL => GetHttpsBaseURL();
        protected override BrokerEntity BrokerEntity => BrokerEntity.Services;
        
        /// <summary>
        /// Empty, so every path below is the literal text alone, e.g.
        /// "international/credit/transfer".
        /// </summary>
        protected override string EntityRelativeUrl => "";

        public async Task<ChangePinCodeResponse> ChangePin(ChangePinRequest model)
        {
            string url = EntityRelativeUrl + "local/credit/transfer/changepin";
            return await PostWithJSON<ChangePinRequest, ChangePinCodeResponse>(url, model);
        }

        public async Task<InternationalCreditTransferResponse> PerformInternationalCreditTransfer(InternationalCreditTransferRequest model)
        {
            string url = EntityRelativeUrl + "international/credit/transfer";
            // Both transfer calls pass isDigital: true to the base helper, unlike the PIN change
            // and the lookup calls.
            return await PostWithJSON<InternationalCreditTransferRequest, InternationalCreditTransferResponse>(url, model, isDigital: true);
        }

        public async Task<LocalCreditTransferResponse> PerformLocalCreditTransfer(LocalCreditTransferRequest model)
        {
            string url = EntityRelativeUrl + "local/credit/transfer/dotransfer";
            return await PostWithJSON<LocalCreditTransferRequest, LocalCreditTransferResponse>(url, model, isDigital: true);
        }

        public async Task<InternationalCreditDestinationResponse> GetInternationalCreditTransferProducts(BaseModel model)
        {
            string url = EntityRelativeUrl + "international/credit/destinationMsisdnInfo";
            return await PostWithJSON<BaseModel, InternationalCreditDestinationResponse>(url, model);
        }

        public async Task<LocalCreditLimitResponse> GetLocalCreditLimit(BaseModel baseModel)
        {
            string url = EntityRelativeUrl + "local/credit/transfer/limitByMsisdn";
            return await PostWithJSON<BaseModel, LocalCreditLimitResponse>(url, baseModel);
        }

        public async Task<List<NumberReservationHistory>> GetNumberReservationHistory(NumberReservationHistoryRequest model)
        {
            string url = EntityRelativeUrl + "services/book/getReservationHistory";
            // PostListFromJSON reads the reply as a list of its second type argument, here
            // NumberReservationHistory.
            return await PostListFromJSON<NumberReservationHistoryRequest, NumberReservationHistory>(url, model);
        }

        public async Task<List<VanityNumberType>> GetVanityTypes(object model)
        {
            string url = EntityRelativeUrl + "services/book/getVanityTypes";
            // The body type is object, so any serializable value, including an anonymous object,
            // can be posted as it is.
            return await PostListFromJSON<object, VanityNumberType>(url, model); 
        }

        public async Task<List<ReservedNumberAvailability>> CheckReservedNumberAvailability(ReservedNumberAvailabilityRequest model)
        {
            string url = EntityRelativeUrl + "services/book/reservedNumberAvailability";
            return await PostListFromJSON<ReservedNumberAvailabilityRequest, ReservedNumberAvailability>(url, model);
        }

        public async Task<bool> IsNumberAvailable(IsNumberAvailableRequest model)
        {
            string url = EntityRelativeUrl + "services/book/isNumberAvailable";
            // The reply body is read directly as a bool rather than through a response model;
            // ReserveNumber below does the same.
            return await PostWithJSON<IsNumberAvailableRequest, bool>(url, model);
        }

        public async Task<bool> ReserveNumber(ReserveNumberRequest model)
        {
            string url = EntityRelativeUrl + "services/book/reserveNumber";
            return await PostWithJSON<ReserveNumberRequest, bool>(url, model);
        }

        public async Task<List<CheckQualificationForCreditLendingResponse>> PerformCheckQualificationForCreditLending(string msisdn, LendingDenominationRequest model)
        {
            string url = EntityRelativeUrl + "money/lending/denominationsByMsisdn";
            return await PostListFromJSON<LendingDenominationRequest, CheckQualificationForCreditLendingResponse>(url, model);
        }

        public async Task<bool> PerformCreditLending(string msisdn, CreditLendingRequest model)
        {
            // The MSISDN becomes the last path segment, so "123" gives "money/lending/123", and
            // the request goes out as a PUT.
            string url = EntityRelativeUrl + "money/lending/" + msisdn;
            return await PutFromJSON<CreditLendingRequest, bool>(url, model);
        }
    }
}
