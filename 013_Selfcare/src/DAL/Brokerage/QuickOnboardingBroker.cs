/*
 * Calls the quick onboarding endpoints for products, SIM details, tourist pack options, and
 * tourist pack validation and reservation, each as a JSON POST through the base broker's
 * PostWithJSON, returning the typed response. Callers reach one shared instance through Instance.
 * Each path is EntityRelativeUrl, which is empty, plus an onboarding path, relative to the HTTPS
 * base URL.
 */
using Selfcare.BL.Models;
using System;
using Selfcare.DAL.Brokerage.Base;
using System.Threading.Tasks;
using Selfcare.DAL.Models;
using Selfcare.PCL;
using Selfcare.PCL.CymevikData;

namespace Selfcare.DAL.Brokerage
{
    public class QuickOnboardingBroker : BaseEntityBroker
    {
        private static QuickOnboardingBroker instance;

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
                return BrokerEntity.QuickOnboarding;
            }
        }

        protected override string EntityRelativeUrl
        {
            get
            {
                return "";
            }
        }

        public static QuickOnboardingBroker Instance
        {
            get
            {
                if (instance == null)
                {
                    // Built on the first read of Instance and reused by every later call.
                    instance = new QuickOnboardingBroker();
                }

                return instance;
            }
        }

        public async Task<OBChooseProductResponse> GetOBProducts()
        {
            var url = this.EntityRelativeUrl + "onboarding/products";
            // BaseModel with a null body is the form used for endpoints that take no request data,
            // as in GetOBIdPassportCountryDetails.
            var result = await PostWithJSON<BaseModel, OBChooseProductResponse>(url, null);
            return result;
        }

        public async Task<OBSIMDetailsResponse> GetOBSIMDetails(OBSIMDetailsRequest model)
        {
            var url = this.EntityRelativeUrl + "onboarding/getSimDetails";
            var result = await PostWithJSON<OBSIMDetailsRequest, OBSIMDetailsResponse>(url, model);
            return result;
        }

        public async Task<OBSelectIDResponse> GetOBIdPassportCountryDetails()
        {
            var url = this.EntityRelativeUrl + "onboarding/tourist/pack/options";
            var result = await PostWithJSON<BaseModel, OBSelectIDResponse>(url, null);
            return result;
        }

        /// <summary>
        /// Shares its request and response types with OBReserveSIM; the two differ only in the path
        /// ending, validate or reserve.
        /// </summary>
        public async Task<OBSIMValidateResponse> OBValidateSIM(OBSIMValidateRequest model)
        {
            var url = this.EntityRelativeUrl + "onboarding/tourist/pack/validate";
            var result = await PostWithJSON<OBSIMValidateRequest, OBSIMValidateResponse>(url, model);
            return result;
        }

        public async Task<OBSIMValidateResponse> OBReserveSIM(OBSIMValidateRequest model)
        {
            var url = this.EntityRelativeUrl + "onboarding/tourist/pack/reserve";
            var result = await PostWithJSON<OBSIMValidateRequest, OBSIMValidateResponse>(url, model);
            return result;
        }

    }
   
}
