/*
 * Sends a credit-limit check as a JSON POST through the shared broker base and returns the typed
 * reply, using one lazily created instance for all callers.
 */
namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    using Selfcare.DAL.Brokerage.Base;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
    using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
    using System.Threading.Tasks;

    public class Matrixx20ValidationBroker : BaseEntityBroker
    {
        /// <summary>
        /// Set on the first read of Instance and reused on every later read.
        /// </summary>
        private static Matrixx20ValidationBroker _instance;

        protected override BrokerEntity BrokerEntity => BrokerEntity.Matrixx20Onboarding;

        /// <summary>
        /// Empty, so the url built in VerifyCreaditLimit is just its literal path.
        /// </summary>
        protected override string EntityRelativeUrl => string.Empty;

        protected override string BaseURL => GetHttpsBaseURL();

        public static Matrixx20ValidationBroker Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20ValidationBroker();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private so that callers can only get the broker through Instance.
        /// </summary>
        private Matrixx20ValidationBroker()
        {
        }

        public async Task<Matrixx20VerifyCreditLimitResponse> VerifyCreaditLimit(Matrixx20VerifyCreditLimitRequest model)
        {
            var url = this.EntityRelativeUrl + "user/bill/verifyCreditLimit";
            // Serialises the request model, posts it, and awaits the reply as a
            // Matrixx20VerifyCreditLimitResponse.
            return await this.PostWithJSON<Matrixx20VerifyCreditLimitRequest, Matrixx20VerifyCreditLimitResponse>(url, model, false);
        }
    }
}
