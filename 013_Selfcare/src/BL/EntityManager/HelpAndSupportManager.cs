/*
 * Forwards help-and-support requests to the server and turns the replies into app models: PUK
 * enquiry, lost SIM, messages, quick dials, FAQ tree, branches and appointments, tickets, FTTH
 * tracking, gift bundles, ID types and activation status. Each method creates its own
 * HelpAndSupportBroker, awaits one broker call, and where needed maps or sorts the DAL result
 * before handing it on. Methods returning void report through the RequestHandler, with success
 * carrying the result and a RequestError going to the error delegate. Methods returning Task hand
 * back the result and let every exception reach the awaiting caller. The class holds no fields, so
 * calls share no state and need no order.
 */
using MvvmValidation;
using Selfcare.Matrixx.BL;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.Legacy.BL.Models.CXRequestModels;
using Selfcare.PCL.Legacy.DAL.Models.CXResponseModels;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.BL.App;
using Selfcare.BL.Enum;
using Selfcare.BL.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.DAL.Brokerage;
using Selfcare.PCL.Legacy.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.BMCTickets;
using Selfcare.PCL.B2B.DAL.Models;
using NationalityIDTypes = Selfcare.Lorredor.DAL.NationalityIDTypes;

namespace Selfcare.BL.EntityManager
{
    /// <summary>
    /// Stateless static facade; the only outside state it touches is the local quick-dial table and
    /// the UserManager singleton read by TrackFTTHRequest.
    /// </summary>
    public class HelpAndSupportManager
    {
        /// <summary>
        /// As an async void method it returns to the caller at the first await, so the result
        /// arrives only through requestHandler; only RequestError is caught, and any other
        /// exception is not routed to the handler.
        /// </summary>
        public async static void EnquirePUK(EnquirePUK enquirePUKModel, RequestHandler<EnquirePUKResponse> requestHandler)
        {
            try
            {
                var response = await new HelpAndSupportBroker().PerformEnquirePUK(enquirePUKModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// The bool from the broker is passed on unchanged; a false reply still goes to the success
        /// delegate, not the error one.
        /// </summary>
        public async static void ReportSimLost(ReportSimLost reportSimLostModel, RequestHandler<bool> requestHandler)
        {
            try
            {
                var response = await new HelpAndSupportBroker().PerformReportSimLost(reportSimLostModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Same pattern as ReportSimLost: the broker's bool goes straight to the success delegate.
        /// </summary>
        public async static void InsertNewMessage(SendMessageRequest insertNewMessageModel, RequestHandler<bool> requestHandler)
        {
            try
            {
                var response = await new HelpAndSupportBroker().PerformInsertNewMessage(insertNewMessageModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetAvailableCommentSubjects(GetAvailableSubjectsForCommentsRequest model, RequestHandler<List<BL.Models.MessageSubject>> requestHandler)
        {
            try
            {
                var response = await new HelpAndSupportBroker().PerformGetAllCommentSubjects(model);
                // Each DAL subject becomes a MessageSubject built from id, textEn and textAr, in
                // server order; an empty reply gives an empty list, not an error.
                List<BL.Models.MessageSubject> messages = response.AsEnumerable().Select(dalMessage => new BL.Models.MessageSubject(dalMessage.id, dalMessage.textEn, dalMessage.textAr)).ToList();
                requestHandler.ExecuteSuccessDelegate(messages);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetQuickDials(RequestHandler<List<BL.Models.GetQuickDials>> requestHandler)
        {
            try
            {
                // The server call comes before any local change, so if it throws a RequestError
                // the cached table keeps its previous rows.
                var response = await new HelpAndSupportBroker().PerformGetQuickDials();

                var databaseEntity = DatabaseEntity<Selfcare.DAL.Models.GetQuickDials>.GetInstance(StorageManager.Instance.DBConnection);
                // Clearing before saving leaves the table holding only the latest server list, so
                // dials dropped on the server also disappear locally.
                databaseEntity.DeleteRecords();
                databaseEntity.Save(response);
                // The result is read back from the table, not taken from the response, so the
                // handler sees exactly what was stored, including ImagesBlobbed and both phone
                // numbers.
                var quickDials = databaseEntity.GetListQuery().AsEnumerable().Select(dalQuickDial => new BL.Models.GetQuickDials(dalQuickDial.Id, dalQuickDial.Name, dalQuickDial.NameAr, dalQuickDial.Description, dalQuickDial.DescriptionAr, dalQuickDial.ImagesBlobbed, dalQuickDial.LocalPhone, dalQuickDial.InternationalPhone)).ToList();
                requestHandler.ExecuteSuccessDelegate(quickDials);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetAvailableServicesInfo(long storeId, RequestHandler<List<BranchService>> requestHandler)
        {
            try
            {
                // The store id is sent as its decimal string, for example 42 becomes "42"; the
                // false flag is fixed for every call from this overload.
                var request = new GetAvailableServiceInfoRequest(storeId.ToString(), false);
                var response = await new HelpAndSupportBroker().PerformGetAvailableServicesInfo(request);

                // A null or empty reply becomes an empty list, so the success delegate never
                // receives null.
                if (response != null && response.Count > 0)
                {
                    List<BranchService> branchServices = new List<BranchService>();
                    // Only each item's service part is kept; two items naming the same service
                    // produce two entries.
                    foreach (var service in response.Select(item => item.service).ToList())
                    {
                        branchServices.Add(new BranchService(service.id, service.Name, service.NameAr));
                    }
                    // Services are sorted by Name ascending; OrderBy is stable, so equal names
                    // keep server order, for example "Sim", "Bills", "Sim" becomes "Bills", "Sim",
                    // "Sim".
                    requestHandler.ExecuteSuccessDelegate(branchServices.OrderBy(arg => arg.Name).ToList());
                }
                else
                {
                    requestHandler.ExecuteSuccessDelegate(new List<BranchService>());
                }
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetFAQItems(RequestHandler<FAQItemManager> requestHandler)
        {
            try
            {
                var response = await new HelpAndSupportBroker().GetFAQItems();
                List<FAQItemManager.FAQItem> folders = new List<FAQItemManager.FAQItem>();
                // Roots are the items whose parentId is -1, taken in list order; an item whose
                // parentId matches no item is never reached and drops out of the tree.
                foreach (var parent in response.Where(arg => arg.parentId == -1))
                {
                    // Every root gets depth 1 and both flags true, whatever its faqType.
                    var folder = new FAQItemManager.FAQItem(parent.id, parent.name, parent.nameAr, 1, parent.faqType, true, true);
                    folders.Add(folder);
                    // Each root's subtree is filled before the next root is added, so the finished
                    // list keeps server order at every level.
                    extractFAQItemChildren(folder, response);
                }
                requestHandler.ExecuteSuccessDelegate(new FAQItemManager(folders));
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }
        /// <summary>
        /// Builds the tree depth-first. The depth follows the item type, not the nesting: CATEGORY is
        /// 2, QUESTION is 3 and ANSWER is 4, wherever the item sits. Children keep the order of the
        /// flat list. A child whose parentId equals its own id, or a cycle of ids, would make this
        /// recurse until the stack overflows.
        /// </summary>
        private static void extractFAQItemChildren(FAQItemManager.FAQItem parent, List<FAQItem> itemList)
        {
            // Every visited item scans the whole flat list for its children, so work grows with
            // the item count times the number of items visited; a child whose faqType is none of
            // the three handled types is skipped along with everything below it.
            foreach (var child in itemList.Where(arg => arg.parentId == parent.Id))
            {
                if (child.faqType == FAQItem.FAQItemType.CATEGORY)
                {
                    // Inside this branch the type is CATEGORY, so isChecked is always true. The same
                    // holds in the QUESTION branch, and in the ANSWER branch it is always false.
                    var isChecked = child.faqType != FAQItem.FAQItemType.ANSWER;
                    var subFolder = new FAQItemManager.FAQItem(child.id, child.name, child.nameAr, 2, child.faqType, isChecked);
                    // Setting Parent lets the tree be walked upward as well as down from the
                    // roots.
                    subFolder.Parent = parent;
                    parent.Children.Add(subFolder);
                    extractFAQItemChildren(subFolder, itemList);
                }
                else if (child.faqType == FAQItem.FAQItemType.QUESTION)
                {
                    var isChecked = child.faqType != FAQItem.FAQItemType.ANSWER;
                    var answer = new FAQItemManager.FAQItem(child.id, child.name, child.nameAr, 3, child.faqType, isChecked);
                    answer.Parent = parent;
                    parent.Children.Add(answer);
                    extractFAQItemChildren(answer, itemList);
                }
                else if (child.faqType == FAQItem.FAQItemType.ANSWER)
                {
                    var isChecked = child.faqType != FAQItem.FAQItemType.ANSWER;
                    var parentItem = new FAQItemManager.FAQItem(child.id, child.name, child.nameAr, 4, child.faqType, isChecked);
                    parentItem.Parent = parent;
                    parent.Children.Add(parentItem);
                }
            }
        }

        public async static void GetAvailableDaysToTakeAppointment(long branchId, int serviceId, RequestHandler<List<string>> requestHandler)
        {
            try
            {
                // BaseBranchRequest takes the service id first and the branch id second, the
                // reverse of this method's parameter order.
                var request = new BaseBranchRequest(serviceId.ToString(), branchId.ToString());
                // The day strings are passed on exactly as the server returns them.
                var days = await new HelpAndSupportBroker().PerformGetAvailableDaysToTakeAppointment(request);
                requestHandler.ExecuteSuccessDelegate(days);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetBranches(RequestHandler<List<BL.Models.Branch>> requestHandler)
        {
            try
            {
                var branches = await new HelpAndSupportBroker().PerformGetBranches();
                // Each DAL branch becomes a Branch carrying its four name slots, distance and
                // coordinates, and the list is sorted by Name ascending.
                requestHandler.ExecuteSuccessDelegate(branches.AsEnumerable().Select(branch => new BL.Models.Branch(branch.id, branch.distance, branch.identity, branch.name1, branch.name2, branch.name3, branch.name4, branch.latitude, branch.longitude)).OrderBy(arg => arg.Name).ToList());
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetAvailableTimesToTakeAppointment(long branchId, int serviceId, string appointmentDay, RequestHandler<List<string>> requestHandler)
        {
            try
            {
                // The chosen day string is sent as given, alongside the service id then the branch
                // id as strings.
                var request = new AppointmentAvailableTimeRequest(serviceId.ToString(), branchId.ToString(), appointmentDay);
                var times = await new HelpAndSupportBroker().PerformGetAvailableTimesToTakeAppointment(request);
                requestHandler.ExecuteSuccessDelegate(times);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetAllCustomerAppointments(int customerId, RequestHandler<List<CustomerAppointment>> requestHandler)
        {
            try
            {
                // The branch id is fixed at "0" and only the customer id varies.
                var request = new CustomerAppointmentInfo { branchId = "0", customerId = customerId };
                var response = await new HelpAndSupportBroker().PerformGetAllCustomerAppointments(request);

                // A null reply becomes an empty list, so the success delegate then receives an
                // empty list rather than null.
                if (response == null)
                {
                    response = new List<GetAllCustomerAppointmentsResponse>();
                }

                List<CustomerAppointment> customerAppointments = new List<CustomerAppointment>();
                foreach (var item in response)
                {
                    // The four name slots are gathered so each language can be searched in one
                    // pass, in the order name1 to name4.
                    List<GetAllCustomerAppointmentsResponse.ServiceName> branchNameTitleList = new List<GetAllCustomerAppointmentsResponse.ServiceName>
                    {
                        item.branch.name1,
                        item.branch.name2,
                        item.branch.name3,
                        item.branch.name4
                    };
                    // The first slot whose language is exactly "EN" wins; for example with name1
                    // "AR" and name2 "EN", the English name comes from name2, and the match is
                    // case-sensitive.
                    string branchNameEn = branchNameTitleList.Where(name => name.language.Equals("EN")).Select(name => name.name).FirstOrDefault();
                    // With no "EN" slot the English name becomes an empty string, so
                    // CustomerAppointment never gets null here.
                    branchNameEn = branchNameEn != null ? branchNameEn : string.Empty;
                    string branchNameAr = branchNameTitleList.Where(name => name.language.Equals("AR")).Select(name => name.name).FirstOrDefault();
                    branchNameAr = branchNameAr != null ? branchNameAr : string.Empty;
                    // Service names go through the same four-slot lookup as branch names.
                    List<GetAllCustomerAppointmentsResponse.ServiceName> serviceNameTitleList = new List<GetAllCustomerAppointmentsResponse.ServiceName>
                    {
                        item.service.name1,
                        item.service.name2,
                        item.service.name3,
                        item.service.name4
                    };
                    string serviceNameEn = serviceNameTitleList.Where(name => name.language.Equals("EN")).Select(name => name.name).FirstOrDefault();
                    serviceNameEn = serviceNameEn != null ? serviceNameEn : string.Empty;
                    string serviceNameAr = serviceNameTitleList.Where(name => name.language.Equals("AR")).Select(name => name.name).FirstOrDefault();
                    serviceNameAr = serviceNameAr != null ? serviceNameAr : string.Empty;
                    // Branch and service ids come from the nested objects; day and time are copied
                    // as the server sent them.
                    customerAppointments.Add(new CustomerAppointment(item.branch.id, item.service.id, item.appointmentDay, item.appointmentTime, branchNameEn, branchNameAr, serviceNameEn, serviceNameAr));
                }
                // Appointments are ordered by Detail from highest to lowest before delivery.
                customerAppointments = customerAppointments.OrderByDescending(arg => arg.Detail).ToList();
                requestHandler.ExecuteSuccessDelegate(customerAppointments);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }
        
        public async static void RetrieveTicketHistory(GetBundleQuotaPlans requestModel, string msisdn, RequestHandler<List<RetrieveTicketHistoryResponseModel>> requestHandler)
        {
            try
            {
                // The number is wrapped in a BaseModel so the broker receives it alongside the
                // plan model.
                BaseModel baseBL = new BaseModel(msisdn);
                var responce = await new HelpAndSupportBroker().RetrieveTicketHistory(requestModel,baseBL);
                requestHandler.ExecuteSuccessDelegate(responce);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void TrackTicket(GetBundleQuotaPlans requestModel, string ticketNumber, RequestHandler<TrackTicketResponseModel> requestHandler)
        {
            try
            {
                // The ticket number and the plan model are passed through, and the reply is
                // delivered without mapping.
                var response = await new HelpAndSupportBroker().TrackTicket(requestModel, ticketNumber);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void UpdateTicket(UpdateTicketRequestModel requestModel, RequestHandler<string> requestHandler)
        {
            try
            {
                // The string reply from the broker is handed on as it is.
                var response = await new HelpAndSupportBroker().UpdateTicket(requestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void ViewFTTHHistory(GetBundleQuotaPlans requestModel, string civilId, RequestHandler<List<ViewFTTHHistoryResponseModel>> requestHandler)
        {
            try
            {
                // The civil id goes to the broker with the plan model; the history list is
                // delivered without change.
                var response = await new HelpAndSupportBroker().ViewFTTHHistory(requestModel,civilId);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetBundleList(RetrieveP2PGiftBundleRequest retrieveP2PGiftBundleRequestModel, RequestHandler<List<RetrieveGiftBundleResponse>> requestHandler)
        {
            try
            {
                // The bundle list from the broker is delivered without filtering or sorting.
                var response = await new HelpAndSupportBroker().PerformGetBundleList(retrieveP2PGiftBundleRequestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }
        
        public async static void GiftBundle(GiftP2PBundleRequest giftP2PBundleRequestModel, RequestHandler<string> requestHandler)
        {
            try
            {
                // The gift request goes through unchanged and the string reply is delivered as it
                // is.
                var response = await new HelpAndSupportBroker().GiftBundle(giftP2PBundleRequestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void ResubmitActivationDocuments(string msisdn, List<OnboardingDocument> documents, RequestHandler<string> requestHandler)
        {
            try
            {
                // The number and the document list are wrapped in one request; the documents are
                // not checked here.
                var request = new ResubmitActivationDocumentsRequest(msisdn, documents);
                var response = await new HelpAndSupportBroker().ResubmitActivationDocuments(request);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void TrackFTTHRequest(GetBundleQuotaPlans requestModel, string workOrderId,bool isFromDigitalTrackOrders, RequestHandler<TrackFTTHRequestResponseModel> requestHandler)
        {
            try
            {
                TrackFTTHRequestResponseModel response = null;
                // A guest, or a signed-in user whose selected number is an EC user, takes the
                // first branch; every other signed-in user always uses TrackFTTHRequest. With no
                // active user the left test is true, so ActiveUser is never read.
                if (!UserManager.Instance.HasActiveUser || (UserManager.Instance.HasActiveUser && UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser))
                {

                    // The cart request is built in both sub-branches but sent only when
                    // isFromDigitalTrackOrders is false, using the work order id as its order
                    // number.
                    var completeOrderRequestModel = new RetrieveCartRequest();
                    completeOrderRequestModel.OrderNumber = workOrderId;
                    if (isFromDigitalTrackOrders)
                    {
                        
                        response = await new HelpAndSupportBroker().TrackFTTHRequest(requestModel, workOrderId);
                    }
                    else
                    {
                        response = await new HelpAndSupportBroker().DigitalSIMTrackOrderDetails(completeOrderRequestModel);
                    }

                }
                else
                {
                    response = await new HelpAndSupportBroker().TrackFTTHRequest(requestModel, workOrderId);
                }
                // Either broker call yields a TrackFTTHRequestResponseModel, so the handler gets
                // the same type whichever path ran.
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// The handler comes first because the optional nationality id must be the last parameter;
        /// leaving it out sends -1.
        /// </summary>
        public async static void GetIdTypes(RequestHandler<List<IdType>> requestHandler, int nationalityid=-1)
        {
            try
            {
                NationalityIDTypes model = new NationalityIDTypes(nationalityid);
                var response = await new HelpAndSupportBroker().GetIdTypes(model);
                
                List<IdType> idTypeList = new List<IdType>();
                // ID types are sorted by Id ascending before each is wrapped in an IdType, so the
                // list order never depends on server order.
                foreach (var idType in response.OrderBy(idType => idType.Id))
                {
                    idTypeList.Add(new IdType(idType));
                }
                requestHandler.ExecuteSuccessDelegate(idTypeList);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void GetQuestionDetails(GetQuestionDetailsRequestModel requestModel, RequestHandler<List<GetQuestionDetailsResponseModel>> requestHandler)
        {
            try
            {
                // Details are delivered exactly as the broker returns them.
                var response = await new HelpAndSupportBroker().GetQuestionDetails(requestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        public async static void CheckActivationStatus(string msisdn, RequestHandler<Matrixx.BL.ActivationStatus> requestHandler)
        {
            try
            {
                var baseBL = new BaseModel(msisdn);
                var response = await new HelpAndSupportBroker().CheckActivationStatus(baseBL);
                // Only the current status and start time are kept from the reply; other fields are
                // dropped.
                var activationStatus = new Matrixx.BL.ActivationStatus(response.CurrentStatus, response.StartDateTime);
                requestHandler.ExecuteSuccessDelegate(activationStatus);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }
        
        public async static void CreateTroubleTicket(CreateTroubleTicketRequestModel requestModel, RequestHandler<CreateTroubleTicketResponseModel> requestHandler)
        {
            try
            {
                // The ticket request goes through unchanged and the created ticket reply is
                // delivered as it is.
                var response = await new HelpAndSupportBroker().CreateTroubleTicket(requestModel);
                requestHandler.ExecuteSuccessDelegate(response);
            }
            catch (RequestError requestError)
            {
                requestHandler.ExecuteErrorDelegate(requestError);
            }
        }

        /// <summary>
        /// Same mapping as the handler overload above, including the empty list for a null or empty
        /// reply, but a RequestError reaches the awaiting caller instead of a delegate.
        /// </summary>
        public async static Task<List<BranchService>> GetAvailableServicesInfo(long storeId)
        {
            var request = new GetAvailableServiceInfoRequest(storeId.ToString(), false);
            var response = await new HelpAndSupportBroker().PerformGetAvailableServicesInfo(request);

            if (response != null && response.Count > 0)
            {
                List<BranchService> branchServices = new List<BranchService>();
                foreach (var service in response.Select(item => item.service).ToList())
                {
                    branchServices.Add(new BranchService(service.id, service.Name, service.NameAr));
                }
                return branchServices.OrderBy(arg => arg.Name).ToList();
            }
            else
            {
                return new List<BranchService>();
            }
        }

        public async static Task<TakeAppointmentResponse> TakeAppointment(long branchId, int serviceId, string date, string time, Language selectedLanguage, int customerId, string phoneNumber, string customerName, string email, string notes)
        {
            // Optional details go into a list of key and value pairs; an empty list is still sent
            // when neither is given.
            List<AdditionalInfo> otherInfoItems = new List<AdditionalInfo>();
            // Null and empty are both treated as absent, so for example an email with empty notes
            // gives a one-item list holding only "Email".
            if (!string.IsNullOrEmpty(email))
            {
                otherInfoItems.Add(new AdditionalInfo("Email", email));
            }
            if (!string.IsNullOrEmpty(notes))
            {
                otherInfoItems.Add(new AdditionalInfo("Notes", notes));
            }
            // The customer id is sent as its string form next to phone and name.
            var customerInfo = new CustomerInfo(customerId.ToString(), phoneNumber, customerName, otherInfoItems);
            // The language is sent as the enum member's name from ToString.
            var request = new TakeAppointmentRequest(branchId, serviceId, date, time, selectedLanguage.ToString(), customerInfo);
            // No try block here, so any failure from the broker reaches the awaiting caller.
            return await new HelpAndSupportBroker().PerformTakeAppointment(request);
        }
        
        public async static Task<CustomerMsisdnResponse> GetSecureTicketDetails(SecureTicketRequest ticketRequest)
        {
            // The ticket request goes to the broker unchanged, and the reply or any exception
            // reaches the caller.
            var response = await new HelpAndSupportBroker().GetSecureTicketDetails(ticketRequest);
            return response;
        }

        public async static Task<TrackTicketResponseModel> ValidateSecureTicketOTP(SecureTicketRequest ticketRequest)
        {
            // The OTP check is passed straight through; its result comes back as a
            // TrackTicketResponseModel.
            var response = await new HelpAndSupportBroker().ValidateSecureTicketOTP(ticketRequest);
            return response;
        }
    }
}
