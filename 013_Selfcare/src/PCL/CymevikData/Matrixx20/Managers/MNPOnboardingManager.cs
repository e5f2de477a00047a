/*
 * Wraps the mobile number portability onboarding calls so that each returns a Matrixx20Response
 * instead of throwing a RequestError. Every method creates an empty response, awaits one broker
 * singleton call, and passes the result to SetSuccess or the caught RequestError to SetError.
 * Exceptions of any other type still escape through the returned task. Product, SIM and both phone
 * OTP calls go through MNPOnboardingBroker. The email OTP goes through Matrixx20UserBroker and
 * uses the MNP token already stored in OnBoardingDataManager.
 */
using System.Threading.Tasks;
using Selfcare.DAL.Base;
using Selfcare.PCL.Legacy.BL.Models.MNP;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.Matrixx.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.BL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public class MNPOnboardingManager
    {
        /// <summary>
        /// Resolved from the SimpleIoc default container when the type is first initialized, so the
        /// container must be able to supply a LanguageManager before any member of this class is
        /// touched.
        /// </summary>
        private static Selfcare.PCL.CymevikCore.Managers.LanguageManager _languageManager = SimpleIoc.Default.GetInstance<Selfcare.PCL.CymevikCore.Managers.LanguageManager>();

        private static MNPOnboardingManager _instance;

        /// <summary>
        /// Created on first read and reused afterwards, so callers share one instance and hold no
        /// per-call state through it.
        /// </summary>
        public static MNPOnboardingManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MNPOnboardingManager();
                }

                return _instance;
            }
        }

        public async Task<Matrixx20Response<MNPProductDetailResponse>> GetMNPProductDetails()
        {
            var ooResponse = new Matrixx20Response<MNPProductDetailResponse>();

            try
            {
                // Takes no input; the broker decides what product data to fetch.
                MNPProductDetailResponse response = await MNPOnboardingBroker.Instance.GetMNPProductDetails();
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<MNPSimTypeResponse>> GetMNPSimDetails(MNPSimTypeRequest request)
        {
            var ooResponse = new Matrixx20Response<MNPSimTypeResponse>();

            try
            {
                // The request object is forwarded to the broker as received, so the caller must
                // fill it completely.
                MNPSimTypeResponse response = await MNPOnboardingBroker.Instance.GetMNPSimDetails(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<string>> GenerateOTP(string msisdn, string token)
        {
            var ooResponse = new Matrixx20Response<string>();

            try
            {
                // The number and token come from the caller here, unlike the email OTP below,
                // which reads its token from shared state.
                var mnpSendOTPRequest = new MNPGenerateOTPRequest(msisdn, token);
                // Whatever string the broker returns becomes the success payload; nothing in this
                // method inspects it.
                var response = await MNPOnboardingBroker.Instance.PerformMNPGenerateOtp(mnpSendOTPRequest);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<MNPValidateOTPResponse>> ValidateOTP(MNPValidateOTPRequest request)
        {
            var ooResponse = new Matrixx20Response<MNPValidateOTPResponse>();

            try
            {
                // The caller builds the validation request, so this method adds no checks of its
                // own.
                var response = await MNPOnboardingBroker.Instance.PerformMNPValidateOTP(request);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<Selfcare.DAL.Models.GenerateEmailOtpResponse>> GenerateEmailOtp(string email)
        {
            var ooResponse = new Matrixx20Response<Selfcare.DAL.Models.GenerateEmailOtpResponse>();

            try
            {
                // The token is read from OnBoardingDataManager.Instance.MNPToken at call time, so
                // whatever an earlier onboarding step stored there is what gets sent.
                var generateEmailOtpRequest =  new GenerateEmailOtpRequest(email, OnBoardingDataManager.Instance.MNPToken);
                var response = await Matrixx20UserBroker.Instance.PerformGenerateEmailOtp(generateEmailOtpRequest);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }
    }
}
