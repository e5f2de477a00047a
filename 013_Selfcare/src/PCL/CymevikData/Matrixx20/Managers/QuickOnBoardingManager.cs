/*
 * Exposes the quick onboarding backend calls as Matrixx20Response results instead of exceptions.
 * Each of the five methods awaits one QuickOnboardingBroker singleton call and passes the outcome
 * through SetSuccess. A caught RequestError is passed to SetError instead, and any other exception
 * type escapes through the returned task. The manager keeps no state besides its singleton
 * instance. Any order of calls between methods is left to callers.
 */
using System;
using System.Threading.Tasks;
using Selfcare.DAL.Base;
using Selfcare.DAL.Brokerage;
using Selfcare.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public class QuickOnBoardingManager
    {
        private static QuickOnBoardingManager _instance;

        /// <summary>
        /// Created lazily on first read; every later read returns the same object.
        /// </summary>
        public static QuickOnBoardingManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new QuickOnBoardingManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private, so callers must go through Instance.
        /// </summary>
        private QuickOnBoardingManager()
        {
        }

        public async Task<Matrixx20Response<OBChooseProductResponse>> GetOBProducts()
        {
            var ooResponse = new Matrixx20Response<OBChooseProductResponse>();

            try
            {
                // Takes no input; the product list comes entirely from the broker.
                var response = await QuickOnboardingBroker.Instance.GetOBProducts();
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<OBSIMDetailsResponse>> GetOBSIMDetails(OBSIMDetailsRequest model)
        {
            var ooResponse = new Matrixx20Response<OBSIMDetailsResponse>();

            try
            {
                // The caller's request model is forwarded to the broker as received.
                var response = await QuickOnboardingBroker.Instance.GetOBSIMDetails(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<OBSelectIDResponse>> GetOBIdPassportCountryDetails()
        {
            var ooResponse = new Matrixx20Response<OBSelectIDResponse>();

            try
            {
                // Fetches ID, passport and country lookup data without any parameters.
                var response = await QuickOnboardingBroker.Instance.GetOBIdPassportCountryDetails();
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<OBSIMValidateResponse>> OBValidateSIM(OBSIMValidateRequest model)
        {
            var ooResponse = new Matrixx20Response<OBSIMValidateResponse>();

            try
            {
                // Uses the same request and response types as OBReserveSIM; only the broker method
                // called differs.
                var response = await QuickOnboardingBroker.Instance.OBValidateSIM(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }

        public async Task<Matrixx20Response<OBSIMValidateResponse>> OBReserveSIM(OBSIMValidateRequest model)
        {
            var ooResponse = new Matrixx20Response<OBSIMValidateResponse>();

            try
            {
                // Reserving reuses OBSIMValidateRequest, so the caller can send the same model it
                // used to validate the SIM.
                var response = await QuickOnboardingBroker.Instance.OBReserveSIM(model);
                return ooResponse.SetSuccess(response);
            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }
    }
}
