/*
 * Sends recharge-gift requests as JSON POSTs through one shared broker instance. Each public
 * method pairs a fixed relative path under "hs/" with its request and response types and passes
 * them to the inherited PostWithJSON. The base URL comes from the shared HTTPS base URL, and the
 * entity path is empty, so each path is used as given.
 */
using Selfcare.DAL.Models;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.Models;


namespace Selfcare.PCL
{
    public class AppRechargeGiftsServcieBroker : BaseEntityBroker
    {
        public HttpClient HttpClient => Client;

        /// <summary>
        /// Creates the single broker; the factory runs at most once, on the first read of Value.
        /// </summary>
        private static readonly Lazy<AppRechargeGiftsServcieBroker> lazy = new Lazy<AppRechargeGiftsServcieBroker>(() => new AppRechargeGiftsServcieBroker());
        private static readonly object padlock = new object();
        /// <summary>
        /// Cached copy of lazy.Value, which Instance fills on first access; it is null until then.
        /// </summary>
        private static AppRechargeGiftsServcieBroker _instance = null;

        /// <summary>
        /// The first caller takes the lock, checks the cache again and stores lazy.Value. Once
        /// _instance is set, later callers skip the lock and get the same object.
        /// </summary>
        public static AppRechargeGiftsServcieBroker Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (padlock)
                    {
                        if (_instance == null)
                        {
                            _instance = lazy.Value;
                        }
                    }
                }

                return _instance;
            }
        }
        protected override BrokerEntity BrokerEntity => BrokerEntity.AppRechargeGifts;
        protected override string EntityRelativeUrl => "";
        protected override string BaseURL => BaseEntityBroker.GetHttpsBaseURL();
        /// <summary>
        /// The request is typed as object, so whatever the caller passes is serialized as is. Like
        /// GetGiftBundleDetails, this passes false as the last PostWithJSON argument, where the
        /// subscribe and random-bundle calls pass true.
        /// </summary>
        public async Task<RewardsAndOffersResponse> GetRechargeGiftHistory(object req)
        {
            var postUrl = "hs/retrieveRechargeGiftHistory";
            return await PostWithJSON<object, RewardsAndOffersResponse>(postUrl, req, false, null, null, false, false);
        }


        public async Task<SubscribeRechargeGiftResponse> SubscribeRechargeGift(SubscribeRechargeGiftRequest giftTransactionRequest)
        {
            var postUrl = "hs/subscribeAppRechargeGift";
            return await PostWithJSON<SubscribeRechargeGiftRequest, SubscribeRechargeGiftResponse>(postUrl, giftTransactionRequest, false, null, null, false, true);
        }
        public async Task<RandomRechargeGiftResponse> GetRandomGiftBundle(RandomGiftBundleRequest randomGiftBundleRequest)
        {
            var postUrl = "hs/getRandomAppGiftBundle";
            return await PostWithJSON<RandomGiftBundleRequest, RandomRechargeGiftResponse>(postUrl, randomGiftBundleRequest, false, null, null, false, true);
        }
		/// <summary>
		/// Returns the same response type as GetRandomGiftBundle, so callers can handle both
		/// results with the same code.
		/// </summary>
		public async Task<RandomRechargeGiftResponse> GetGiftBundleDetails(RechargeDenominationRequest requestModel)
		{
			var postUrl = "hs/getGiftBundleByTransactionId";
			return await PostWithJSON<RechargeDenominationRequest, RandomRechargeGiftResponse>(postUrl, requestModel, false, null, null, false, false);
		}
	}
}
