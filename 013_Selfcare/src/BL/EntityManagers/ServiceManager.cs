/*
 * Exposes static subscriber services (PIN change, local and international credit transfer, number
 * reservation, vanity number types and credit lending) to callers holding a RequestHandler. Each
 * method builds a request model, awaits a new ServiceBroker and reports the result through the
 * handler's success delegate, or a RequestError through its error delegate. The methods are async
 * void, so results arrive only via the handler. Two methods do more than forward:
 * GetNumberReservationHistory filters and reorders the broker's list, and ReserveNumber checks
 * availability before reserving.
 */
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using VanityNumberType = Selfcare.BL.Models.VanityNumberType;

namespace Selfcare.BL.EntityManagers
{
    public class ServiceManager
    {

        public static async void ChangePin(string msisdn, string oldPin, string newPin, string newPinConfirm, RequestHandler<ChangePinCodeResponse> requestHandler)
        {

            try
            {
                // All four PIN values are passed through, and no comparison of newPin with
                // newPinConfirm is made here.
                var model = new ChangePinRequest(msisdn, oldPin, newPin, newPinConfirm);

                var response = await new ServiceBroker().ChangePin(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        public static async void LocalCreditTransfer(string userMsisdn, string phoneNumber, string pin, string otp, string amount, RequestHandler<LocalCreditTransferResponse> requestHandler)
        {
            try
            {
                // The constructor order is userMsisdn, phoneNumber, amount, pin, otp, which
                // differs from this method's parameter order. The amount stays a string.
                var model = new LocalCreditTransferRequest(userMsisdn, phoneNumber, amount, pin, otp);

                var response = await new ServiceBroker().PerformLocalCreditTransfer(model);

                requestHandler.ExecuteSuccessDelegate(response);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        public static async void InternationalCreditTransfer(string userMsisdn, string phoneNumber,
                                                             string amount, string otp, string shortMessage, 
                                                             RequestHandler<InternationalCreditTransferResponse> requestHandler)
        {
            try
            {
                // This constructor takes the destination phoneNumber before the sender's
                // userMsisdn.
                var model = new InternationalCreditTransferRequest(phoneNumber, userMsisdn, amount, otp, shortMessage);
                var response = await new ServiceBroker().PerformInternationalCreditTransfer(model);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        public static async void GetInternationalCreditTransferProducts(string destinationMsisdn, RequestHandler<InternationalCreditDestinationResponse> requestHandler)
        {
            try
            {
                // Only the destination number is sent, wrapped in a BaseModel.
                var model = new BaseModel(destinationMsisdn);
                var result = await new ServiceBroker().GetInternationalCreditTransferProducts(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        public static async void GetLocalCreditLimit(string msisdn, RequestHandler<LocalCreditLimitResponse> requestHandler)
        {
            try
            {
                var model = new BaseModel(msisdn);
                var result = await new ServiceBroker().GetLocalCreditLimit(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        /// <summary>
        /// The handler receives every reservation that has not yet expired, followed by at most
        /// three expired ones.
        /// </summary>
        public static async void GetNumberReservationHistory(long userId, RequestHandler<List<NumberReservationHistory>> requestHandler)
        {
            try
            {
                var model = new NumberReservationHistoryRequest(userId);

                var result = await new ServiceBroker().GetNumberReservationHistory(model);

                // Sorts newest expiry first. This order decides which expired entries survive the
                // Take(3) below.
                result = result.OrderByDescending(number => number.expiryDate).ToList();


                var historyList = new List<NumberReservationHistory>();

                // Keeps each entry whose expiry, rounded to whole days from now, is not in the
                // past. An entry that expired 0.4 days ago gives -0.4, which rounds to 0 and still
                // counts as current here.
                historyList.AddRange(result.Where(number => Math.Round((DateUtils.GetDateTime(number.expiryDate) - DateTime.Now).TotalDays) >= 0).ToList());
                // Appends at most three expired entries, the most recently expired ones because of
                // the descending sort. Example: expiries of +5, -1, -2, -3 and -4 days give [+5,
                // -1, -2, -3], and -4 is dropped.
                historyList.AddRange(result.Where(number => Math.Round((DateUtils.GetDateTime(number.expiryDate) - DateTime.Now).TotalDays) < 0).Take(3).ToList());

                requestHandler.ExecuteSuccessDelegate(historyList);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        public static async void GetVanityTypes(RequestHandler<List<VanityNumberType>> requestHandler)
        {
            try
            {
                // Sends a bare object as the request and maps each returned item into the BL
                // VanityNumberType chosen by the alias at the top of the file, copying id, other,
                // text and textAr.
                var vanityTypes = (await new ServiceBroker().GetVanityTypes(new object()))
                    .Select(arg => new VanityNumberType(arg.id, arg.other, arg.text, arg.textAr)).ToList();

                requestHandler.ExecuteSuccessDelegate(vanityTypes);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        /// <summary>
        /// The caller builds the availability request, and it is forwarded unchanged.
        /// </summary>
        public static async void CheckReservedNumberAvailability(ReservedNumberAvailabilityRequest model, RequestHandler<List<ReservedNumberAvailability>> requestHandler)
        {
            try
            {
                var result = await new ServiceBroker().CheckReservedNumberAvailability(model);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
        public static async void ReserveNumber(long userId, string number, bool isFixed, int idType, RequestHandler<bool> requestHandler)
        {
            try
            {
                var isNumberAvailableModel = new IsNumberAvailableRequest(number, isFixed);

                var isNumberAvailable = await new ServiceBroker().IsNumberAvailable(isNumberAvailableModel);

                // An unavailable number is reported as false through the success delegate, not the
                // error delegate, and the reservation call is skipped.
                if (!isNumberAvailable)
                {
                    requestHandler.ExecuteSuccessDelegate(isNumberAvailable);
                    return;
                }

                var reserveNumberModel = new ReserveNumberRequest(userId, number, isFixed, idType);

                // The handler receives the broker's answer to the reservation itself, which is
                // separate from the availability check above.
                var isReserved = await new ServiceBroker().ReserveNumber(reserveNumberModel);

                requestHandler.ExecuteSuccessDelegate(isReserved);
                
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void CheckQualificationForCreditLending(string msisdn, string service, RequestHandler<List<CheckQualificationForCreditLendingResponse>> requestHandler)
        {
            try
            {
                // LendingDenominationRequest takes service first and msisdn second. The msisdn is
                // also passed to the broker separately.
                var model = new LendingDenominationRequest(service, msisdn);
                
                var result = await new ServiceBroker().PerformCheckQualificationForCreditLending(msisdn,model);
                requestHandler.ExecuteSuccessDelegate(result);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        public static async void CreditLending(string msisdn, CreditLendingRequest model, RequestHandler<bool> requestHandler)
        {
            try
            {
                // The caller builds the CreditLendingRequest, and it goes to the broker with
                // msisdn unchanged.
                var result = await new ServiceBroker().PerformCreditLending(msisdn, model);
                requestHandler.ExecuteSuccessDelegate(result);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
    }
}
