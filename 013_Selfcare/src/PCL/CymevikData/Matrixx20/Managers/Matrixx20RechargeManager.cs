/*
 * Fetches recharge and redemption options and subscribes the active user to a loyalty program,
 * turning each broker call into a Matrixx20Response. Every public method follows the same path: it
 * builds or accepts a request, awaits a broker, and wraps the result with SetSuccess, or catches a
 * RequestError and wraps it with SetError. Exceptions of any other type are not caught and reach
 * the caller. The only state the class holds is its shared instance, and the subscription method
 * also reads the active user from UserManager.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.BL.EntityManager;
using Selfcare.BL.Models;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public class Matrixx20RechargeManager
    {
        private static Matrixx20RechargeManager _instance;

        /// <summary>
        /// Creates the manager on first access and returns that same object on every later access;
        /// the class keeps no per-call fields.
        /// </summary>
        public static Matrixx20RechargeManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20RechargeManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Passes the caller's request unchanged to the addons broker's DoD offer lookup, and
        /// whatever list the broker returns, including null, is reported through SetSuccess.
        /// </summary>
        public async Task<Matrixx20Response<List<Matrixx20RechargeItem>>>
            Matrixx20DoDGetAvailableRechargeOptions(Matrixx20PlansDODRequest request)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20RechargeItem>>();

            try
            {
                List<Matrixx20RechargeItem> response = null;
                {
                    response = await Matrixx20AddonsBroker.Instance.GetAvailableDoDOffers(request);
                }
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ooRequestError)
            {
                return ooResponse.SetError(ooRequestError);
            }
        }

        public async Task<Matrixx20Response<List<Matrixx20RechargeItem>>> Matrixx20GetAvailableRechargeOptions(string rechargeSegmentType, string msisdn, string screenName, string offerType = null)
        {
            var ooResponse = new Matrixx20Response<List<Matrixx20RechargeItem>>();

            try
            {
                // offerType stays null unless the caller supplies one, and it is forwarded as is
                // alongside the other three values.
                var request = new Matrixx20GetRechargeOptions
                {
                    msisdn = msisdn,
                    rechargeSegmentType = rechargeSegmentType,
                    screenName = screenName,
                    offerType = offerType
                };

                List<Matrixx20RechargeItem> response = null;
                {
                    response = await Matrixx20AddonsBroker.Instance.Matrixx20GetPrepaidAvailableRechargeOptions(request);
                }
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError ooRequestError)
            {
                return ooResponse.SetError(ooRequestError);
            }
        }
       
        public async Task<Matrixx20Response<CymevikRedemptionsData>> Matrixx20GetRedemptionsOptionsRequestForRecharge(long userid, string msisdn)
        {
            var ooResponse = new Matrixx20Response<CymevikRedemptionsData>();

            try
            {
                var request = new GetRedemptionOptions(userid, msisdn);
                // A new LoyaltyProgramBroker is created for each call, while the addons broker is
                // reached through its Instance property.
                CymevikRedemptionsData ooResult = await new LoyaltyProgramBroker().PerformGetRedemptionOptionsForRecharge(request);
                return ooResponse.SetSuccess(ooResult);
            }
            catch (RequestError ooRequestError)
            {
                return ooResponse.SetError(ooRequestError);
            }
        }

        public async Task<Matrixx20Response<SubscribeLoyaltyProgramResponse>> Matrixx20SubscribeToNojoom()
        {
            var ooResponse = new Matrixx20Response<SubscribeLoyaltyProgramResponse>();

            try
            {
                // Expects a logged-in user with a selected number, because a null user here throws
                // a NullReferenceException, which the RequestError handler does not catch.
                User loUserNumbersData = UserManager.Instance.ActiveUser;

                // Account number and MSISDN come from two separate GetSelectedNumber calls, so
                // they match the same line only if the selection does not change between them.
                var request = new SubscribeLoyaltyProgram(loUserNumbersData.Id, loUserNumbersData.GetSelectedNumber().AccountNo, loUserNumbersData.GetSelectedNumber().Msisdn, false);

                SubscribeLoyaltyProgramResponse ooResult = await new LoyaltyProgramBroker().SubscribeLoyaltyProgram(request);

                return ooResponse.SetSuccess(ooResult);
            }
            catch (RequestError ooRequestError)
            {
                return ooResponse.SetError(ooRequestError);
            }
        }
    }
}
