/*
 * Sends the MNP onboarding calls (SIM details, operators, OTP generation and OTP validation)
 * through the inherited PostWithJSON, awaiting each one and returning its typed result. Callers
 * normally use Instance, which creates one shared broker on first use and refreshes its client
 * headers on every access. Each path is a fixed segment appended to EntityRelativeUrl. Because
 * that is empty, the segment alone is what gets resolved against the HTTPS base URL.
 */
using System.Threading.Tasks;

using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.Legacy.BL.Models.MNP;
using Selfcare.PCL.Legacy.DAL.Models.MNP;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    public class MNPOnboardingBroker : BaseEntityBroker
    {
        static MNPOnboardingBroker instance;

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
                return BrokerEntity.DataPlan;
            }
        }

        protected override string EntityRelativeUrl
        {
            get
            {
                return string.Empty;
            }
        }

        public static MNPOnboardingBroker Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MNPOnboardingBroker();
                }
                // Runs on every get, not only when the instance is first created.
                instance.UpdateClientHeaders();
                return instance;
            }
        }

        public async Task<MNPSimTypeResponse> GetMNPSimDetails(MNPSimTypeRequest request)
        {
            // Because EntityRelativeUrl is empty, this is just "mnp/simdetails".
            string relativeUrl = EntityRelativeUrl + "mnp/simdetails";
            return await PostWithJSON<MNPSimTypeRequest, MNPSimTypeResponse>(relativeUrl, request, false);
        }

        public async Task<MNPProductDetailResponse> GetMNPProductDetails()
        {
            string relativeUrl = EntityRelativeUrl + "mnp/operators";
            // This call carries no request data, so a fresh empty object is posted as the body.
            return await PostWithJSON<object, MNPProductDetailResponse>(relativeUrl, new object(), false);
        }

        public async Task<string> PerformMNPGenerateOtp(MNPGenerateOTPRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "mnp/generateOTP";
            // The response is typed as a plain string rather than a response model.
            return await PostWithJSON<MNPGenerateOTPRequest, string>(relativeUrl, model, false);
        }

        public async Task<MNPValidateOTPResponse> PerformMNPValidateOTP(MNPValidateOTPRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "mnp/validateOTP";
            return await PostWithJSON<MNPValidateOTPRequest, MNPValidateOTPResponse>(relativeUrl, model, false);
        }

        /// <summary>
        /// Because it is public, callers can create separate brokers that bypass the shared
        /// Instance.
        /// </summary>
        public MNPOnboardingBroker()
        {
        }
    }
}
