// The start path's answers reach the app through its own BaseEntityBroker: the landing page as NewLandingPageResponse,
// and a refused sign-in as the RequestError the managers hand to their error delegates, with the backend's message.
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using SelfcareBackend;
using Xunit;

namespace Selfcare.Tests.Host
{
    [Collection("AndroidDevice")]
    public class BackendThroughBrokerTests
    {
        // LoginBroker and Matrixx20OnBoardingBroker do not build yet; this one sends to their urls the same way.
        sealed class StartBroker : BaseEntityBroker
        {
            protected override string BaseURL => GetHttpsBaseURL();
            protected override BrokerEntity BrokerEntity => BrokerEntity.User;
            protected override string EntityRelativeUrl => "";
            public Task<NewLandingPageResponse> Landing() => PostWithJSON<NewLandingPageRequest, NewLandingPageResponse>("landing", new NewLandingPageRequest { loginStatus = "PRELOGIN" });
            public Task<object> Login(string userName, string password) =>
                PostWithJSON<object, object>("user/account/loginWithDataNew", new { userName, password, loginType = "STANDARD", lastModifiedDate = "" });
        }

        [Fact]
        public async Task The_landing_page_parses_and_a_wrong_password_is_refused_with_the_backends_message()
        {
            using var backend = Backend.Start();
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.Url);
            try
            {
                var broker = new StartBroker();
                var landing = await broker.Landing();
                var error = await Assert.ThrowsAsync<RequestError>(() => broker.Login("salim", "not-my-password"));
                var signedIn = await broker.Login("Salim", "Salim#2024");

                Assert.Equal("Already with us", landing.Categories[0].Name);
                Assert.Equal("Login", landing.Categories[0].Items[0].RedirectKey);
                Assert.Equal("401", error.ErrorCode);
                Assert.Equal("The user name or password you entered is incorrect.", error.Message);
                Assert.Contains("\"securityToken\"", signedIn.ToString());
            }
            finally
            {
                Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, null);
            }
        }
    }
}
