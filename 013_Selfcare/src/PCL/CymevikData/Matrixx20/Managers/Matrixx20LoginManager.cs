namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    using System.Threading.Tasks;
    using global::Selfcare.BL.Models;
    using global::Selfcare.DAL.Base;
    using global::Selfcare.DAL.Brokerage;
    using global::Selfcare.DAL.Brokerage.Base;
    using global::Selfcare.DAL.Models;
    using global::Selfcare.Utils;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

    /// <summary>
    /// The login of a number whose OTP was just validated during onboarding: it returns the
    /// customer's login data (user details and profile) for the onboarding to fill in, and keeps
    /// the session token for the calls that follow, without storing a user on the device as
    /// LoginManager does.
    /// </summary>
    public class Matrixx20LoginManager
    {
        private static Matrixx20LoginManager _instance;

        public static Matrixx20LoginManager Instance => _instance ?? (_instance = new Matrixx20LoginManager());

        private Matrixx20LoginManager()
        { }

        public async Task<Matrixx20Response<LoginResponse>> LoginWithData(string msisdn, LoginRequest loginRequest)
        {
            var response = new Matrixx20Response<LoginResponse>();
            try
            {
                if (!string.IsNullOrWhiteSpace(msisdn))
                    Globals.NetworkHeader.SC_HE_VALUE = msisdn;
                loginRequest.lastModifiedDate = string.Empty;
                var data = await new LoginBroker().Login(loginRequest, msisdn ?? "");
                if (data == null || !data.loginSuccessful)
                    return response.SetError(new RequestError(BrokerEntity.LoginDetails, "login", "", "Login failed"));
                Globals.NetworkHeader.SC_SSO_TOKEN = data.securityToken;
                return response.SetSuccess(data);
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }
    }
}
