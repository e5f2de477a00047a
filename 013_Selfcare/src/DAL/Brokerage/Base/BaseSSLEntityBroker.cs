/*
 * Keeps one lazily created shared broker object that carries a settable HTTP client handler.
 */
using System.Net.Http;

namespace Selfcare.DAL.Brokerage.Base
{
    public class BaseSSLEntityBroker
    {
        private static BaseSSLEntityBroker instance = null;
        public static BaseSSLEntityBroker Instance
        {
            get
            {
                // The first read of Instance creates the object, and later reads return that same
                // one.
                if (instance == null)
                {
                    instance = new BaseSSLEntityBroker();
                }

                return instance;
            }
        }

        private BaseSSLEntityBroker()
        {

        }
        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        public HttpClientHandler androidClientHandler { get; set; }
    }
}
