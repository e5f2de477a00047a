/*
 * Wraps the after-sales credit-limit endpoints in one broker instance that is created once and
 * then shared. Callers can fetch the available credit-limit options or submit a credit-limit
 * update. Each call posts a JSON model to a path under the HTTPS base address. The reply is
 * deserialized through the base broker's helpers.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using System.Threading.Tasks;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    public class Matrixx20AfterSalesProcessesBroker : BaseEntityBroker
    {
        private static Matrixx20AfterSalesProcessesBroker _instance;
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
                return BrokerEntity.Matrixx20AfterSalesProcesses;
            }
        }

        protected override string EntityRelativeUrl => string.Empty;

        /// <summary>
        /// Created on first read and then reused for every later call, so all callers share one
        /// broker.
        /// </summary>
        public static Matrixx20AfterSalesProcessesBroker Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20AfterSalesProcessesBroker();
                }
                return _instance;
            }
        }

        #region Credit Limit
        /// <summary>
        /// EntityRelativeUrl is empty, so the posted path is exactly "user/bill/creditLimitOptions"
        /// relative to BaseURL.
        /// </summary>
        public async Task<Matrixx20GetAvailableCreditLimitOptions> Matrix20GetCreditLimitAvailableOptions(CreditLimitAvailableRequest model)
        {
            string relativeUrl = EntityRelativeUrl + "user/bill/creditLimitOptions";
            return await PostWithJSON<CreditLimitAvailableRequest, Matrixx20GetAvailableCreditLimitOptions>(relativeUrl, model);
        }

        /// <summary>
        /// The reply is read as a plain string rather than a typed model.
        /// </summary>
        public async Task<string> Matrix20UpdateCreditLimit(Matrixx20UpdateCreditLimitRequest model)
        {
            string relativeUrl = "user/bill/updateCreditLimit";
            return await PostWithJSON<Matrixx20UpdateCreditLimitRequest, string>(relativeUrl, model);
        }

        #endregion Credit Limit
    }
}
