/*
 * Wraps the user endpoints in one lazily created broker: the p2p validate and migration calls, the
 * outstanding terminated-account lookup, and generation and validation of mobile and email OTPs.
 * Each method appends a literal path to the empty EntityRelativeUrl and posts through the
 * inherited PostWithJSON. The only shared state is the cached instance. Every OTP call passes
 * needsCoreSessionHeader as false, and the two mobile OTP calls also forward a caller-chosen
 * isQuickLogin flag.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using System.Threading.Tasks;
using Selfcare.BL.Models;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.PCL.Legacy.BL.Models;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    /// <summary>
    /// Registers with the base class as BrokerEntity.User, and callers can only reach it through
    /// Instance.
    /// </summary>
    public class Matrixx20UserBroker : BaseEntityBroker
    {
        static Matrixx20UserBroker _instance;
        protected override BrokerEntity BrokerEntity { get { return BrokerEntity.User; } }

        protected override string EntityRelativeUrl { get { return string.Empty; } }
        protected override string BaseURL => GetHttpsBaseURL();
        public static Matrixx20UserBroker Instance
        {
            get
            {
                // Creates the single broker on first read, and every later read returns the same
                // object.
                if (_instance == null)
                {
                    _instance = new Matrixx20UserBroker();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Private so that Instance is the only way to get a broker.
        /// </summary>
        private Matrixx20UserBroker() { }

        public async Task<PreToPostValidateUserResponse> PerformPreToPostValidateUser(PreToPostValidateUserRequest model)
        {
            // The path resolves to "p2p/validate" because EntityRelativeUrl is empty.
            var url = EntityRelativeUrl + "p2p/validate";
            return await PostWithJSON<PreToPostValidateUserRequest, PreToPostValidateUserResponse>(url, model);
        }

        public async Task<PreToPostMigrationResponse> PerformPreToPostMigration(PreToPostMigrationRequest model)
        {
            var url = EntityRelativeUrl + "p2p/doMigration";
            return await PostWithJSON<PreToPostMigrationRequest, PreToPostMigrationResponse>(url, model);
        }

        public async Task<TerminatedAccountResponse> GetTerminatedAccounts()
        {
            var url = EntityRelativeUrl + "terminated/account/outstanding";
            // Takes no input, so an empty object is posted as the body.
            return await PostWithJSON<object, TerminatedAccountResponse>(url, new object());
        }

        public async Task<GenerateOtpResponse> PerformGenerateOtp(GenerateOtpRequest model, bool isQuickLogin = false)
        {
            var url = EntityRelativeUrl + "otp/generate";
            // isQuickLogin defaults to false but is forwarded as given, while the core session
            // header is switched off.
            return await PostWithJSON<GenerateOtpRequest, GenerateOtpResponse>(url, model, needsCoreSessionHeader: false, isQuickLogin: isQuickLogin);
        }

        public async Task<bool> ValidateOTP(IsValidOtpRequest model, bool isQuickLogin)
        {
            var url = EntityRelativeUrl + "otp/validate";
            // The reply is read directly as a bool instead of a response model, and unlike
            // generation, isQuickLogin has no default here.
            return await PostWithJSON<IsValidOtpRequest, bool>(url, model, needsCoreSessionHeader: false, isQuickLogin: isQuickLogin);
        }
        public async Task<GenerateEmailOtpResponse> PerformGenerateEmailOtp(GenerateEmailOtpRequest model)
        {
            var url = EntityRelativeUrl + "bundles/onboarding/generateEmailOTP";
            // The email OTP calls use the bundles/onboarding prefix and take no quick-login flag.
            return await PostWithJSON<GenerateEmailOtpRequest, GenerateEmailOtpResponse>(url, model, needsCoreSessionHeader: false);
        }
        public async Task<ValidateEmailOTPResponse> ValidateEmailOTP(ValidateEmailOTPRequest model)
        {
            var url = EntityRelativeUrl + "bundles/onboarding/validateEmailOTP";
            return await PostWithJSON<ValidateEmailOTPRequest, ValidateEmailOTPResponse>(url, model, needsCoreSessionHeader: false);
        }
        public async Task<VerifyEmailAndMobileOtpResponse> ValidateEmailAndMobilelOTP(VerifyEmailAndMobileOtpRequest model)
        {
            // Posts under the simreplacement prefix, next to the sendOTPandEmail path that the SIM
            // replacement broker calls, even though this call is issued from the user broker.
            var url = EntityRelativeUrl + "simreplacement/verifyOTPandEmail";
            return await PostWithJSON<VerifyEmailAndMobileOtpRequest, VerifyEmailAndMobileOtpResponse>(url, model, needsCoreSessionHeader: false);
        }
    }
}
