/*
 * Wraps the SIM replacement endpoints in a single lazily created broker. Each method builds a path
 * and posts a request model through the inherited PostWithJSON, returning the typed response.
 * Because EntityRelativeUrl is empty, every path is just its literal suffix, resolved against the
 * HTTPS base URL the base class supplies. The methods keep no state of their own; the only field
 * is the cached instance, so at this layer the calls can run in any order. The last four calls
 * pass isQuickLogin and needsCoreSessionHeader as false, while the others leave those arguments
 * unset.
 */
using Newtonsoft.Json;
using Selfcare.BL.Models;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using System;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    /// <summary>
    /// Identifies itself to the base class as BrokerEntity.SimReplacement, and callers can only
    /// reach it through Instance.
    /// </summary>
    public class Matrixx20SimReplacementBroker : BaseEntityBroker
    {
        /// <summary>
        /// Holds the cached single instance, which stays null until Instance is first read.
        /// </summary>
        static Matrixx20SimReplacementBroker _instance;

        /// <summary>
        /// Evaluated on every read by delegating to the base class's GetHttpsBaseURL.
        /// </summary>
        protected override string BaseURL => GetHttpsBaseURL();

        /// <summary>
        /// Empty, so each method's url equals its literal path; for example, "" +
        /// "simreplacement/data" gives "simreplacement/data".
        /// </summary>
        protected override string EntityRelativeUrl { get { return string.Empty; } }

        protected override BrokerEntity BrokerEntity { get { return BrokerEntity.SimReplacement; } }

        public static Matrixx20SimReplacementBroker Instance
        {
            get
            {
                // Creates the broker on first access and returns that same object on every later
                // read.
                if (_instance == null)
                {
                    _instance = new Matrixx20SimReplacementBroker();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Private so that callers have to go through Instance.
        /// </summary>
        private Matrixx20SimReplacementBroker() { }

        public async Task<Matrixx20SimReplacementDataResponse> Matrixx20GetSimReplacementData(AddAccount model)
        {
            var url = EntityRelativeUrl + "simreplacement/data";
            // Sends the AddAccount model itself as the request body, and the second type argument
            // sets the type the reply is returned as.
            return await PostWithJSON<AddAccount, Matrixx20SimReplacementDataResponse>(url, model);
        }

        public async Task<Matrixx20SimVerifyProfileResponse> Matrixx20GetSimReplacementVerifyProfile(Matrixx20SimReplacementDataRequest model)
        {
            var url = EntityRelativeUrl + "simreplacement/verifyProfile";
            return await PostWithJSON<Matrixx20SimReplacementDataRequest, Matrixx20SimVerifyProfileResponse>(url, model);
        }

        public async Task<GenerateOtpResponse> Matrixx20GetSimReplacementSendOtpEmail(Matrixx20SimReplacementSendOtpRequest model)
        {
            var url = EntityRelativeUrl + "simreplacement/sendOTPandEmail";
            return await PostWithJSON<Matrixx20SimReplacementSendOtpRequest, GenerateOtpResponse>(url, model);
        }

        public async Task<Matrixx20ESimReservationResponse> Matrixx20ESimReserve(Matrixx20ESimReservationRequest model)
        {
            // Posts the reservation request to the simreplacement/checkStatus path.
            var url = EntityRelativeUrl + "simreplacement/checkStatus";
            return await PostWithJSON<Matrixx20ESimReservationRequest, Matrixx20ESimReservationResponse>(url, model);
        }

        public async Task<Matrixx20SimProcessFreeResponse> Matrixx20ESimProcessFree(Matrixx20SimProcessFreeRequest model)
        {
            var url = EntityRelativeUrl + "simreplacement/processFree";
            return await PostWithJSON<Matrixx20SimProcessFreeRequest, Matrixx20SimProcessFreeResponse>(url, model);
        }

        public async Task<Matrixx20SimProfileResponse> Matrixx20GetSimReplacementQRCodeProfile(BaseModel model)
        {
            var url = EntityRelativeUrl + "simreplacement/getProfile";
            return await PostWithJSON<BaseModel, Matrixx20SimProfileResponse>(url, model);
        }

        public async Task<Matrixx20SimNumberDetailsResponse> Matrixx20GetSimReplacementNumberDetails(BaseModel model)
        {
            var url = EntityRelativeUrl + "simreplacement/numberDetails";
            // Unlike the calls above, this one sets isQuickLogin and needsCoreSessionHeader
            // explicitly to false.
            return await PostWithJSON<BaseModel, Matrixx20SimNumberDetailsResponse>(url, model, isQuickLogin: false, needsCoreSessionHeader: false);
        }

        public async Task<Matrixx20SimEmailSentVerificationResponse> SendVerificationEmail()
        {
            var url = EntityRelativeUrl + "simreplacement/sendEmailVerification";
            // There is no input model, so an empty new object() is sent as the request body.
            return await PostWithJSON<object, Matrixx20SimEmailSentVerificationResponse>(url, new object(), isQuickLogin: false, needsCoreSessionHeader: false);
        }

        public async Task<Matrixx20EmailSentVerificationResponse> SendVerificationEmailForNonSimreplacementFlow(UserIdModel userIdModel)
        {
            var url = EntityRelativeUrl + "user/account/sendEmailVerification";
            // Uses the user/account path instead of the simreplacement prefix, and sends the
            // UserIdModel as the body.
            return await PostWithJSON<UserIdModel, Matrixx20EmailSentVerificationResponse>(url, userIdModel, isQuickLogin: false, needsCoreSessionHeader: false);
        }

        public async Task<Matrixx20SimValidEmailResponse> CheckValidEmail()
        {
            var url = EntityRelativeUrl + "simreplacement/isEmailValid";
            // Like sendEmailVerification, this call posts an empty object with both flags set to
            // false.
            return await PostWithJSON<object, Matrixx20SimValidEmailResponse>(url, new object(), isQuickLogin: false, needsCoreSessionHeader: false);
        }
    }
}
