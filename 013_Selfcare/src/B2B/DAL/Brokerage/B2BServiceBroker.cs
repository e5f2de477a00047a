/*
 * Sends the business-account and company-registration requests of the B2B flow to the server, each
 * as a JSON POST through helpers inherited from BaseEntityBroker. One shared instance, created on
 * the first read of Instance, supplies the HTTPS base address and the HttpClient. Each method
 * builds a relative path, sometimes with query parameters, and passes it with a request body to
 * PostWithJSON or PostListFromJSON. The response is read as the type named by the helper's last
 * generic argument. Methods with no real payload still send an empty object.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Selfcare.BL.Models;
using Selfcare.B2B.DAL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.DAL;
using Selfcare.PCL.B2B.BL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Legacy.BL.Models;

namespace Selfcare.B2B.DAL.Brokerage
{
    public class B2BServiceBroker : BaseEntityBroker
    {
        private B2BServiceBroker()
        {
        }

        /// <summary>
        /// Lazy defers construction until Instance first reads Value, and its default mode makes
        /// that construction thread-safe.
        /// </summary>
        private static readonly System.Lazy<B2BServiceBroker> lazy =
            new System.Lazy<B2BServiceBroker>(() => new B2BServiceBroker());

        private static readonly object padlock = new object();
        /// <summary>
        /// Caches lazy.Value so that later reads of Instance skip the lock.
        /// </summary>
        private static B2BServiceBroker _instance = null;
        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.B2B;

        /// <summary>
        /// Empty, so prefixing it in PerformIsValidOtp and GetB2BTrackOrder leaves those paths
        /// unchanged.
        /// </summary>
        protected override string EntityRelativeUrl => "";

        /// <summary>
        /// Exposes the inherited Client to callers outside the broker hierarchy.
        /// </summary>
        public HttpClient HttpClient { get { return Client; } }

        public static B2BServiceBroker Instance
        {
            get
            {
                // Double-checked: the outer test avoids taking the lock once the field is set, and
                // the inner test stops a second thread that also saw null from assigning again.
                if (_instance == null)
                {
                    lock (padlock)
                    {
                        if (_instance == null)
                        {
                            _instance = lazy.Value;
                        }
                    }
                }
                return _instance;
            }
        }

        public async Task<List<Lookup>> GetTitles()
        {
            // Same path as GetLookUps, but here the response is read as a list of Lookup entries.
            string url = "user/account/getTitles";

            // An empty object fills the body argument that the POST helper takes.
            return await PostListFromJSON<object, Lookup>(url, new object(), false);
        }

        public async Task<LookUpData> GetLookUps()
        {
            // Same path as GetTitles, but here the response is read as a single LookUpData object.
            string url = "user/account/getTitles";

            return await PostWithJSON<object, LookUpData>(url, new object(), false);
        }

        public async Task<UserLoginResponse> PerformUserRegistration(RegisterBusinessUser model)
        {
            string url = "user/account/business/register";

            return await PostWithJSON<RegisterBusinessUser, UserLoginResponse>(url, model, false);
        }

        public async Task<bool> PerformIsValidOtp(IsValidOtpRequest model)
        {
            string url = this.EntityRelativeUrl + "otp/validate";

            // Uses the longer argument list that CheckIsAccountEmailVerified,
            // RetrieveCompanyRegistartion and GetSubmittedDocuments also pass.
            return await PostWithJSON<IsValidOtpRequest, bool>(url, model, false, null, null, false, true);
        }

        public async Task<ValidateCRNResponse> ValidateCompanyRegistartionNumber(string companyRegNumber)
        {
            string url = "user/company/validateCRN";
            // The anonymous object becomes a body with one property, companyRegNumber, holding the
            // given value.
            return await PostWithJSON<object, ValidateCRNResponse>(url, new { companyRegNumber = companyRegNumber }, false);

        }

        public async Task<object> SendEmailVerification(EmailVerificationModel model)
        {
            string url = "user/account/sendB2BEmailVerification";
            return await PostWithJSON<EmailVerificationModel, object>(url, model, false);
        }

        public async Task<bool> CheckIsAccountEmailVerified(EmailVerificationModel model)
        {
            string url = "user/account/isB2BDigitalEmailVerified";
            return await PostWithJSON<EmailVerificationModel, bool>(url, model, false, null, null, false, true);
        }

        public async Task<object> OverrideSecretCode(OverideSecretCodeModel model)
        {
            string url = "user/account/overrideSecretCode";
            return await PostWithJSON<OverideSecretCodeModel, object>(url, model, false);
        }

        public async Task<object> CancelCompanyRegistartion(string id)
        {
            string url = "user/company/cancelRegistration";
            return await PostWithJSON<object, object>(url, new object(), false);
        }

        public async Task<CompanyRegistrationResponse> RetrieveCompanyRegistartion(RetrieveCompanyRegistrationModel model, int userId)
        {
            string url = "user/company/retrieveCompanyRegistration";
            return await PostWithJSON<RetrieveCompanyRegistrationModel, CompanyRegistrationResponse>(url, model, false, null, null, false, true);
        }

        /// <summary>
        /// docType is an int, so it needs no escaping. For example, fileName "a b&amp;c.pdf",
        /// doctype 2 and format "pdf" give
        /// "user/company/save?fileName=a%20b%26c.pdf&amp;docType=2&amp;format=pdf".
        /// </summary>
        public async Task<CompanySaveResponse> SaveDocument(DocUploadModel model, string fileName, int doctype, string format)
        {
            // Query values are escaped before concatenation, so a file name containing '&', '?'
            // or spaces keeps the query string intact.
            string url = "user/company/save?fileName=" + System.Uri.EscapeDataString(fileName) + "&docType=" + doctype.ToString() + "&format=" + System.Uri.EscapeDataString(format);
            return await PostWithJSON<DocUploadModel, CompanySaveResponse>(url, model, false);
        }

        public async Task<CompanySaveResponse> SaveCompanyDetails(CompanySaveModel model)
        {
            string url = "user/company/interimSave";
            return await PostWithJSON<CompanySaveModel, CompanySaveResponse>(url, model, false);
        }

        public async Task<CompanyCreateResponse> SubmitCompanyRegistration()
        {
            string url = "user/company/createCompanyRegistration";
            return await PostWithJSON<object, CompanyCreateResponse>(url, new object(), false);
        }

        public async Task<CompanyCreateResponse> ReSubmitCompanyRegistration(string orderNumber, string crn)
        {
            // orderNumber and crn are concatenated without escaping.
            string url = "user/company/reSubmitOrder?orderNumber=" + orderNumber + "&crn=" + crn;
            return await PostWithJSON<object, CompanyCreateResponse>(url, new object(), false);
        }

        public async Task<SubmittedDocumentsResponse> GetSubmittedDocuments(int userId)
        {
            string url = "user/company/documents/getSaved";
            // userId travels in the JSON body here, while GetB2BDigitalStatus puts it in the query
            // string.
            return await PostWithJSON<object, SubmittedDocumentsResponse>(url, new { userId = userId }, false, null, null, false, true);
        }

        public async Task<object> RemoveDocument(int docType, string fileName, int userId)
        {
            string url = "user/company/documents/remove";
            // The document is identified in the body by user, type and file name, with no query
            // string.
            return await PostWithJSON<object, object>(url, new { userId = userId, docType = docType, fileName = fileName }, false);
        }



        public async Task<UserStatusResponse> GetB2BDigitalStatus(int userId)
        {
            // An int concatenates as its decimal digits, so no escaping is needed. For example,
            // userId 42 gives "user/account/getB2BDigitalStatus?userId=42".
            string url = "user/account/getB2BDigitalStatus?userId=" + userId;
            return await PostWithJSON<object, UserStatusResponse>(url, new object(), false);
        }

        public async Task<string> TerminateAddon(TerminateAddonModel model)
        {
            // Uses the hs/ path prefix instead of user/, and reads the response as a plain string.
            string url = "hs/terminate/addon";
            return await PostWithJSON<TerminateAddonModel, string>(url, model, false);
        }

        public async Task<int> UpdateCompanyCancellation()
        {
            string url = "user/company/updateCompanyCancellation";
            // The response body is read as an int.
            return await PostWithJSON<object, int>(url, new object(), false);
        }

        public async Task<List<B2BTrackOrderResponse>> GetB2BTrackOrder(B2BTrackOrderRequest model)
        {
            string url = this.EntityRelativeUrl + "digital/order/trackB2BOrder";

            // The response is read as a list of tracking entries.
            return await PostWithJSON<B2BTrackOrderRequest, List<B2BTrackOrderResponse>>(url, model, false);
        }

    }
}
