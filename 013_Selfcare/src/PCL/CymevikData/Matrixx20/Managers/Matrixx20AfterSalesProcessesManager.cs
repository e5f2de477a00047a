/*
 * Wraps three credit-limit after-sales calls in Matrixx20Response envelopes: starting a payment
 * transaction, fetching the available credit-limit options and applying a new limit. Each method
 * builds a request, either from its arguments or from the active user and the
 * ASChangeCreditLimitDataManager singleton, then awaits a broker. A RequestError from the broker
 * becomes an error response instead of an exception, while any other exception propagates to the
 * caller. The update call reads the collateral type, new limit and deposit from
 * ASChangeCreditLimitDataManager, so those values must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public class Matrixx20AfterSalesProcessesManager
    {
        #region  Singleton
        /// <summary>
        /// Created lazily on the first read of Instance, with no locking; because the constructor
        /// is public, callers can also create separate instances.
        /// </summary>
        private static Matrixx20AfterSalesProcessesManager _instance;
        public static Matrixx20AfterSalesProcessesManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20AfterSalesProcessesManager();
                }

                return _instance;
            }
        }

        public Matrixx20AfterSalesProcessesManager()
        {

        }
		#endregion

		#region Matrixx 2.0 Change Credit Limit 

		/// <summary>
		/// Sends a single payment line for the selected number with checkoutValue as its amount,
		/// and mirrors that value into ItaResponse.TotalAmount as a float, so 50.0 becomes 50f. The
		/// transaction type is the digital change-credit-limit value when the selected number is
		/// digital, and the plain change-credit-limit value otherwise.
		/// </summary>
		public async Task<Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>> Matrixx20BeginCrediLimitPaymentTransaction(double checkoutValue)
		{
			Matrixx20Response<Matrixx20BeginPaymentTransactionResponse> ooresponse = new Matrixx20Response<Matrixx20BeginPaymentTransactionResponse>();

			try
			{
                // RequestType is 1 for legacy or digital prepaid numbers and 0 otherwise.
                // DocumentTypeId stays null when the user's IdTypeID is null. BundleDetails is
                // always sent as an empty list.
                var request = new Matrixx20BeginPaymentTransactionRequest
                {
                    UserId = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.Id,
                    TransactionType = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsDigital ?
                                      Matrixx20TransactionTypeEnum.DIGITAL_CHANGE_CREDIT_LIMIT.ToString() : Matrixx20TransactionTypeEnum.CHANGE_CREDIT_LIMIT.ToString(),

                    PaymentList = new List<Selfcare.BL.Models.BeginPaymentTransactionRequest.SelfCarePayment>()
                    {
                        new Selfcare.BL.Models.BeginPaymentTransactionRequest.SelfCarePayment(PclConstants.ZERO_VALUE,
                        Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn,
                        1,
                        checkoutValue,
                        0,
                        0)
                    },
                    ItaResponse = new Selfcare.BL.Models.BeginPaymentTransactionRequest.ItaResponse()
                    {
                        TotalAmount = (float)checkoutValue,
                    },
                    BundleDetails = new List<Selfcare.Matrixx.DAL.MatrixxOffer>(),
                    RequestType = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid ? 1 : 0,
                    DocumentTypeId = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IdTypeID?.ToString()
                };

				// Only RequestError is turned into an error response; other failures, including a
				// missing active user, surface as exceptions.
				Matrixx20BeginPaymentTransactionResponse response = await Matrixx20PaymentBroker.Instance.Matrix20BeginPaymentTransaction(request);
				return ooresponse.SetSuccess(response);
			}
			catch (RequestError requestError)
			{
				return ooresponse.SetError(requestError);
			}
		}

		#endregion

		public async Task<Matrixx20Response<Matrixx20GetAvailableCreditLimitOptions>> Matrixx20GetCreditLimitAvailableOptions(string msisdn, string userId)
		{
			Matrixx20Response<Matrixx20GetAvailableCreditLimitOptions> ooresponse = new Matrixx20Response<Matrixx20GetAvailableCreditLimitOptions>();

			try
			{
				// The userId argument is sent as the account number.
				CreditLimitAvailableRequest request = new CreditLimitAvailableRequest
				{
					msisdn = msisdn,
					accountNo = userId
				};

				Matrixx20GetAvailableCreditLimitOptions response = await Matrixx20AfterSalesProcessesBroker.Instance.Matrix20GetCreditLimitAvailableOptions(request);
				return ooresponse.SetSuccess(response);
			}
			catch (RequestError requestError)
			{
				return ooresponse.SetError(requestError);
			}
		}

		public async Task<Matrixx20Response<string>> Matrix20UpdateCreditLimit()
        {
            Matrixx20Response<string> ooresponse = new Matrixx20Response<string>();

            try
            {
                // IsDepositAmountPaid is derived from the deposit value, so a deposit of 0 sends
                // false and 200 sends true, together with PaidAmount 200.
                var request = new Matrixx20UpdateCreditLimitRequest
                {
                    AccountNumber = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.Subscription.AccountNo,
                    Msisdn = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.Subscription.Msisdn,
                    CollateralType = PCL.CymevikCore.Managers.AfterSales.ASChangeCreditLimitDataManager.Instance.CollateralType.ToString(),
                    Amount = PCL.CymevikCore.Managers.AfterSales.ASChangeCreditLimitDataManager.Instance.NewCreditLimitValue,
                    PaidAmount = PCL.CymevikCore.Managers.AfterSales.ASChangeCreditLimitDataManager.Instance.SecurityDepositValue,
                    IsDepositAmountPaid = PCL.CymevikCore.Managers.AfterSales.ASChangeCreditLimitDataManager.Instance.SecurityDepositValue > 0
                };

                // The broker returns a string, which becomes the payload of the success response.
                string response = await Matrixx20AfterSalesProcessesBroker.Instance.Matrix20UpdateCreditLimit(request);
                return ooresponse.SetSuccess(response);
            }
            catch (RequestError requestError)
            {
                return ooresponse.SetError(requestError);
            }
        }

    }
}
