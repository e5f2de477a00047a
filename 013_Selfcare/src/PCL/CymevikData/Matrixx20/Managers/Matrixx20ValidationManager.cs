/*
 * Decides whether a postpaid digital onboarding needs a security deposit by sending the order
 * gathered so far to the credit-limit service. The single async method reads almost everything
 * from the shared OnBoardingDataManager singleton: plan type, flags, user details, chosen number,
 * add-ons and plan. When the check is not due, it answers locally that no deposit is required.
 * Otherwise it builds a Matrixx20VerifyCreditLimitRequest, calls Matrixx20ValidationBroker, and
 * writes the deposit flag and amount back into CreditLimitData before returning. A RequestError
 * becomes an error response rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Brokers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.DAL.Base;

namespace Selfcare.PCL.CymevikData.Matrixx20.Managers
{
    public class Matrixx20ValidationManager
    {
        private static Matrixx20ValidationManager _instance;

        public static Matrixx20ValidationManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Matrixx20ValidationManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain the manager.
        /// </summary>
        private Matrixx20ValidationManager()
        {
        }

        public async Task<Matrixx20Response<Matrixx20VerifyCreditLimitResponse>> OnboardingValidateCreditLimitExceededAsync()
        {
            var ooResponse = new Matrixx20Response<Matrixx20VerifyCreditLimitResponse>();

            try
            {
                // The check runs only for POSTPAID_DIGITAL plans that have credit-limit data and
                // either updated credit info or a pending verification. For example, a postpaid
                // digital plan with data present but both flags false skips the call and reports
                // no deposit. Any prepaid plan also skips the call.
                if (OnBoardingDataManager.Instance.SelectedPlanType != CymevikData.Enums.Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL ||
                    !(OnBoardingDataManager.Instance.HasValidateCreditLimitData &&
                      (OnBoardingDataManager.Instance.WasCreditInfoUpdated || OnBoardingDataManager.Instance.IsCreditLimitVerificationPeding)))
                {
                    return ooResponse.SetSuccess(new Matrixx20VerifyCreditLimitResponse()
                    {
                        SecurityDepositRequired = false
                    });
                }

                // Cleared before the broker call, so a repeat call without new credit info is
                // skipped unless IsCreditLimitVerificationPeding is set. If the call then fails,
                // the flag stays cleared.
                OnBoardingDataManager.Instance.WasCreditInfoUpdated = false;

                // Each selected add-on is reduced to its Id as SerialNumber plus its recurring
                // flag. An empty selection sends an empty list, not null.
                var selectedAddons = new List<Matrixx20ObAddonRequest>();
                OnBoardingDataManager.Instance.SelectedAddons.ForEach(addon =>
                {
                    selectedAddons.Add(new Matrixx20ObAddonRequest()
                    {
                        SerialNumber = addon.Id,
                        IsRecurring = addon.IsRecurring
                    });
                });

                var request = new Matrixx20VerifyCreditLimitRequest()
                {
                    UserInformation = OnBoardingDataManager.Instance.UserInformation,
                    Msisdn = OnBoardingDataManager.Instance.SelectedNumber,
                    MsisdnReservationId = OnBoardingDataManager.Instance.OnBoardingApisUuid,
                    PlanSubscriptionPeriod = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Period.ToString().ToUpper(),
                    VanityType = OnBoardingDataManager.Instance.SelectedNumberVanityType.ToString(),
                    SelectedAddons = selectedAddons,
                    Offers = OnBoardingDataManager.Instance.Offers,
                    DeliveryMethod = OnBoardingDataManager.Instance.DeliveryMethod,
                    RequestType = OnBoardingDataManager.Instance.IsPlanPrepaid ? 1 : 0
                };

                // Exactly one plan shape is sent. A build-your-own plan goes in ByopPlan, a
                // catalogue plan goes in SelectedPlan, and with no subscription SelectedPlan is
                // null.
                if (OnBoardingDataManager.Instance.SelectedPlanSubscription != null &&
                    OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.HasByopValues)
                {
                    request.ByopPlan = new ByopRequest()
                    {
                        DataGrant = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.SelectedInternetByop,
                        VoiceGrant = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.SelectedVoiceByop,
                        DataUnit = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.ByopDataUnit,
                        VoiceUnit = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.ByopVoiceUnit,
                        Validity = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.SelectedPeriod != OoPlanPeriodEnum.NONE ? OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.SelectedPeriod.ToString().ToUpper() : null,
                        Price = OnBoardingDataManager.Instance.SelectedPlanSubscription.Plan.ByopPrice
                    };
                }
                else if(OnBoardingDataManager.Instance.SelectedPlanSubscription != null)
                {
                    // SerialNumber is the plan Id rendered as text. The plan is always marked
                    // recurring.
                    request.SelectedPlan = new Matrixx20ObPlanRequest()
                    {
                        SerialNumber = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Plan.Id.ToString(),
                        EngName = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Plan.PlanName,
                        IsRecurring = true,
                        OfferType = !OnBoardingDataManager.Instance.IsPlanPrepaid ?
                            Enums.Matrixx20SubscriptionTypeEnum.POSTPAID_DIGITAL.ToString() :
                            Enums.Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL.ToString(),
                        OfferSubType = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Plan.PlanSubCategory,
                        ValidityPeriod = OnBoardingDataManager.Instance.SelectedPlanSubscription?.Plan.ValidityPeriod,
                    };
                }
                else
                {
                    request.SelectedPlan = null;
                }

               var response = await Matrixx20ValidationBroker.Instance.VerifyCreaditLimit(request);

               // The deposit flag and amount are copied into shared state before returning, so
               // later onboarding steps can read them without keeping this response.
               OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositRequired = response.SecurityDepositRequired;
               OnBoardingDataManager.Instance.CreditLimitData.SecurityDepositValue = response.SecurityDepositValue;

               return ooResponse.SetSuccess(response);

            }
            catch (RequestError error)
            {
                return ooResponse.SetError(error);
            }
        }


    }
}
