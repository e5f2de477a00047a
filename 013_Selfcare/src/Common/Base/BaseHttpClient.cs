/*
 * Provides one shared broker for the BaseMatrixx entity, built once in the static constructor and
 * reached through Instance. Callers share its HttpClient and HTTPS base address, and the relative
 * path is empty.
 */
using Selfcare.DAL.Brokerage.Base;
using System.Net.Http;

namespace Selfcare.Common.Base
{
    public class BaseHttpClient: BaseEntityBroker
    {

        private static readonly BaseHttpClient instance;

        private BaseHttpClient()
        {
        }

        protected override string BaseURL => GetHttpsBaseURL();

        protected override BrokerEntity BrokerEntity => BrokerEntity.BaseMatrixx;

        protected override string EntityRelativeUrl => "";

        public HttpClient HttpClient { get { return Client; } }

        /// <summary>
        /// The runtime runs this once, thread-safely, before the first use of the type, so Instance
        /// never returns null.
        /// </summary>
        static BaseHttpClient()
        {
            instance = new BaseHttpClient();
        }

        public static BaseHttpClient Instance { get { return instance; } }



    }
}
