/*
 * Sends the app's help-and-support calls to the backend: PUK enquiries, lost-SIM reports, messages
 * and subjects, quick dials, FAQs, branch appointments, ticket and fibre-order tracking,
 * peer-to-peer gift bundles and digital activation. Each method builds a relative path and passes
 * it, with its request model, to the inherited PostWithJSON or PostListFromJSON helper, then
 * returns what that helper returns. The class keeps no state of its own. The only outside state it
 * reads is the active user's selected number, when choosing the PUK path. No method depends on
 * another, so the calls can be made in any order.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.BL.Models;
using Selfcare.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.BMCTickets;
using Selfcare.PCL.Legacy.DAL.Models.CXResponseModels;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.BL.Models.CXRequestModels;
using Selfcare.Matrixx.DAL;
using MessageSubject = Selfcare.DAL.Models.MessageSubject;
using GetQuickDials = Selfcare.DAL.Models.GetQuickDials;
using Branch = Selfcare.DAL.Models.Branch;
using Selfcare.Lorredor.DAL;

namespace Selfcare.PCL.DAL.Brokerage
{
    /// <summary>
    /// Gets its transport, base URL and entity routing from BaseEntityBroker, and supplies only the
    /// paths and the request and response types for each call.
    /// </summary>
    class HelpAndSupportBroker : BaseEntityBroker
    {
        /// <summary>
        /// This is an expression-bodied property, so GetHttpsBaseURL runs on every read rather than
        /// once.
        /// </summary>
        protected override string BaseURL => GetHttpsBaseURL();

        /// <summary>
        /// Tags this broker as the HelpAndSupport entity for the base class.
        /// </summary>
        protected override BrokerEntity BrokerEntity => BrokerEntity.HelpAndSupport;

        /// <summary>
        /// Empty, so every path below is sent exactly as written, and the methods near the end that
        /// skip this prefix reach the same URL as those that add it.
        /// </summary>
        protected override string EntityRelativeUrl => "";

        public async Task<EnquirePUKResponse> PerformEnquirePUK(EnquirePUK model)
        {
            // Users whose selected number has isECUser set go to the digital support path, and
            // others go to the hs path. Both post the same EnquirePUK body and expect an
            // EnquirePUKResponse. The line dereferences ActiveUser and its selected number, so
            // both must be set before the call.
            string methodUrl = UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser ? EntityRelativeUrl + "digital/support/enquirePUK" : EntityRelativeUrl + "hs/enquirePUK";
            return await PostWithJSON<EnquirePUK, EnquirePUKResponse>(methodUrl, model);
        }
        public async Task<bool> PerformReportSimLost(ReportSimLost model)
        {
            string methodUrl = EntityRelativeUrl + "hs/reportLostSIM";
            // The response body is read directly as a bool success flag.
            return await PostWithJSON<ReportSimLost, bool>(methodUrl, model);
        }
        public async Task<bool> PerformInsertNewMessage(SendMessageRequest model)
        {
            string methodUrl = EntityRelativeUrl + "hs/sendNewMessage";
            return await PostWithJSON<SendMessageRequest, bool>(methodUrl, model);
        }

        public async Task<List<MessageSubject>> PerformGetAllCommentSubjects(GetAvailableSubjectsForCommentsRequest model)
        {
            string methodUrl = EntityRelativeUrl + "hs/getAvailableSubjects";
            // PostListFromJSON returns a list of items instead of one object. Every list call in
            // this class passes false as the last argument, except the gift-bundle list.
            return await PostListFromJSON<GetAvailableSubjectsForCommentsRequest, MessageSubject>(methodUrl, model, false);
        }
        public async Task<List<GetQuickDials>> PerformGetQuickDials()
        {
            var methodUrl = EntityRelativeUrl + "quickdials";
            // There is no request model, so null is posted with BaseModel as the nominal body
            // type. GetFAQItems and PerformGetBranches use the same pattern.
            return await PostListFromJSON<BaseModel , GetQuickDials>(methodUrl, null, false);
        }
        public async Task<List<GetAvailableServicesInfoResponse>> PerformGetAvailableServicesInfo(GetAvailableServiceInfoRequest model)
        {
            string methodUrl = EntityRelativeUrl + "services/appointment/branch/availableservicesinfo";
            return await PostListFromJSON<GetAvailableServiceInfoRequest, GetAvailableServicesInfoResponse>(methodUrl, model, false);
        }
        public async Task<List<FAQItem>> GetFAQItems()
        {
            string methodUrl = EntityRelativeUrl + "faqs";
            return await PostListFromJSON<BaseModel, FAQItem>(methodUrl, null, false);
        }

        public async Task<List<GetReservationHistoryResponse>> PerformGetReservationHistory(GetReservationHistory model)
        {
            string methodUrl = EntityRelativeUrl + "services/book/getReservationHistory";
            return await PostListFromJSON<GetReservationHistory, GetReservationHistoryResponse>(methodUrl, model, false);
        }

        public async Task<List<string>> PerformGetAvailableDaysToTakeAppointment(BaseBranchRequest model)
        {
            string methodUrl = EntityRelativeUrl + "services/appointment/branch/service/availabledays";
            // Available days come back as plain strings in whatever format the backend sends, and
            // PerformGetAvailableTimesToTakeAppointment likewise returns strings.
            return await PostListFromJSON<BaseBranchRequest, string>(methodUrl, model, false);
        }
        public async Task<List<Branch>> PerformGetBranches()
        {
            string methodUrl = EntityRelativeUrl + "services/appointment/branches";
            return await PostListFromJSON<BaseModel, Branch>(methodUrl, null, false);
        }
        public async Task<List<Branch>> PerformGetNearestBranches(NearestBranchRequest model)
        {
            string methodUrl = EntityRelativeUrl + "services/appointment/branches/nearest";
            return await PostListFromJSON<NearestBranchRequest, Branch>(methodUrl, model, false);
        }

        public async Task<List<string>> PerformGetAvailableTimesToTakeAppointment(AppointmentAvailableTimeRequest model)
        {
            string methodUrl = EntityRelativeUrl + "services/appointment/branch/service/availabletimes";
            return await PostListFromJSON<AppointmentAvailableTimeRequest, string>(methodUrl, model, false);
        }

        public async Task<TakeAppointmentResponse> PerformTakeAppointment(TakeAppointmentRequest model)
        {
            string methodUrl = EntityRelativeUrl + "services/appointment/take";
            return await PostWithJSON<TakeAppointmentRequest, TakeAppointmentResponse>(methodUrl, model);
        }


        public async Task<List<GetAllCustomerAppointmentsResponse>> PerformGetAllCustomerAppointments(CustomerAppointmentInfo model)
        {
            string methodUrl = EntityRelativeUrl + "services/appointment/branch";
            // Shares the appointment/branch prefix with the availability calls, but posts customer
            // details to the bare branch path.
            return await PostListFromJSON<CustomerAppointmentInfo, GetAllCustomerAppointmentsResponse>(methodUrl, model, false);
        }

        #region CX_ManageTickets
        public async Task<List<RetrieveTicketHistoryResponseModel>> RetrieveTicketHistory(GetBundleQuotaPlans model, BaseModel requestModel)
        {
            string methodUrl = EntityRelativeUrl + "managetickets/retrieveTicketHistoryByMsisdn";
            // Passes List<RetrieveTicketHistoryResponseModel> as the response type of
            // PostWithJSON, unlike the appointment calls, which use PostListFromJSON.
            return await PostWithJSON<GetBundleQuotaPlans, List<RetrieveTicketHistoryResponseModel>>(methodUrl, model);
        }

        public async Task<TrackTicketResponseModel> TrackTicket(GetBundleQuotaPlans model, string ticketNumber)
        {
            // The ticket number is concatenated into the path as given, with no encoding: ticket
            // 12345 gives managetickets/trackTicket/12345.
            string methodUrl = EntityRelativeUrl + "managetickets/trackTicket/" + ticketNumber;
            return await PostWithJSON<GetBundleQuotaPlans, TrackTicketResponseModel>(methodUrl, model);
        }

        public async Task<string> UpdateTicket(UpdateTicketRequestModel model)
        {
            string methodUrl = EntityRelativeUrl + "managetickets/updateTicket";
            return await PostWithJSON<UpdateTicketRequestModel, string>(methodUrl, model);
        }

        public async Task<List<ViewFTTHHistoryResponseModel>> ViewFTTHHistory(GetBundleQuotaPlans model, string civilId)
        {
            // The civil ID becomes the last path segment, in the same way as the ticket number in
            // TrackTicket.
            string methodUrl = EntityRelativeUrl + "managetickets/viewFtthHistory/" + civilId;
            return await PostWithJSON<GetBundleQuotaPlans, List<ViewFTTHHistoryResponseModel>>(methodUrl, model);
        }

        public async Task<TrackFTTHRequestResponseModel> TrackFTTHRequest(GetBundleQuotaPlans model, string workOrderId)
        {
            string methodUrl;
            // The first two characters, upper-cased, choose the endpoint. "wo1001" gives "WO" and
            // goes to trackFtthRequest, while "LD1001" goes to trackLeadRequest. workOrderId must
            // be non-null and at least two characters long, or Substring throws before any request
            // is sent.
            if (workOrderId.Substring(0, 2).ToUpper() == "WO")
            {
                methodUrl = EntityRelativeUrl + "managetickets/trackFtthRequest/" + workOrderId;
            }
            else
            {
                methodUrl = EntityRelativeUrl + "managetickets/trackLeadRequest/" + workOrderId;
            }
            return await PostWithJSON<GetBundleQuotaPlans, TrackFTTHRequestResponseModel>(methodUrl, model);
        }
        
        /// <summary>
        /// Returns the same TrackFTTHRequestResponseModel as fibre tracking, so SIM orders and
        /// fibre requests share one response shape.
        /// </summary>
        public async Task<TrackFTTHRequestResponseModel> DigitalSIMTrackOrderDetails(RetrieveCartRequest model)
        {
            string methodUrl = EntityRelativeUrl + "digital/order/trackSim";
            return await PostWithJSON<RetrieveCartRequest, TrackFTTHRequestResponseModel>(methodUrl, model);
        }
        /// <summary>
        /// Differs from DigitalSIMTrackOrderDetails only in its path; the request and response
        /// types are the same.
        /// </summary>
        public async Task<TrackFTTHRequestResponseModel> DigitalTrackOrderDetails(RetrieveCartRequest model)
        {
            string methodUrl = EntityRelativeUrl + "digital/order/retrieveOrderDetails";
            return await PostWithJSON<RetrieveCartRequest, TrackFTTHRequestResponseModel>(methodUrl, model);
        }

        public async Task<List<GetQuestionDetailsResponseModel>> GetQuestionDetails(GetQuestionDetailsRequestModel model)
        {
            string methodUrl = EntityRelativeUrl + "managetickets/getQuestionDetails";
            // Like the ticket history call, this returns a list through PostWithJSON.
            return await PostWithJSON<GetQuestionDetailsRequestModel, List<GetQuestionDetailsResponseModel>>(methodUrl, model);
        }

        public async Task<CreateTroubleTicketResponseModel> CreateTroubleTicket(CreateTroubleTicketRequestModel model)
        {
            string methodUrl = EntityRelativeUrl + "managetickets/createTroubleTicket";
            return await PostWithJSON<CreateTroubleTicketRequestModel, CreateTroubleTicketResponseModel>(methodUrl, model);
        }
        #endregion

        #region gift
        public async Task<List<RetrieveGiftBundleResponse>> PerformGetBundleList(RetrieveP2PGiftBundleRequest model)
        {
            string methodUrl = EntityRelativeUrl + "p2p/retrieveGiftBundles";
            // The only call in this class that passes true as the last PostListFromJSON argument.
            return await PostListFromJSON<RetrieveP2PGiftBundleRequest, RetrieveGiftBundleResponse>(methodUrl, model, true);
        }
        public async Task<string> GiftBundle(GiftP2PBundleRequest model)
        {
            string methodUrl = EntityRelativeUrl + "p2p/giftBundle";
            // The named isEncryptionRequired argument is set to true here and left at its default
            // in every other call of this class.
            return await PostWithJSON<GiftP2PBundleRequest, string>(methodUrl, model, isEncryptionRequired: true);
        }
        #endregion
        public async Task<string> ResubmitActivationDocuments(ResubmitActivationDocumentsRequest model)
        {
            // Omits the EntityRelativeUrl prefix; because that prefix is empty, the resulting path
            // is the same.
            string methodUrl = "digital/resubmitPrepaidDigitalRequest";
            return await PostWithJSON<ResubmitActivationDocumentsRequest, string>(methodUrl, model);
        }
        public async Task<List<Lookup>> GetIdTypes(NationalityIDTypes nationalityIDTypes)
        {
            string methodUrl = "services/book/getIdTypes";
            return await PostListFromJSON<NationalityIDTypes, Lookup>(methodUrl, nationalityIDTypes, false);
        }
        public async Task<ActivationStatus> CheckActivationStatus(BaseModel model)
        {
            string methodUrl = "digital/checkActivationRequestStatus";
            return await PostWithJSON<BaseModel, ActivationStatus>(methodUrl, model);
        }
        public async Task<CustomerMsisdnResponse> GetSecureTicketDetails(SecureTicketRequest model)
        {
            // The ticket number goes into the path and, inside the same model, into the posted
            // body. model must be non-null, or reading TicketNumber throws.
            string methodUrl = "managetickets/retrieveCustomerNumber/" + model.TicketNumber;
            return await PostWithJSON<SecureTicketRequest, CustomerMsisdnResponse>(methodUrl, model);
        }
        public async Task<TrackTicketResponseModel> ValidateSecureTicketOTP(SecureTicketRequest model)
        {
            // Takes the same request type as GetSecureTicketDetails but returns a
            // TrackTicketResponseModel, the same shape TrackTicket returns.
            string methodUrl = "managetickets/validateOTPForTicketID";
            return await PostWithJSON<SecureTicketRequest, TrackTicketResponseModel>(methodUrl, model);
        }
    }
}
