/*
 * Two singleton brokers send onboarding, catalogue, cart and payment requests to the backend. Each
 * method pairs a fixed relative path with a request model and passes both to the inherited
 * PostWithJSON or PostListFromJSON helper, typed by the request and response models. Callers reach
 * a broker through its static Instance property, which builds it on first use and returns that
 * same object afterwards. Both brokers set EntityRelativeUrl to an empty string and take their
 * base address from GetHttpsBaseURL, so each path below is used as written. A few methods choose
 * the path from a flag or from global onboarding state, and the rest pass straight through to the
 * helper.
 */
using Selfcare.DAL.Brokerage.Base;
using Selfcare.DAL.Models;
using Selfcare.Matrixx.BL.Models;
using Selfcare.PCL.Digital.Models;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop;
using Selfcare.PCL.CymevikWidgetsElements.QuickLinks;
using Selfcare.BL.Models;
using Selfcare.Utils;

namespace Selfcare.PCL.CymevikData.Matrixx20.Brokers
{
    /// <summary>
    /// Broker for onboarding and catalogue calls, from customer creation and number reservation to
    /// plans, carts, fixed-line orders and landing pages.
    /// </summary>
    public class Matrixx20OnBoardingBroker : BaseEntityBroker
    {
        #region Singleton

        /// <summary>
        /// Holds the lazily created broker and stays null until Instance is first read.
        /// </summary>
        private static Matrixx20OnBoardingBroker instance;

        #endregion

        #region Overrides

        /// <summary>
        /// Gives the base class this broker's entity value, while the payment broker below supplies
        /// Payment instead.
        /// </summary>
        protected override BrokerEntity BrokerEntity => BrokerEntity.Matrixx20Onboarding;

        /// <summary>
        /// Empty, so every EntityRelativeUrl + path concatenation below yields the bare path, for
        /// example just "hs/getQuestionnaire".
        /// </summary>
        protected override string EntityRelativeUrl => string.Empty;

        protected override string BaseURL => GetHttpsBaseURL();

        /// <summary>
        /// Exposes the inherited Client, so callers can send requests that none of the typed
        /// methods here cover.
        /// </summary>
        public HttpClient HttpClient
        {
            get
            {
                return Client;
            }

        }
        #endregion

        #region Properties

        public static Matrixx20OnBoardingBroker Instance
        {
            get
            {
                // On the first read this builds the broker and stores it in instance, and every
                // later read returns that stored object.
                if (instance == null)
                {
                    instance = new Matrixx20OnBoardingBroker();
                }

                return instance;
            }
        }

        #endregion

        #region Methods
        public async Task<Matrixx20AutoCredentialResponse> AutoCredentialsCreation(Matrixx20AutoCredentialsCreationRequestModel model)
        {
            var method = "digital/digitalUserRegistration";
            // Sets useWebDAL: true, as do the two begin-payment calls in the payment broker, and
            // no other call in this file sets it.
            var result = await PostWithJSON<Matrixx20AutoCredentialsCreationRequestModel, Matrixx20AutoCredentialResponse>(method, model, useWebDAL: true);
            return result;
        }

        public async Task<Matrixx20ReservedNumberQuery> Matrixx20GetAvailableMobileNumbers(Matrixx20AvailableMobileNumbersRequest model)
        {
            var method = "digital/support/retrieveAvailableOnboardingMSISDN";
            var result = await PostWithJSON<Matrixx20AvailableMobileNumbersRequest, Matrixx20ReservedNumberQuery>(method, model);
            return result;
        }

        /// <summary>
        /// The response is requested as a plain string rather than as a model, and the same model
        /// is used whether a number is being reserved or released.
        /// </summary>
        public async Task<string> Matrixx20ReserveNumber(Matrixx20ReserveNumberRequest model)
        {
            var method = "hs/reserveUnreserveNumber";
            var result = await PostWithJSON<Matrixx20ReserveNumberRequest, string>(method, model);
            return result;
        }

        public async Task<Matrix20CreateOrderRechargeErrorResponse> Matrixx20CreateOrder(Matrixx20CreateOrderRequest model)
        {
            // The activation model posted by Matrixx20OBActivateCustomer below uses a different
            // path and response type from this one.
            var method = "onboarding/activateCustomer";
            var result = await PostWithJSON<Matrixx20CreateOrderRequest, Matrix20CreateOrderRechargeErrorResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20OBCreateOrderResponse> Matrixx20OBActivateCustomer(Matrixx20OBActivateCustomer model)
        {
            var method = "onboarding/activate/customer";
            var result = await PostWithJSON<Matrixx20OBActivateCustomer, Matrixx20OBCreateOrderResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20CityResponse> Matrixx20GetCities()
        {
            var method = "onboarding/cities";
            // The request type is object and the body is an anonymous object with no members, so
            // no fields are sent for the cities lookup.
            var result = await PostWithJSON<object, Matrixx20CityResponse>(method, new { });
            return result;
        }

        public async Task<Matrixx20ByopResponse> Matrixx20GetBundlePlanByopPostpaid(Matrixx20ByopRequest model)
        {
            // Postpaid counterpart of Matrixx20GetBundlePlanByopPrepaid, taking the same request
            // model and returning the same response type.
            var method = "bundle/purchase/getBundlePlanByopPostpaid";
            var result = await PostWithJSON<Matrixx20ByopRequest, Matrixx20ByopResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20ByopResponse> DigitalGetBundlePlanByopPlans(DigitalGetBundleCategoryPlan model)
        {
            // Takes the digital request model used by the other digital product calls and posts it
            // to the EC BYOP plans path.
            var method = "digital/products/EC/getByopPlans";
            var result = await PostWithJSON<DigitalGetBundleCategoryPlan, Matrixx20ByopResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20ByopResponse> Matrixx20GetBundlePlanByopPrepaid(Matrixx20ByopRequest model)
        {
            var method = "bundle/purchase/getBundlePlanByopPrepaid";
            var result = await PostWithJSON<Matrixx20ByopRequest, Matrixx20ByopResponse>(method, model);
            return result;
        }

        public async Task<List<Matrixx20BaseAvailableCommunitiesResponse>> Matrixx20GetPostpaidAvailableCommunities(Matrixx20GetBundleCategoryRequest model)
        {
            var method = EntityRelativeUrl + "hs/getAvailablePostpaidCommunities";
            // Uses PostListFromJSON, whose second type argument is the element type, so the caller
            // receives a list of communities rather than a wrapper model.
            var result = await PostListFromJSON<Matrixx20GetBundleCategoryRequest, Matrixx20BaseAvailableCommunitiesResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20CheckoutResponse> Matrixx20MigrationInfo(Matrixx20CheckoutRequest model, bool isMigration)
        {
            // The path depends on the flag: isMigration true posts to user/bill/checkout, and
            // false posts to user/bill/onboardingCheckout, each with the same model and response
            // type.
            var method = string.Empty;
            if (isMigration)
            {
                method = EntityRelativeUrl + "user/bill/checkout";
            }
            else
            {
                method = EntityRelativeUrl + "user/bill/onboardingCheckout";
            }
            var result = await PostWithJSON<Matrixx20CheckoutRequest, Matrixx20CheckoutResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20UserCheckoutResponse> Matrixx20MigrationInfoNewOnBoarding(Matrixx20OBActivateCustomer model, bool isMigration)
        {
            var method = string.Empty;

            // Posts the activation model to the digital EC onboarding checkout path and returns a
            // user checkout response, unlike the model types of Matrixx20MigrationInfo.
            method = EntityRelativeUrl + "user/bill/digital/EC/onboardingCheckout";

            var result = await PostWithJSON<Matrixx20OBActivateCustomer, Matrixx20UserCheckoutResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20GetQuestionnaireResponse> Matrixx20GetQuestionnaire(Matrixx20QuestionnaireRequest requestModel)
        {
            var method = EntityRelativeUrl + "hs/getQuestionnaire";
            var result = await PostWithJSON<Matrixx20QuestionnaireRequest, Matrixx20GetQuestionnaireResponse>(method, requestModel);
            return result;
        }

        /// <summary>
        /// Returns the response as a plain string, so callers must read the validation outcome from
        /// that text.
        /// </summary>
        public async Task<string> ValidateCustomer(Matrixx20ValidateCustomerRequest model)
        {
            var method = EntityRelativeUrl + "hs/validateCustomer";
            var result = await PostWithJSON<Matrixx20ValidateCustomerRequest, string>(method, model);
            return result;
        }

        public async Task<Matrixx20GetTokenFromVeltezoResponse> GetTokenFromVeltezo()
        {
            var method = "veltezo/getToken";
            // Sends no fields, and the token obtained here feeds the recognize call that follows.
            var result = await PostWithJSON<object, Matrixx20GetTokenFromVeltezoResponse>(method, new { });
            return result;
        }

        public async Task<Matrixx20GetJWTResultFromVeltezoResponse> GetJWTResultFromVeltezo(Matrixx20GetJWTResultFromVeltezoRequest model)
        {
            // The request model for this call carries the result to be recognized, so
            // GetTokenFromVeltezo is expected to run first in the identity check flow.
            var method = "veltezo/document/recognize";
            var result = await PostWithJSON<Matrixx20GetJWTResultFromVeltezoRequest, Matrixx20GetJWTResultFromVeltezoResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20GetCountriesResponse> Matrixx20GetCountries()
        {
            var method = "hs/countries";
            var result = await PostWithJSON<object, Matrixx20GetCountriesResponse>(method, new { });
            return result;
        }

        public async Task<Matrixx20GetStaticOffersResponse> Matrixx20GetStaticOffers()
        {
            var method = "digital/offers/staticOffers";
            // Fetches static offers with an empty anonymous request body.
            var result = await PostWithJSON<object, Matrixx20GetStaticOffersResponse>(method, new { });
            return result;
        }

        /// <summary>
        /// Fetches PayG offering from server
        /// </summary>
        /// <returns></returns>
        public async Task<PayGInfoResponse> GetPayGInfo()
        {
            // This parameterless call uses the bundles path, while GetDigitalPayGInfo sends a
            // digital request model to a different path for the same response type.
            var method = "bundles/getPayAsYouGo";
            var result = await PostWithJSON<object, PayGInfoResponse>(method, new { });
            return result;
        }

        /// <summary>
        /// The parameter named msisdn is a whole BaseModel, and it is posted as the request body
        /// typed as object.
        /// </summary>
        public async Task<Matrixx20MigrationInfoResponse> Matrixx20GetMigrationInfo(BaseModel msisdn)
        {
            var method = EntityRelativeUrl + "migration/validate/msisdn";
            var result = await PostWithJSON<object, Matrixx20MigrationInfoResponse>(method, msisdn);
            return result;
        }

        /// <summary>
        /// Overload that builds its own request instead of taking one, and it returns a bare list
        /// of plans.
        /// </summary>
        public async Task<List<Matrixx20OnboardingPlan>> GetAvailableOfferings(bool isMigration = false, string msisdn = null)
        {
            // The migration field is sent as text: isMigration false gives migration = "false",
            // and true gives "true".
            var request = new Matrixx20AvailableOfferingsMigrationRequest
            {
                migration = isMigration ? "true" : "false"
            };
            var method = EntityRelativeUrl + "bundles/availableOfferingList";
            var result = await PostWithJSON<Matrixx20AvailableOfferingsMigrationRequest, List<Matrixx20OnboardingPlan>>(method, request);
            return result;
        }

        public async Task<Matrixx20AvailableOfferingsResponse> GetAvailableOfferings(Matrixx20AvailableOfferingsRequest model, string msisdn = null)
        {
            var method = EntityRelativeUrl + "bundles/availableOfferings";
            // Unlike the other calls, this one passes false and msisdn positionally as extra
            // helper arguments, so msisdn reaches the base request handling.
            var result = await PostWithJSON<Matrixx20AvailableOfferingsRequest, Matrixx20AvailableOfferingsResponse>(method, model, false, msisdn);
            return result;
        }

        public async Task<Matrixx20GetBalancesResponse> GetLegacyBalances(Matrixx20GetBalancesRequest model)
        {
            // Retrieves traditional balances for the model's subscriber from the digital path.
            var method = "digital/getTraditionalAllBalance";
            var result = await PostWithJSON<Matrixx20GetBalancesRequest, Matrixx20GetBalancesResponse>(method, model);
            return result;
        }

        public async Task<List<QuickLinkResponse>> GetQuicklLinks(QuickLinkRequest model)
        {
            // Returns a list of quick-link entries, one list element per link the backend sends
            // back.
            var method = EntityRelativeUrl + "quickLinks";
            var result = await PostListFromJSON<QuickLinkRequest, QuickLinkResponse>(method, model);
            return result;
        }

        public async Task<LandingPageDetailsResponse> GetLandingPageDetails()
        {
            // Posts an empty body to the landing path, whereas NewLandingPageDetails posts a
            // request model to a separate landing path.
            var method = "newlandingpage";
            var result = await PostWithJSON<object, LandingPageDetailsResponse>(method, new { });
            return result;
        }

        public async Task<NewLandingPageResponse> NewLandingPageDetails(NewLandingPageRequest model)
        {
            var method = "landing";
            var result = await PostWithJSON<NewLandingPageRequest, NewLandingPageResponse>(method, model);
            return result;
        }

        public async Task<CreateCustomerResponse> CreateCustomer(Matrixx.DAL.Models.CreateCustomerRequest model)
        {
            // Customer creation on the digital EC onboarding path, using the DAL request model
            // type, which is written out fully qualified.
            var method = "onboarding/digital/EC/createCustomer";
            var result = await PostWithJSON<Matrixx.DAL.Models.CreateCustomerRequest, CreateCustomerResponse>(method, model);
            return result;
        }

        public async Task<CreateCartResponse> CreateCart(Matrixx.DAL.Models.CreateCartRequest model)
        {
            // Always posts to the regular digital cart path, the same one SubmitCart uses outside
            // onboarding.
            var method = "digital/cart/EC/submitCart";
            var result = await PostWithJSON<Matrixx.DAL.Models.CreateCartRequest, CreateCartResponse>(method, model);
            return result;
        }

        public async Task<CreateCartResponse> FixedSubmitCart(Matrixx.DAL.Models.CreateCartRequest model)
        {
            // Always posts to the onboarding cart path, the same one SubmitCart uses during
            // onboarding.
            var method = "onboarding/digital/EC/submitCart";
            var result = await PostWithJSON<Matrixx.DAL.Models.CreateCartRequest, CreateCartResponse>(method, model);
            return result;
        }

        public async Task<CreateCartResponse> SubmitCart(Matrixx.DAL.Models.CreateCartRequest model)
        {
            var method = string.Empty;
            // The path is chosen from global state: during onboarding or MNP onboarding the cart
            // goes to onboarding/digital/EC/submitCart, and otherwise, with both flags false, it
            // goes to digital/cart/EC/submitCart.
            if (Globals.IsInTheOnboarding || Globals.IsInMNPOnboarding)
            {
                method = "onboarding/digital/EC/submitCart";
            }
            else
            {
                method = "digital/cart/EC/submitCart";
            }
            var result = await PostWithJSON<Matrixx.DAL.Models.CreateCartRequest, CreateCartResponse>(method, model);
            return result;
        }

        public async Task<List<Matrixx20BaseAvailableCommunitiesResponse>> DigitalGetAvailableOfferings(DigitalGetBundleCategoryPlan model)
        {
            // Despite the name, this posts to the path for available prepaid plans and returns
            // them as a list of community responses.
            var method = EntityRelativeUrl + "digital/products/retrieveAvailablePrepaidPlans";
            var result = await PostListFromJSON<DigitalGetBundleCategoryPlan, Matrixx20BaseAvailableCommunitiesResponse>(method, model);
            return result;
        }

        public async Task<List<AvailableService>> GetFixedAvailableTechnologies(Matrixx20FixedTechnologyRequest model)
        {
            // Returns a list of AvailableService entries for the fixed technology request.
            var method = EntityRelativeUrl + "ftth/getFixedTechnology";
            var result = await PostListFromJSON<Matrixx20FixedTechnologyRequest, AvailableService>(method, model);
            return result;
        }

        public async Task<List<FixedPlanDetail>> GetFixedProductCatalogues(object model)
        {
            // The request type is object, so any model can be sent, and the result is a list of
            // fixed plan details.
            var method = EntityRelativeUrl + "ftth/digital/getFixedDigitalProducts";
            var result = await PostListFromJSON<object, FixedPlanDetail>(method, model);
            return result;
        }

        public async Task<OBFixedSubmitResponse> SubmitHBBOrder(OBFixedRequestData model)
        {
            // Submits a fixed (HBB) order through the digital profile path.
            var method = EntityRelativeUrl + "digital/profile/submitFixedOrder";
            var result = await PostWithJSON<OBFixedRequestData, OBFixedSubmitResponse>(method, model);
            return result;
        }

        /// <summary>
        /// Overload selected by argument type: a DigitalGetBundleCategoryPlan goes to the digital
        /// products path, while a Matrixx20ByopRequest goes to the bundle purchase path above.
        /// </summary>
        public async Task<Matrixx20ByopResponse> Matrixx20GetBundlePlanByopPrepaid(DigitalGetBundleCategoryPlan model)
        {
            var method = "digital/products/getByopPrepaidPlans";
            var result = await PostWithJSON<DigitalGetBundleCategoryPlan, Matrixx20ByopResponse>(method, model);
            return result;
        }

        public async Task<string> DigitalReserveNumber(DigitalReserveNumberRequestModel model)
        {
            // Digital counterpart of Matrixx20ReserveNumber, using its own request model and the
            // digital support path, and it also returns a plain string.
            var method = "digital/support/reserveUnreserveNumber";
            var result = await PostWithJSON<DigitalReserveNumberRequestModel, string>(method, model);
            return result;
        }

        public async Task<AllInOneResponse> AllInOneShopDetails(AllInOneShopRequest model)
        {
            // Fetches shop promotion details for the given request.
            var method = "get/shop/promo";
            var result = await PostWithJSON<AllInOneShopRequest, AllInOneResponse>(method, model);
            return result;
        }
        public async Task<ESIMQRCodeRequestResponse> DigitalESimQRCodeGenerator(ESIMQRCodeGenerateRequest model)
        {
            // Requests eSIM QR code generation through the digital cart path.
            var method = "digital/cart/generateQRCode";
            var result = await PostWithJSON<ESIMQRCodeGenerateRequest, ESIMQRCodeRequestResponse>(method, model);
            return result;
        }

        public async Task<PayGInfoResponse> GetDigitalPayGInfo(DigitalGetBundleCategoryPlan model)
        {
            var method = "digital/products/getPayAsYouGo";
            var result = await PostWithJSON<DigitalGetBundleCategoryPlan, PayGInfoResponse>(method, model);
            return result;
        }
        #endregion
    }

    /// <summary>
    /// Broker for identity, payment-status and begin-payment calls, built the same way as the
    /// onboarding broker but registered under the Payment entity.
    /// </summary>
    public class Matrixx20PaymentBroker : BaseEntityBroker
    {
        #region Singleton

        /// <summary>
        /// Holds this broker's own lazily created instance, separate from the onboarding broker's.
        /// </summary>
        private static Matrixx20PaymentBroker instance;

        #endregion

        #region Overrides

        /// <summary>
        /// Payment entity value given to the base class, with the same empty relative URL and HTTPS
        /// base address as the onboarding broker.
        /// </summary>
        protected override BrokerEntity BrokerEntity => BrokerEntity.Payment;

        protected override string EntityRelativeUrl => string.Empty;

        protected override string BaseURL => GetHttpsBaseURL();

        #endregion

        #region Properties

        public static Matrixx20PaymentBroker Instance
        {
            get
            {
                // On the first read this builds the payment broker, and later reads return the
                // stored object.
                if (instance == null)
                {
                    instance = new Matrixx20PaymentBroker();
                }

                return instance;
            }
        }

        #endregion

        #region Methods

        public async Task<CivilIdDataResponse> PerformGetTheqaStatus(Matrixx20TheqaFlowRequest model)
        {
            // Fetches authentication details for the request model and maps them to civil ID data.
            var method = EntityRelativeUrl + "theqa/getAuthDetails";
            var result = await PostWithJSON<Matrixx20TheqaFlowRequest, CivilIdDataResponse>(method, model);
            return result;
        }

        public async Task<FetchTransactionStatusResponse> PerformGetTransactionStatus(Matrixx20TransactionStatusRequest model)
        {
            // General payment transaction status, which returns the same response type as the
            // gift-card variant below.
            var method = EntityRelativeUrl + "hs/getPaymentTransactionStatus";
            var result = await PostWithJSON<Matrixx20TransactionStatusRequest, FetchTransactionStatusResponse>(method, model);
            return result;
        }

        public async Task<FetchTransactionStatusResponse> PerformGetTransactionStatusForGiftCard(Matrixx20TransactionStatusRequestWithJourney model)
        {
            // Gift-card variant that sends a request model carrying journey information to a
            // journey-based path.
            var method = EntityRelativeUrl + "journey/payment/status";
            var result = await PostWithJSON<Matrixx20TransactionStatusRequestWithJourney, FetchTransactionStatusResponse>(method, model);
            return result;
        }

        public async Task<Matrixx20BeginPaymentTransactionResponse> Matrix20BeginPaymentTransaction(Matrixx20BeginPaymentTransactionRequest model)
        {
            var method = "hs/beginPaymentTransaction";
            // Begins a payment on the hs path with useWebDAL: true.
            var result = await PostWithJSON<Matrixx20BeginPaymentTransactionRequest, Matrixx20BeginPaymentTransactionResponse>(method, model, useWebDAL: true);
            return result;
        }

        public async Task<Matrixx20BeginPaymentTransactionResponse> DigitalBeginPaymentTransaction(Matrixx20BeginPaymentTransactionRequest model)
        {
            var method = "digital/support/beginPaymentTransaction";
            // Same request, response and useWebDAL setting as Matrix20BeginPaymentTransaction,
            // with only the path differing.
            var result = await PostWithJSON<Matrixx20BeginPaymentTransactionRequest, Matrixx20BeginPaymentTransactionResponse>(method, model, useWebDAL: true);
            return result;
        }
        #endregion
    }
}
