namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    using System;
    using System.Threading.Tasks;
    using global::Selfcare.BL.EntityManager;
    using global::Selfcare.BL.Models;
    using global::Selfcare.DAL.Base;
    using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

    /// <summary>
    /// The SIM and eSIM replacement calls for the view models: each wraps the broker's answer in a
    /// Matrixx20Response, and a RequestError in its error form.
    /// </summary>
    public class Matrixx20SimReplacementManager
    {
        private static Matrixx20SimReplacementManager _instance;

        public static Matrixx20SimReplacementManager Instance => _instance ?? (_instance = new Matrixx20SimReplacementManager());

        private Matrixx20SimReplacementManager()
        { }

        /// <summary>
        /// The numbers of the logged-in user that can get a new SIM, and the SIMs on offer.
        /// </summary>
        public Task<Matrixx20Response<Matrixx20SimReplacementDataResponse>> Matrixx20GetSimReplacementData(string msisdn)
            => Call(() => Matrixx20SimReplacementBroker.Instance.Matrixx20GetSimReplacementData(new AddAccount(UserManager.Instance.ActiveUser?.Id.ToString(), msisdn)));

        public Task<Matrixx20Response<Matrixx20SimVerifyProfileResponse>> Matrixx20GetSimReplacementVerifyProfile(Matrixx20SimReplacementDataRequest request)
            => Call(() => Matrixx20SimReplacementBroker.Instance.Matrixx20GetSimReplacementVerifyProfile(request));

        /// <summary>
        /// Sends the replacement OTP; the result is the text the server answered with.
        /// </summary>
        public async Task<Matrixx20Response<string>> Matrixx20GetSimReplacementSendOtpEmail(Matrixx20SimReplacementSendOtpRequest request)
        {
            var response = await Call(() => Matrixx20SimReplacementBroker.Instance.Matrixx20GetSimReplacementSendOtpEmail(request));
            return response.HasSuccess ? new Matrixx20Response<string>().SetSuccess(response.Result?.result) : CopyError<string, global::Selfcare.DAL.Models.GenerateOtpResponse>(response);
        }

        public Task<Matrixx20Response<Matrixx20ESimReservationResponse>> Matrixx20ESimReserve(Matrixx20ESimReservationRequest request)
            => Call(() => Matrixx20SimReplacementBroker.Instance.Matrixx20ESimReserve(request));

        public Task<Matrixx20Response<Matrixx20SimProcessFreeResponse>> Matrixx20ESimProcessFree(Matrixx20SimProcessFreeRequest request)
            => Call(() => Matrixx20SimReplacementBroker.Instance.Matrixx20ESimProcessFree(request));

        public Task<Matrixx20Response<Matrixx20SimProfileResponse>> Matrixx20GetSimReplacementQRCodeProfile(string msisdn)
            => Call(() => Matrixx20SimReplacementBroker.Instance.Matrixx20GetSimReplacementQRCodeProfile(new BaseModel(msisdn)));

        public Task<Matrixx20Response<Matrixx20SimNumberDetailsResponse>> Matrixx20GetSimReplacementNumberDetails(string msisdn)
            => Call(() => Matrixx20SimReplacementBroker.Instance.Matrixx20GetSimReplacementNumberDetails(new BaseModel(msisdn)));

        public Task<Matrixx20Response<Matrixx20SimEmailSentVerificationResponse>> SendVerificationEmail()
            => Call(() => Matrixx20SimReplacementBroker.Instance.SendVerificationEmail());

        public Task<Matrixx20Response<Matrixx20SimValidEmailResponse>> CheckValidEmail()
            => Call(() => Matrixx20SimReplacementBroker.Instance.CheckValidEmail());

        private static async Task<Matrixx20Response<T>> Call<T>(Func<Task<T>> call)
        {
            var response = new Matrixx20Response<T>();
            try
            {
                return response.SetSuccess(await call());
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        private static Matrixx20Response<T> CopyError<T, TFrom>(Matrixx20Response<TFrom> from)
        {
            var to = new Matrixx20Response<T>
            {
                HasSuccess = false,
                ErrorMessage = from.ErrorMessage,
                ErrorCode = from.ErrorCode,
                StatusCode = from.StatusCode,
                RequestErrorType = from.RequestErrorType
            };
            return to;
        }
    }
}
