namespace Selfcare.PCL.PushNotifications.Brokers
{
    using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.PushNotifications.Models;
    using System.Threading.Tasks;

    /// <summary>
    /// Ncr push notification broker.
    /// </summary>
    public class NcrPushNotificationBroker : BaseEntityBroker
    {
        /// <summary>
        /// The instance.
        /// </summary>
        private static NcrPushNotificationBroker instance;

        /// <summary>
        /// Gets the broker entity.
        /// </summary>
        /// <value>The broker entity.</value>
        protected override BrokerEntity BrokerEntity => BrokerEntity.Common;

        /// <summary>
        /// Gets the EntityRelativeUrl.
        /// </summary>
        /// <value>The entity relative URL.</value>
        protected override string EntityRelativeUrl => string.Empty;

        /// <summary>
        /// Gets Base URL.
        /// </summary>
        /// <value>The base URL.</value>
        protected override string BaseURL => "https://selfcareapp.example/";

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static NcrPushNotificationBroker Instance
        {
            get
            {
                // Created on the first read, and the same object is returned on every later read.
                if (instance == null)
                {
                    instance = new NcrPushNotificationBroker();
                }

                return instance;
            }
        }

        /// <summary>
        /// Sends the ncr response.
        /// </summary>
        /// <returns>The ncr response.</returns>
        /// <param name="model">Model.</param>
        public async Task<string> SendNcrResponse(NcrApiRequest model)
        {
            // EntityRelativeUrl is empty, so the path is exactly "ncr-cms/rest/lead/response".
            // BaseURL here is a fixed literal rather than a value from GetHttpsBaseURL.
            string url = this.EntityRelativeUrl + "ncr-cms/rest/lead/response";
            // The reply is requested as a plain string rather than a typed response model.
            return await this.PostWithJSON<NcrApiRequest, string>(url, model, false);
        }
    }
}
