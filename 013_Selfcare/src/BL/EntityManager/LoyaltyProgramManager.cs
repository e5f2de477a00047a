/*
 * Static entry points for the loyalty feature. Each public method builds or forwards a request,
 * awaits a call on a new LoyaltyProgramBroker (or a UserBroker, for OTP generation), then passes
 * the result to a RequestHandler's success delegate or a caught RequestError to its error
 * delegate. Most methods are async void, so callers learn the outcome only through those
 * callbacks; UseOfferWithOtp instead returns a Matrixx20Response holding either outcome. The
 * offer-use methods read the MSISDN from UserManager's active user, so a user with a selected
 * number must exist first. GetCymevikRedemptionsScreenData runs two broker requests at once on a
 * background task, both writing into one shared CymevikRedemptionsData.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.BL.Models;
using Selfcare.BL.Models.Utils;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.PCL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using System.Linq;
using RedeemPoints = Selfcare.BL.Models.RedeemPoints;
using LoyaltyVoucherHistoryGetMessage = Selfcare.DAL.Models.LoyaltyVoucherHistoryGetMessage;

namespace Selfcare.BL.EntityManager
{
    /// <summary>
    /// Has no fields: every method creates its own broker, and the only shared state read here is
    /// the UserManager singleton used by the offer methods.
    /// </summary>
    public class LoyaltyProgramManager
    {
        /// <summary>
        /// The query dictionary goes to the broker untouched, and the categories come back already
        /// in the type the handler expects.
        /// </summary>
        public static async void GetLoyaltyCategories(Dictionary<string, string> queryParams,
        RequestHandler<List<LoyaltyCategory>> requestHandler)
        {
            try
            {
                List<LoyaltyCategory> categories = await new LoyaltyProgramBroker().GetLoyaltyCategories(queryParams);
                requestHandler.ExecuteSuccessDelegate(categories);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Only the "offer" key is copied from the dictionary into a typed LoyaltyCompaniesRequest;
        /// any other keys are ignored. The broker returns DAL company models, and each one is
        /// wrapped in the BL LoyaltyCompany before delivery.
        /// </summary>
        public static async void GetLoyaltyCompanies(Dictionary<string, string> queryParams,
            RequestHandler<List<Models.LoyaltyCompany>> requestHandler)
        {
            try
            {
                LoyaltyCompaniesRequest queryParamsPayload = new LoyaltyCompaniesRequest();

                // The ContainsKey guard leaves offer unset when the key is absent, instead of
                // letting the indexer throw KeyNotFoundException.
                if (queryParams.ContainsKey("offer"))
                    queryParamsPayload.offer = queryParams["offer"];

                // Each DAL.Models.LoyaltyCompany is mapped through the BL constructor, and ToList
                // materialises the result so the handler gets a concrete list. For example, three
                // DAL companies become a list of three BL companies in the same order.
                List<Models.LoyaltyCompany> listOfCompanies = (await new LoyaltyProgramBroker().GetLoyaltyCompanies(queryParamsPayload))
                                                       .Select<DAL.Models.LoyaltyCompany, Models.LoyaltyCompany>((company) => new Models.LoyaltyCompany(company))
                                                       .ToList();

                requestHandler.ExecuteSuccessDelegate(listOfCompanies);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Filters by offer the same way as GetLoyaltyCompanies and adds the company id. The single
        /// DAL company returned is wrapped in the BL model.
        /// </summary>
        public static async void GetCompanyById(int companyId, Dictionary<string, string> queryParams,
            RequestHandler<Models.LoyaltyCompany> requestHandler)
        {
            try
            {
                LoyaltyCompaniesRequest queryParamsPayload = new LoyaltyCompaniesRequest();

                if (queryParams.ContainsKey("offer"))
                    queryParamsPayload.offer = queryParams["offer"];

                // The id travels as its decimal string, so companyId 42 is sent as "42".
                queryParamsPayload.id = companyId.ToString();

                Models.LoyaltyCompany company = new Models.LoyaltyCompany(await new LoyaltyProgramBroker().GetLoyaltyCompanyById(queryParamsPayload));

                requestHandler.ExecuteSuccessDelegate(company);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Unlike GetLoyaltyCompanies, the whole dictionary is forwarded, and no mapping step
        /// follows the broker call.
        /// </summary>
        public static async void GetLoyaltyOffers(Dictionary<string, string> queryParams,
            RequestHandler<List<LoyaltyOffer>> requestHandler)
        {
            try
            {
                List<LoyaltyOffer> listOfOffers = await new LoyaltyProgramBroker().GetLoyaltyOffers(queryParams);
                requestHandler.ExecuteSuccessDelegate(listOfOffers);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// The caller builds the LoyaltyCompaniesRequest, so which offer is fetched depends
        /// entirely on the fields it has set.
        /// </summary>
        public static async void GetOfferById(LoyaltyCompaniesRequest queryParams,
            RequestHandler<LoyaltyOffer> requestHandler)
        {
            try
            {
                LoyaltyOffer offer = await new LoyaltyProgramBroker().GetLoyaltyOfferById(queryParams);
                requestHandler.ExecuteSuccessDelegate(offer);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Uses an offer by sending the card number as a single ScParameter, together with the
        /// active user's selected MSISDN and the offer id.
        /// </summary>
        public static async void UseLandmarkOffer(int offerId, string cardNumber,
            RequestHandler<UseOfferResponse> requestHandler)
        {
            try
            {
                List<ScParameter> OfferParams = new List<ScParameter>();
                // The parameter is named "Card Number". UseOfferWithOtp, UseQatarAirwaisOffer and
                // UseOmanAirOffer send their number under the same name.
                OfferParams.Add(new ScParameter("Card Number", cardNumber));

                // The subscriber is read from the active user when this line runs, not passed in.
                // If the selected number changes before this point, the offer goes to the new
                // number.
                UseOfferRequest requestPayload = new UseOfferRequest(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                                                                     offerId, OfferParams);

                UseOfferResponse offer = await new LoyaltyProgramBroker().UseOffer(requestPayload);

                requestHandler.ExecuteSuccessDelegate(offer);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Sends the active user's MSISDN and the card number for validation, and returns a
        /// GenerateOtpResponse, the same response type GenerateOtp delivers.
        /// </summary>
        public static async void ValidateCard(string cardNumber,
            RequestHandler<GenerateOtpResponse> requestHandler)
        {
            try
            {
                ValidateCardRequest requestPayload = new ValidateCardRequest(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, cardNumber);

                GenerateOtpResponse response = await new LoyaltyProgramBroker().ValidateCard(requestPayload);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Returns its outcome rather than calling a handler. The wrapper is filled by SetSuccess
        /// with the broker's response, or by SetError with a caught RequestError, so callers await
        /// this method and inspect the result.
        /// </summary>
        public static async Task<Matrixx20Response<UseOfferResponse>> UseOfferWithOtp(int offerId, string cardNumber, string otp)
        {
            // Created before the try block, so both the success branch and the error branch return
            // the same wrapper object.
            Matrixx20Response<UseOfferResponse> ooResponse = new Matrixx20Response<UseOfferResponse>();

            try
            {
                List<ScParameter> OfferParams = new List<ScParameter>();
                OfferParams.Add(new ScParameter("Card Number", cardNumber));

                // Same payload as UseLandmarkOffer, with the otp string placed between the offer
                // id and the parameter list.
                UseOfferWithOtpRequest requestPayload = new UseOfferWithOtpRequest(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, offerId,
                                                                                   otp, OfferParams);

                UseOfferResponse offer = await new LoyaltyProgramBroker().UseOfferWithOtp(requestPayload);

                return ooResponse.SetSuccess(offer);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        /// <summary>
        /// Builds the same UseOfferRequest as UseLandmarkOffer, sending clubNumber as the "Card
        /// Number" parameter for the active user's MSISDN.
        /// </summary>
        public static async void UseQatarAirwaisOffer(int offerId, string clubNumber, string selectedKey,
            RequestHandler<UseOfferResponse> requestHandler)
        {
            try
            {
                List<ScParameter> OfferParams = new List<ScParameter>();
                OfferParams.Add(new ScParameter("Card Number", clubNumber));

                UseOfferRequest requestPayload = new UseOfferRequest(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                                                                     offerId, OfferParams);

                UseOfferResponse offer = await new LoyaltyProgramBroker().UseOffer(requestPayload);

                requestHandler.ExecuteSuccessDelegate(offer);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Sends the same request shape as UseQatarAirwaisOffer: clubNumber under "Card Number",
        /// plus the offer id and the active MSISDN.
        /// </summary>
        public static async void UseOmanAirOffer(int offerId, string clubNumber, string selectedKey,
            RequestHandler<UseOfferResponse> requestHandler)
        {
            try
            {
                List<ScParameter> OfferParams = new List<ScParameter>();
                OfferParams.Add(new ScParameter("Card Number", clubNumber));

                UseOfferRequest requestPayload = new UseOfferRequest(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                                                                     offerId, OfferParams);

                UseOfferResponse offer = await new LoyaltyProgramBroker().UseOffer(requestPayload);

                requestHandler.ExecuteSuccessDelegate(offer);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Fetches the voucher history messages and sorts them by expiration time, latest first,
        /// before delivery.
        /// </summary>
        public static async void GetLoyaltyVoucherHistoryMessages(LoyaltyHistoryRequest requestPayload,
            RequestHandler<List<LoyaltyVoucherHistoryGetMessage>> requestHandler)
        {
            try
            {
                List<LoyaltyVoucherHistoryGetMessage> statuses = await new LoyaltyProgramBroker().PerformGetLoyaltyVoucherHistoryMessages(requestPayload);

                // Because of this null check, a null result from the broker reaches the success
                // delegate as null, instead of making OrderByDescending throw.
                if (statuses != null)
                {
                    // OrderByDescending is a stable sort, so messages with equal expirationTime
                    // keep the broker's order. For example, expirations 5, 9, 7 are delivered as
                    // 9, 7, 5.
                    statuses = statuses.OrderByDescending(arg => (arg.expirationTime)).ToList();
                }

                requestHandler.ExecuteSuccessDelegate(statuses);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Single-message counterpart of the list call. The request is passed straight through, and
        /// the message is delivered without sorting or mapping.
        /// </summary>
        public static async void LoyaltyVoucherHistoryGetMessage(LoyaltyHistoryRequest queryParams,
            RequestHandler<LoyaltyVoucherHistoryGetMessage> requestHandler)
        {
            try
            {
                LoyaltyVoucherHistoryGetMessage status = await new LoyaltyProgramBroker().PerformLoyaltyVoucherHistoryGetMessage(queryParams);
                requestHandler.ExecuteSuccessDelegate(status);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Builds a fresh LoyaltyHistoryRequest with only accountId set and delivers the unread
        /// count the broker returns.
        /// </summary>
        public static async void LoyaltyVoucherHistoryGetUnreadMessageCount(int userAccountId,
            RequestHandler<int> requestHandler)
        {
            try
            {
                LoyaltyHistoryRequest queryParams = new LoyaltyHistoryRequest();
                // The account id becomes its decimal string, so 1001 is sent as "1001".
                queryParams.accountId = userAccountId.ToString();
                int count = await new LoyaltyProgramBroker().PerformGetLoyaltyVoucherHistoryUnreadMessagesCount(queryParams);
                requestHandler.ExecuteSuccessDelegate(count);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Forwards the action request and delivers the broker's integer result unchanged; what
        /// that number means is defined by the broker.
        /// </summary>
        public static async void LoyaltyVoucherHistoryExecuteAction(LoyaltyVoucherHistoryActionRequest requestModel,
            RequestHandler<int> requestHandler)
        {
            try
            {
                int result = await new LoyaltyProgramBroker().PerformLoyaltyVoucherHistoryExecuteAction(requestModel);
                requestHandler.ExecuteSuccessDelegate(result);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Pass-through: the model goes to the broker, and its string result is handed on as
        /// returned.
        /// </summary>
        public static async void TransferPoints(TransferPoints transferPointsModel, RequestHandler<string> requestHandler)
        {
            try
            {
                string transferPointsResult = await new LoyaltyProgramBroker().PerformTransferPoints(transferPointsModel);

                requestHandler.ExecuteSuccessDelegate(transferPointsResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// The parameter type resolves to Selfcare.BL.Models.RedeemPoints through the using alias
        /// at the top of the file, which is why it can share its spelling with this method's name.
        /// </summary>
        public static async void RedeemPoints(RedeemPoints redeemPointsModel, RequestHandler<string> requestHandler)
        {
            try
            {
                string redeemPointsResult = await new LoyaltyProgramBroker().PerformRedeemPoints(redeemPointsModel);

                requestHandler.ExecuteSuccessDelegate(redeemPointsResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Pass-through: the caller's model goes to the broker, and the list of options is
        /// delivered unchanged.
        /// </summary>
        public static async void GetRedemptionOptions(GetRedemptionOptions getRedemptionOptionsModel,
            RequestHandler<List<GetRedemptionOptionsResponse>> requestHandler)
        {
            try
            {
                List<GetRedemptionOptionsResponse> getRedemptionOptionsResult = await new LoyaltyProgramBroker().PerformGetRedemptionOptions(getRedemptionOptionsModel);

                requestHandler.ExecuteSuccessDelegate(getRedemptionOptionsResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Makes the same broker call as getElitePointsRequest, but with a caller-built model, and
        /// reports through the handler instead of writing into shared data.
        /// </summary>
        public static async void GetElitePointsBalance(GetElitePointsBalance getElitePointsBalanceModel,
            RequestHandler<GetElitePointsBalanceResponse> requestHandler)
        {
            try
            {
                GetElitePointsBalanceResponse getElitePointsBalanceResult = await new LoyaltyProgramBroker().GetElitePointsBalance(getElitePointsBalanceModel);

                requestHandler.ExecuteSuccessDelegate(getElitePointsBalanceResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Pass-through: the store list comes back from the broker and is delivered as is.
        /// </summary>
        public static async void GetRedemptionServiceStores(GetRedemptionServiceStores redemptionServiceStoresModel,
            RequestHandler<List<GetRedemptionServiceStoresResponse>> requestHandler)
        {
            try
            {
                List<GetRedemptionServiceStoresResponse> getRedemptionServiceStoresResult = await new LoyaltyProgramBroker().PerformGetRedemptionServiceStores(redemptionServiceStoresModel);

                requestHandler.ExecuteSuccessDelegate(getRedemptionServiceStoresResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Only msisdn and rechargeSegmentType are copied from the input model into a
        /// MoreRechargeOptionsRequest before the broker call.
        /// </summary>
        public static async void GetPrepaidPaymentOptions(GetPrepaidPaymentOptions getPrepaidPaymentOptionsModel,
            RequestHandler<List<GetMoreRechargeOptionsResponse>> requestHandler)
        {
            try
            {
                MoreRechargeOptionsRequest getPrepaidPaymentOptions = new MoreRechargeOptionsRequest(getPrepaidPaymentOptionsModel.msisdn,
                                                                                                     getPrepaidPaymentOptionsModel.rechargeSegmentType);

                List<GetMoreRechargeOptionsResponse> GetPrepaidPaymentOptionsResult = await new LoyaltyProgramBroker().PerformGetPrepaidPaymentOptions(getPrepaidPaymentOptions);

                requestHandler.ExecuteSuccessDelegate(GetPrepaidPaymentOptionsResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Returns as soon as the background task is queued. All waiting and every handler callback
        /// happen inside Task.Factory.StartNew, on that task's thread, not on the caller's.
        /// </summary>
        public static void GetCymevikRedemptionsScreenData(RequestHandler<CymevikRedemptionsData> requestHandler,
            int userId, string userMsisdn)
        {

            // One data object is shared by both helpers, and each helper assigns its own
            // properties. Whatever the successful calls stored is what the success delegate
            // receives.
            CymevikRedemptionsData data = new CymevikRedemptionsData();

            Task.Factory.StartNew(() =>
            {
                // Counts failed tasks; in the finally block this count is compared with
                // tasks.Count to choose the final callback. It is only incremented inside Handle,
                // which runs on this thread after WaitAll returns.
                int exceptionsThrown = 0;
                List<Task> tasks = new List<Task>();

                // Both helpers are started before any waiting, so the two broker calls overlap
                // instead of running one after the other.
                Task rewardsCurrentBalanceRequest = getElitePointsRequest(userId, data);
                tasks.Add(rewardsCurrentBalanceRequest);

                Task redemptionOptionRequest = getRedemptionsOptionsRequest(userId, userMsisdn, data);
                tasks.Add(redemptionOptionRequest);

                try
                {
                    // Blocks this background thread until both tasks finish. If either task
                    // faulted, WaitAll throws one AggregateException that holds every failure.
                    Task.WaitAll(tasks.ToArray());
                }
                catch (AggregateException e)
                {
                   // Handle runs the lambda once for each inner exception. Since the lambda
                   // returns true every time, the AggregateException counts as fully handled and
                   // is not rethrown. Each failure is sent to the error delegate as a
                   // GeneralPurposeException RequestError carrying the original message, so two
                   // failures mean two error callbacks here.
                   e.Handle(arg =>
                    {
                        string ExceptionMessage = "";

                        if (arg is RequestError)
                            ExceptionMessage = (arg as RequestError).Message;
                        else
                            ExceptionMessage = arg.Message;

                        exceptionsThrown++;

                        RequestError error = new RequestError(BrokerEntity.User,
                                                              CustomRequestError.GeneralPurposeException,
                                                              ExceptionMessage);
                        requestHandler.ExecuteErrorDelegate(error);

                        return true;
                    });
                }
                finally
                {
                    // Example: if one of the two tasks fails, exceptionsThrown is 1, which is not
                    // 2, so the partly filled data goes to the success delegate after that
                    // failure's error callback. If both fail, the count equals 2 and one more
                    // generic error is sent instead. If neither fails, only the success delegate
                    // runs.
                    if (tasks.Count != exceptionsThrown)
                    {
                        requestHandler.ExecuteSuccessDelegate(data);
                    }
                    else
                    {
                        RequestError error = new RequestError(BrokerEntity.User,
                                                              CustomRequestError.GeneralPurposeException,
                                                              "...");

                        requestHandler.ExecuteErrorDelegate(error);
                    }
                }
            });
        }

        /// <summary>
        /// Fetches the elite points balance for userId and stores it on the shared data object. An
        /// exception from the broker faults the returned task, which is how
        /// GetCymevikRedemptionsScreenData detects the failure.
        /// </summary>
        private static async Task getElitePointsRequest(int userId, CymevikRedemptionsData cymevikRedemptionsData)
        {
            GetElitePointsBalance requestPayload = new GetElitePointsBalance(userId);

            GetElitePointsBalanceResponse getElitePointsBalance = await new LoyaltyProgramBroker().GetElitePointsBalance(requestPayload);

            cymevikRedemptionsData.CurrentPointsListHasFailed = false;
            // This is assigned only after the await returns. A failing broker call leaves
            // CurrentPointsList at whatever CymevikRedemptionsData was constructed with.
            cymevikRedemptionsData.CurrentPointsList = getElitePointsBalance;
        }

        /// <summary>
        /// Fetches the redemption options for userId and userMsisdn and stores the list on
        /// RedemptionOptions. A broker exception faults the returned task, just as in
        /// getElitePointsRequest.
        /// </summary>
        private static async Task getRedemptionsOptionsRequest(int userId, string userMsisdn, CymevikRedemptionsData cymevikRedemptionsData)
        {
            GetRedemptionOptions requestPayload = new GetRedemptionOptions(userId, userMsisdn);

            List<GetRedemptionOptionsResponse> getRedemptionOptions = await new LoyaltyProgramBroker().PerformGetRedemptionOptions(requestPayload);

            cymevikRedemptionsData.CurrentPointsListHasFailed = false;
            cymevikRedemptionsData.RedemptionOptions = getRedemptionOptions;
        }

        /// <summary>
        /// Pass-through for promotions. Note that here the handler is the first parameter and the
        /// request the second.
        /// </summary>
        public static async void GetPromotions(RequestHandler<List<Promotion>> requestHandler,
            LoyaltyCompaniesRequest promotionsRequ)
        {
            try
            {
                List<Promotion> promotions = await new LoyaltyProgramBroker().GetPromotions(promotionsRequ);
                requestHandler.ExecuteSuccessDelegate(promotions);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Same shape as GetPromotions, but calls the broker's GetTopPromotions with the caller's
        /// request.
        /// </summary>
        public static async void GetTopPromotions(RequestHandler<List<Promotion>> requestHandler,
            LoyaltyCompaniesRequest topPromotionsRequest)
        {
            try
            {
                List<Promotion> topPromotions = await new LoyaltyProgramBroker().GetTopPromotions(topPromotionsRequest);
                requestHandler.ExecuteSuccessDelegate(topPromotions);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Pass-through: the subscription model goes to the broker, and its response is delivered
        /// unchanged.
        /// </summary>
        public static async void SubscribeLoyaltyProgram(SubscribeLoyaltyProgram subscribeLoyaltyProgramModel,
            RequestHandler<SubscribeLoyaltyProgramResponse> requestHandler)
        {
            try
            {
                SubscribeLoyaltyProgramResponse subscribeLoyaltyProgramResult = await new LoyaltyProgramBroker().SubscribeLoyaltyProgram(subscribeLoyaltyProgramModel);
                requestHandler.ExecuteSuccessDelegate(subscribeLoyaltyProgramResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// Pass-through: delivers the EliteSubscriptionStatus returned for the caller's details
        /// model.
        /// </summary>
        public static async void GetEliteStatusSubscriptionDetails(GetEliteStatusSubscriptionDetails eliteSubscriptionDetailsModel,
           RequestHandler<EliteSubscriptionStatus> requestHandler)
        {
            try
            {
                EliteSubscriptionStatus getEliteSubscriptionStatusResult = await new LoyaltyProgramBroker().GetEliteSubscriptionStatus(eliteSubscriptionDetailsModel);
                requestHandler.ExecuteSuccessDelegate(getEliteSubscriptionStatusResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// The only method that uses UserBroker. It passes a fixed false second argument, whose
        /// meaning is defined inside PerformGenerateOtp.
        /// </summary>
        public static async void GenerateOtp(GenerateOtpRequest generateOtpRequestModel,
          RequestHandler<GenerateOtpResponse> requestHandler)
        {
            try
            {
                GenerateOtpResponse generateOtpResult = await new UserBroker().PerformGenerateOtp(generateOtpRequestModel, false);
                requestHandler.ExecuteSuccessDelegate(generateOtpResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// The broker's verdict arrives through the success delegate, so an invalid OTP shows up as
        /// false there, not as an error callback.
        /// </summary>
        public static async void ValidateOtp(IsValidOtpRequest isValidOtpRequestModel,
          RequestHandler<bool> requestHandler)
        {
            try
            {
                bool isValidOtpResult = await new LoyaltyProgramBroker().PerformIsValidOtp(isValidOtpRequestModel);
                requestHandler.ExecuteSuccessDelegate(isValidOtpResult);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// A subscription result of false is delivered through the success delegate; only a
        /// RequestError reaches the error delegate.
        /// </summary>
        public static async void CheckLoyaltyProgramSubscription(CheckLoyaltyProgramSubscription checkLoyaltyProgramSubscriptionModel,
          RequestHandler<bool> requestHandler)
        {
            try
            {
                bool checkLoyaltyStatusResult = await new LoyaltyProgramBroker().IsSubscribedToLoyaltyProgram(checkLoyaltyProgramSubscriptionModel);
                requestHandler.ExecuteSuccessDelegate(checkLoyaltyStatusResult);

            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }

        /// <summary>
        /// General form of the offer calls: the caller supplies the full UseOfferRequest, including
        /// the MSISDN and parameters, and nothing is read from UserManager.
        /// </summary>
        public static async void UseOffer(UseOfferRequest requestModel,
           RequestHandler<UseOfferResponse> requestHandler)
        {
            try
            {
                UseOfferResponse offer = await new LoyaltyProgramBroker().UseOffer(requestModel);

                requestHandler.ExecuteSuccessDelegate(offer);
            }
            catch (RequestError error)
            {
                requestHandler.ExecuteErrorDelegate(error);
            }
        }
    }
}
