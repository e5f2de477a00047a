using System.Globalization;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikCore.Models.AfterSales.AppRechargeGifts;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Models;

namespace Selfcare.PCL.CymevikCore.Managers
{
    /// <summary>
    /// Recharge-and-win over AppRechargeGiftsServcieBroker: after a paid recharge the backend may
    /// draw a gift for it, which the user can open and subscribe to; the history lists the gifts
    /// won and the current mega promotion.
    /// </summary>
    public static class AppRechargeGiftsManager
    {
        /// <summary>
        /// The gift drawn for a recharge, or null when the recharge won nothing.
        /// </summary>
        public static async Task<RandomRechargeGiftResponse> GetRandomGiftBundle(string transactionId, double amount, string msisdn)
        {
            var gift = await AppRechargeGiftsServcieBroker.Instance.GetRandomGiftBundle(
                new RandomGiftBundleRequest(transactionId, amount.ToString(CultureInfo.InvariantCulture), msisdn));
            return string.IsNullOrEmpty(gift?.GiftTransactionId) ? null : gift;
        }

        /// <summary>
        /// Throws the RequestError of a failed call; the caller shows it.
        /// </summary>
        public static Task<RandomRechargeGiftResponse> GetGiftBundleDetails(string giftTransactionId)
            => AppRechargeGiftsServcieBroker.Instance.GetGiftBundleDetails(new RechargeDenominationRequest(giftTransactionId));

        /// <summary>
        /// The gifts won and the mega promotion for the selected number; null when the call fails.
        /// </summary>
        public static async Task<RewardsAndOffersResponse> GetRechargeGiftHistory()
        {
            try
            {
                var msisdn = UserManager.Instance.HasActiveUser ? UserManager.Instance.ActiveUser.GetSelectedNumber()?.Msisdn : null;
                return await AppRechargeGiftsServcieBroker.Instance.GetRechargeGiftHistory(new { msisdn });
            }
            catch (RequestError)
            {
                return null;
            }
        }

        public static async Task<Matrixx20Response<SubscribeRechargeGiftResponse>> SubscribeRechargeGift(string giftTransactionId)
        {
            var response = new Matrixx20Response<SubscribeRechargeGiftResponse>();
            try
            {
                bool isEcCustomer = UserManager.Instance.HasActiveUser && (UserManager.Instance.ActiveUser.GetSelectedNumber()?.isECUser ?? false);
                return response.SetSuccess(await AppRechargeGiftsServcieBroker.Instance.SubscribeRechargeGift(new SubscribeRechargeGiftRequest(giftTransactionId, isEcCustomer)));
            }
            catch (RequestError error)
            {
                return response.SetError(error);
            }
        }
    }
}
