using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage.Base;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikCore.Managers
{
    /// <summary>
    /// Recharge-and-win: after a paid recharge the backend may draw a gift for it, which the user
    /// can open and subscribe to; the history lists the gifts won and the current mega promotion.
    /// </summary>
    public static class AppRechargeGiftsManager
    {
        /// <summary>
        /// The gift drawn for a recharge, or null when the recharge won nothing.
        /// </summary>
        public static async Task<RandomRechargeGiftResponse> GetRandomGiftBundle(string transactionId, double amount, string msisdn)
        {
            var gift = await new AppRechargeGiftsBroker().Post<RandomRechargeGiftResponse>("rechargegifts/random",
                new { transactionId, amount, msisdn, userId = UserId });
            return string.IsNullOrEmpty(gift?.GiftTransactionId) ? null : gift;
        }

        /// <summary>
        /// Throws the RequestError of a failed call; the caller shows it.
        /// </summary>
        public static Task<RandomRechargeGiftResponse> GetGiftBundleDetails(string giftTransactionId)
            => new AppRechargeGiftsBroker().Post<RandomRechargeGiftResponse>("rechargegifts/details", new { giftTransactionId, userId = UserId });

        /// <summary>
        /// The gifts won and the mega promotion; null when the call fails.
        /// </summary>
        public static async Task<RewardsAndOffersResponse> GetRechargeGiftHistory()
        {
            try
            {
                var msisdn = UserManager.Instance.HasActiveUser ? UserManager.Instance.ActiveUser.GetSelectedNumber()?.Msisdn : null;
                return await new AppRechargeGiftsBroker().Post<RewardsAndOffersResponse>("rechargegifts/history", new { msisdn, userId = UserId });
            }
            catch (RequestError)
            {
                return null;
            }
        }

        public static async Task<Matrixx20Response<bool>> SubscribeRechargeGift(string giftTransactionId)
        {
            var response = new Matrixx20Response<bool>();
            try
            {
                return response.SetSuccess(await new AppRechargeGiftsBroker().Post<bool>("rechargegifts/subscribe", new { giftTransactionId, userId = UserId }));
            }
            catch (RequestError error)
            {
                return response.SetError(error);
            }
        }

        private static string UserId => UserManager.Instance.HasActiveUser ? UserManager.Instance.ActiveUser.Id.ToString() : null;

        private class AppRechargeGiftsBroker : BaseEntityBroker
        {
            protected override string BaseURL => GetHttpsBaseURL();
            protected override BrokerEntity BrokerEntity => BrokerEntity.AppRechargeGifts;
            protected override string EntityRelativeUrl => "";

            public Task<T> Post<T>(string url, object body) => PostWithJSON<object, T>(EntityRelativeUrl + url, body);
        }
    }
}
