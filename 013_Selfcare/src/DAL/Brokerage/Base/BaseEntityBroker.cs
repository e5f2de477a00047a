using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selfcare.DAL.Base;
using Selfcare.Matrixx.BL;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.Utils;

namespace Selfcare.DAL.Brokerage.Base
{
    /// <summary>
    /// Base of every broker: JSON over HTTP against BaseURL (or an override) plus a relative url,
    /// with the client headers taken from Globals.NetworkHeader. Answers come wrapped in
    /// ResponsePackage; the data is returned, and a failed answer (an HTTP code outside 2xx or an
    /// errorCode in the package) is thrown as RequestError, or as RequestError&lt;T&gt; carrying the
    /// package's data when it has some.
    /// </summary>
    public abstract class BaseEntityBroker
    {
        /// <summary>The setting that names the backend's base URL.</summary>
        public const string BaseUrlSetting = "SELFCARE_BASE_URL";
        public const string DefaultBaseUrl = "http://127.0.0.1:5080/";

        const string TransactionIdHeader = "SC_TRANSACTION_ID";
        static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(60);
        static readonly TimeSpan AggregationTimeout = TimeSpan.FromSeconds(180);
        static readonly string[] CoreSessionHeaders = { nameof(Globals.NetworkHeader.SC_SSO_TOKEN), nameof(Globals.NetworkHeader.SC_ACCESS_TOKEN), nameof(Globals.NetworkHeader.cessprono) };
        static readonly ConcurrentDictionary<string, HttpClient> clients = new ConcurrentDictionary<string, HttpClient>();
        static volatile IReadOnlyDictionary<string, string> clientHeaders = new Dictionary<string, string>();

        protected abstract string BaseURL { get; }
        protected abstract BrokerEntity BrokerEntity { get; }
        protected abstract string EntityRelativeUrl { get; }

        protected BaseEntityBroker()
        {
            UpdateClientHeaders();
        }

        /// <summary>Read on every call, so a changed setting applies to the next request.</summary>
        public static string GetHttpsBaseURL()
        {
            var url = Environment.GetEnvironmentVariable(BaseUrlSetting);
            if (string.IsNullOrWhiteSpace(url))
                url = DefaultBaseUrl;
            return url.EndsWith("/") ? url : url + "/";
        }

        /// <summary>Host of the telco (enterprise) endpoints, passed by brokers as the base URL override.</summary>
        protected static string TelcoUrl => GetHttpsBaseURL() + "telco/";

        /// <summary>
        /// One client per base URL, on the platform handler the app set on BaseSSLEntityBroker, or
        /// on a plain handler that leaves redirects to the caller.
        /// </summary>
        protected static HttpClient Client => clients.GetOrAdd(GetHttpsBaseURL(), baseUrl =>
            new HttpClient(BaseSSLEntityBroker.Instance.androidClientHandler ?? new HttpClientHandler { AllowAutoRedirect = false }, false)
            {
                BaseAddress = new Uri(baseUrl),
                Timeout = System.Threading.Timeout.InfiniteTimeSpan
            });

        /// <summary>Copies Globals.NetworkHeader into the headers every broker sends from now on.</summary>
        public void UpdateClientHeaders()
        {
            var headers = new Dictionary<string, string>
            {
                [nameof(Globals.NetworkHeader.SC_SSO_TOKEN)] = Globals.NetworkHeader.SC_SSO_TOKEN,
                [nameof(Globals.NetworkHeader.SC_ACCESS_TOKEN)] = Globals.NetworkHeader.SC_ACCESS_TOKEN,
                [nameof(Globals.NetworkHeader.cessprono)] = Globals.NetworkHeader.cessprono,
                [nameof(Globals.NetworkHeader.SC_HE_VALUE)] = Globals.NetworkHeader.SC_HE_VALUE,
                [nameof(Globals.NetworkHeader.SC_IS_MATRIXX)] = Globals.NetworkHeader.SC_IS_MATRIXX ? "true" : "false",
                [nameof(Globals.NetworkHeader.SC_CLIENT_LANGUAGE)] = Globals.NetworkHeader.SC_CLIENT_LANGUAGE,
                [nameof(Globals.NetworkHeader.SC_CLIENT_LOCATION)] = Globals.NetworkHeader.SC_CLIENT_LOCATION,
                [nameof(Globals.NetworkHeader.SC_CLIENT_LOYALTY_STATUS)] = Globals.NetworkHeader.SC_CLIENT_LOYALTY_STATUS,
            };
            clientHeaders = headers;
        }

        /// <summary>
        /// Posts requestModel as JSON to (overrideURL ?? BaseURL) + url. msisdn, when given, is sent
        /// as the header-enrichment value of this call; isDigital marks the call as a Matrixx one;
        /// needsCoreSessionHeader: false leaves the session headers out; needsTransactionId adds a new
        /// transaction id; isIncreasedTimeoutForAggregationAPIs waits longer; a failed isQuickLogin
        /// call is typed QUICK_LOGIN_OTP_ERROR; enableLogging writes the exchange to the debug log.
        /// The other flags keep the signature the callers use; the code shows no effect for them.
        /// </summary>
        protected Task<TResp> PostWithJSON<TReq, TResp>(string url, TReq requestModel, bool isQuickResponse = false, string msisdn = null,
            string overrideURL = null, bool needsTransactionId = false, bool statusOK = false, bool isIncreasedTimeoutForAggregationAPIs = false,
            bool isDigital = false, bool needsCoreSessionHeader = true, bool isQuickLogin = false, bool useWebDAL = false,
            bool isEncryptionRequired = false, bool enableWorkflow = false, bool enableLogging = false, bool showLoader = true, bool isNewCMSAPIs = true)
        {
            return Send<TResp>(HttpMethod.Post, url, JsonBody(requestModel), new CallOptions
            {
                Msisdn = msisdn, OverrideUrl = overrideURL, NeedsTransactionId = needsTransactionId, IsDigital = isDigital,
                NeedsCoreSessionHeader = needsCoreSessionHeader, IsQuickLogin = isQuickLogin, EnableLogging = enableLogging,
                Timeout = isIncreasedTimeoutForAggregationAPIs ? AggregationTimeout : DefaultTimeout
            });
        }

        /// <summary>As PostWithJSON, for answers whose data is a list.</summary>
        protected Task<List<TResp>> PostListFromJSON<TReq, TResp>(string url, TReq requestModel, bool isQuickResponse = false,
            bool needsTransactionId = false, bool isNewCMSAPIs = true)
        {
            return Send<List<TResp>>(HttpMethod.Post, url, JsonBody(requestModel), new CallOptions { NeedsTransactionId = needsTransactionId });
        }

        protected Task<T> GetFromJSON<T>(string url, string overrideURL = null)
        {
            return Send<T>(HttpMethod.Get, url, null, new CallOptions { OverrideUrl = overrideURL });
        }

        protected Task<TResp> PutFromJSON<TReq, TResp>(string url, TReq requestModel, string overrideURL = null)
        {
            return Send<TResp>(HttpMethod.Put, url, JsonBody(requestModel), new CallOptions { OverrideUrl = overrideURL });
        }

        protected Task<T> Delete<T>(string url, string overrideURL = null)
        {
            return Send<T>(HttpMethod.Delete, url, null, new CallOptions { OverrideUrl = overrideURL });
        }

        /// <summary>The raw bytes of a download, such as an image by its guid.</summary>
        protected async Task<byte[]> GetImageByteArray(string url)
        {
            var options = new CallOptions();
            using (var response = await Exchange(HttpMethod.Get, url, null, options))
            {
                var bytes = await response.Content.ReadAsByteArrayAsync();
                if (!response.IsSuccessStatusCode)
                    throw Failure(url, ((int)response.StatusCode).ToString(), response.ReasonPhrase, options);
                return bytes;
            }
        }

        sealed class CallOptions
        {
            public string Msisdn, OverrideUrl;
            public bool NeedsTransactionId, IsDigital, NeedsCoreSessionHeader = true, IsQuickLogin, EnableLogging;
            public TimeSpan Timeout = DefaultTimeout;
        }

        static HttpContent JsonBody<T>(T model) =>
            new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");

        async Task<T> Send<T>(HttpMethod method, string url, HttpContent content, CallOptions options)
        {
            string body;
            int status;
            string reason;
            using (var response = await Exchange(method, url, content, options))
            {
                body = await response.Content.ReadAsStringAsync();
                status = (int)response.StatusCode;
                reason = response.ReasonPhrase;
            }
            if (options.EnableLogging)
                Debug.WriteLine($"{BrokerEntity} {method} {url} -> {status} {body}");

            JToken json = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(body))
                    json = JToken.Parse(body);
            }
            catch (JsonReaderException)
            {
                if (status >= 200 && status < 300 && typeof(T) == typeof(string))
                    return (T)(object)body;
                if (status >= 200 && status < 300)
                    throw new RequestError(BrokerEntity, url, CustomRequestError.GeneralPurposeException, "The answer is not JSON.");
            }

            var package = json as JObject;
            bool isPackage = package != null && (package.ContainsKey("data") || package.ContainsKey("status") || package.ContainsKey("errorCode"));
            string errorCode = isPackage ? (string)package["errorCode"] : null;
            if (status < 200 || status >= 300 || !string.IsNullOrEmpty(errorCode))
            {
                var description = isPackage ? (string)package["description"] ?? (string)package["message"] : null;
                var error = Failure(url, string.IsNullOrEmpty(errorCode) ? status.ToString() : errorCode, description ?? reason, options);
                var data = isPackage ? package["data"] : null;
                if (data == null || data.Type == JTokenType.Null)
                    throw error;
                throw new Selfcare.PCL.Legacy.DAL.Base.RequestError<T>(BrokerEntity, url, error.ErrorCode, error.Message, ToData<T>(data, url)) { ErrorType = error.ErrorType };
            }

            T result;
            if (json == null)
                result = default(T);
            else if (isPackage && !(typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition() == typeof(ResponsePackage<>)))
                result = package["data"] == null ? default(T) : ToData<T>(package["data"], url);
            else
                result = ToData<T>(json, url);
            if (result is Matrixx20BaseResponse baseResponse)
                baseResponse.StatusCode = (System.Net.HttpStatusCode)status;
            return result;
        }

        T ToData<T>(JToken token, string url)
        {
            try
            {
                return token.ToObject<T>();
            }
            catch (Exception ex) when (ex is JsonException || ex is ArgumentException || ex is FormatException || ex is InvalidCastException)
            {
                throw new RequestError(BrokerEntity, url, CustomRequestError.GeneralPurposeException, ex.Message);
            }
        }

        async Task<HttpResponseMessage> Exchange(HttpMethod method, string url, HttpContent content, CallOptions options)
        {
            var target = string.IsNullOrEmpty(options.OverrideUrl) ? BaseURL + url : options.OverrideUrl.TrimEnd('/') + "/" + url;
            var request = new HttpRequestMessage(method, target) { Content = content };
            foreach (var header in clientHeaders)
            {
                if (string.IsNullOrEmpty(header.Value) || (!options.NeedsCoreSessionHeader && Array.IndexOf(CoreSessionHeaders, header.Key) >= 0))
                    continue;
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            if (!string.IsNullOrEmpty(options.Msisdn))
            {
                request.Headers.Remove(nameof(Globals.NetworkHeader.SC_HE_VALUE));
                request.Headers.TryAddWithoutValidation(nameof(Globals.NetworkHeader.SC_HE_VALUE), options.Msisdn);
            }
            if (options.IsDigital)
            {
                request.Headers.Remove(nameof(Globals.NetworkHeader.SC_IS_MATRIXX));
                request.Headers.TryAddWithoutValidation(nameof(Globals.NetworkHeader.SC_IS_MATRIXX), "true");
            }
            if (options.NeedsTransactionId)
                request.Headers.TryAddWithoutValidation(TransactionIdHeader, Guid.NewGuid().ToString());

            using (var timeout = new CancellationTokenSource(options.Timeout))
            {
                try
                {
                    // The answer comes on a later turn of the caller's loop, as one from the network does, never within
                    // the call that sends the request (a quick local answer would otherwise finish it inline): callers
                    // start a request and then show their loading overlay or keep what its callbacks use.
                    await Task.Yield();
                    return await Client.SendAsync(request, HttpCompletionOption.ResponseContentRead, timeout.Token);
                }
                catch (OperationCanceledException ex)
                {
                    throw new RequestError(BrokerEntity, url, timeout.IsCancellationRequested ? CustomRequestError.OperationTimeout : CustomRequestError.OperationCanceled, ex.Message);
                }
                catch (HttpRequestException ex)
                {
                    throw new RequestError(BrokerEntity, url, CustomRequestError.UnknownException, ex.Message);
                }
            }
        }

        /// <summary>
        /// The error of a failed answer, typed where the code tells the cases apart: 300 and 302, a
        /// quick-login OTP call, a 403 or 409 to a request sent with a header-enrichment number, a
        /// call to the telco host.
        /// </summary>
        RequestError Failure(string url, string errorCode, string description, CallOptions options)
        {
            var error = new RequestError(BrokerEntity, url, errorCode, description);
            if (errorCode == "300")
                error.ErrorType = RequestErrorTypeEnum.HTTP_CODE_300;
            else if (errorCode == "302")
                error.ErrorType = RequestErrorTypeEnum.HTTP_CODE_302;
            else if (options.IsQuickLogin)
                error.ErrorType = RequestErrorTypeEnum.QUICK_LOGIN_OTP_ERROR;
            else if ((errorCode == "403" || errorCode == "409") && (!string.IsNullOrEmpty(options.Msisdn)
                || (clientHeaders.TryGetValue(nameof(Globals.NetworkHeader.SC_HE_VALUE), out var he) && !string.IsNullOrEmpty(he))))
                error.ErrorType = RequestErrorTypeEnum.QUICKLOGIN_FAILURE;
            else if (options.OverrideUrl != null && options.OverrideUrl == TelcoUrl)
                error.ErrorType = RequestErrorTypeEnum.TELCO_ENTERPRISE_ERROR;
            return error;
        }
    }
}
