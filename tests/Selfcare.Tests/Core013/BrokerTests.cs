using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;
using Xunit;

namespace Selfcare.Tests.Core013
{
    // The brokers talk to the backend named by the base URL setting; here a local server stands for it.
    [Collection(BaseEntityBroker.BaseUrlSetting)]
    public class BrokerTests : IDisposable
    {
        readonly LocalBackend backend = new LocalBackend();

        public BrokerTests()
        {
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, backend.BaseUrl);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(BaseEntityBroker.BaseUrlSetting, null);
            Globals.NetworkHeader.SC_SSO_TOKEN = string.Empty;
            Globals.NetworkHeader.SC_HE_VALUE = string.Empty;
            backend.Dispose();
        }

        // What Matrixx20UserManager.GenerateOTP does with the broker (the manager is not built yet).
        static async Task<Matrixx20Response<GenerateOtpResponse>> GenerateOtp(string msisdn, bool isQuickLogin)
        {
            var response = new Matrixx20Response<GenerateOtpResponse>();
            try
            {
                return response.SetSuccess(await Matrixx20UserBroker.Instance.PerformGenerateOtp(new GenerateOtpRequest(msisdn), isQuickLogin));
            }
            catch (RequestError ex)
            {
                return response.SetError(ex);
            }
        }

        [Fact]
        public async Task An_otp_request_reads_the_answer_and_reports_a_refusal()
        {
            Globals.NetworkHeader.SC_SSO_TOKEN = "token-1";
            backend.Answer = "{\"status\":\"OK\",\"data\":{\"result\":\"OTP sent\",\"otpExpirationDate\":1700000000000}}";

            var sent = await GenerateOtp("96890000001", false);

            Assert.True(sent.HasSuccess);
            Assert.Equal("OTP sent", sent.Result.result);
            Assert.Equal(1700000000000, sent.Result.otpExpirationDate);
            Assert.Equal("POST", backend.Last.Method);
            Assert.Equal("/otp/generate", backend.Last.Path);
            Assert.Equal("96890000001", (string)JObject.Parse(backend.Last.Body)["msisdn"]);
            Assert.Null(backend.Last.Headers["SC_SSO_TOKEN"]);

            backend.Status = 429;
            backend.Answer = "{\"status\":\"FAILED\",\"errorCode\":\"OTP_LIMIT\",\"description\":\"Too many codes asked\"}";

            var refused = await GenerateOtp("96890000001", true);

            Assert.False(refused.HasSuccess);
            Assert.Equal("OTP_LIMIT", refused.ErrorCode);
            Assert.Equal("Too many codes asked", refused.ErrorMessage);
            Assert.Equal(RequestErrorTypeEnum.QUICK_LOGIN_OTP_ERROR, refused.RequestErrorType);
        }

        [Theory]
        [InlineData(500, "", "500", "Internal Server Error", RequestErrorTypeEnum.UNKNOWN)]
        [InlineData(200, "{\"status\":\"FAILED\",\"errorCode\":\"E42\",\"message\":\"Not allowed\"}", "E42", "Not allowed", RequestErrorTypeEnum.UNKNOWN)]
        [InlineData(302, "{\"status\":\"FAILED\",\"description\":\"Please update the app\"}", "302", "Please update the app", RequestErrorTypeEnum.HTTP_CODE_302)]
        public async Task A_failed_answer_is_a_RequestError(int status, string answer, string code, string message, RequestErrorTypeEnum type)
        {
            backend.Status = status;
            backend.Answer = answer;

            var error = await Assert.ThrowsAnyAsync<RequestError>(() => new ProbeBroker().Post<string>());

            Assert.Equal(code, error.ErrorCode);
            Assert.Equal(message, error.Message);
            Assert.Equal(type, error.ErrorType);
        }

        [Fact]
        public async Task A_failed_answer_keeps_its_data_for_the_caller()
        {
            backend.Status = 409;
            backend.Answer = "{\"status\":\"FAILED\",\"errorCode\":\"409\",\"description\":\"Recharge first\",\"data\":{\"responseTxnId\":7}}";

            var error = await Assert.ThrowsAsync<Selfcare.PCL.Legacy.DAL.Base.RequestError<LocalCreditTransferResponse>>(() => new ProbeBroker().Post<LocalCreditTransferResponse>());

            Assert.Equal(7, error.ErrorData.responseTxnId);
            Assert.Equal("probe", error.Url);
        }

        [Theory]
        [InlineData(true, null, false, "token-1", "96890000009", false)]
        [InlineData(false, "96890000005", true, null, "96890000005", true)]
        public async Task Headers_come_from_Globals_and_the_call_flags(bool needsCoreSessionHeader, string msisdn, bool needsTransactionId,
            string expectedToken, string expectedHeValue, bool expectsTransactionId)
        {
            Globals.NetworkHeader.SC_SSO_TOKEN = "token-1";
            Globals.NetworkHeader.SC_HE_VALUE = "96890000009";
            backend.Answer = "{\"status\":\"OK\",\"data\":\"done\"}";

            Assert.Equal("done", await new ProbeBroker().Post<string>(needsCoreSessionHeader, msisdn, needsTransactionId));

            Assert.Equal(expectedToken, backend.Last.Headers["SC_SSO_TOKEN"]);
            Assert.Equal(expectedHeValue, backend.Last.Headers["SC_HE_VALUE"]);
            Assert.Equal(expectsTransactionId, backend.Last.Headers["SC_TRANSACTION_ID"] != null);
        }

        [Fact]
        public async Task An_override_url_replaces_the_base()
        {
            backend.Answer = "{\"status\":\"OK\",\"data\":\"done\"}";

            await new ProbeBroker().Post<string>(overrideUrl: backend.BaseUrl + "telco/");

            Assert.Equal("/telco/probe", backend.Last.Path);
        }

        sealed class ProbeBroker : BaseEntityBroker
        {
            protected override string BaseURL => GetHttpsBaseURL();
            protected override BrokerEntity BrokerEntity => BrokerEntity.Common;
            protected override string EntityRelativeUrl => "";

            public Task<T> Post<T>(bool needsCoreSessionHeader = true, string msisdn = null, bool needsTransactionId = false, string overrideUrl = null) =>
                PostWithJSON<object, T>(EntityRelativeUrl + "probe", new { }, msisdn: msisdn, overrideURL: overrideUrl,
                    needsTransactionId: needsTransactionId, needsCoreSessionHeader: needsCoreSessionHeader);
        }
    }
}
