/*
 * Keeps the state of the onboarding flow in one lazily created shared object that screens read and
 * write through Instance. This state covers the chosen plan, add-ons, number, SIM, delivery, MNP
 * porting details, credit limit data and the user's identity. Clean resets the global onboarding
 * flags, asks view models to reset through the MvvmLight messenger and drops the object, so the
 * next Instance read starts a fresh one with a random civil id.
 * SaveActiveUserInfoForAfterSalesMigration seeds a fresh object from a logged-in user. Two methods
 * trim SelectProducts in place by item type or sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Legacy.DAL.Models.MNP;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20;
using Selfcare.PCL.CymevikData.Matrixx20.Models;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels.Byop;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.Models;
using OneInboxPromotion = Selfcare.BL.Models.OneInboxPromotion;

namespace Selfcare.PCL.CymevikCore.Managers.OnBoarding
{
    public class OnBoardingDataManager : BaseInfoDataManager 
    {
        private static OnBoardingDataManager instance;

        private CreditLimitWarningData _creditLimitData;

        /// <summary>
        /// The MNP fields are public fields with no initial value and stay null until a screen
        /// assigns them.
        /// </summary>
        public MNPProductDetailResponse MNPProductDetailResponse;

        public MNPValidateOTPResponse MNPValidateOTPResponse;

        public ConnectionModel MNPSelectedConnection;

        public MNPSimDetails MNPSelectedSimType;

        public OperatorModel MNPSelectedOperator;

        public SubscriptionModel MNPSelectedSubscription;

        public static OnBoardingDataManager Instance
        {
            get
            {
                if (instance == null)
                {
                    // Only UserInformation, DigitalUserInformation, CivilID, SelectedAddons and
                    // SelectProducts get initial values; lists such as PlansList, Offers and
                    // Countries stay null.
                    instance = new OnBoardingDataManager()
                    {
                        UserInformation = new PersonalInformation(),
                        DigitalUserInformation = new DigitalPersonalInformation()
                    };
                    instance.CivilID = instance.GenerateCivilId();
                    instance.SelectedAddons = new List<Matrixx20UnsubscribedAddon>();
                    instance.SelectProducts = new List<ProductCatalog>();
                }
                return instance;
            }
        }

        private OnBoardingDataManager() { }

        public static void Clean()
        {
            // Both global flags are cleared before the message is sent, so handlers of the message
            // see them as false.
            Globals.IsInAfterSalesMigration = false;
            Globals.IsInTheOnboarding = false;
            Messenger.Default.Send<string>(BaseViewModel.CleanViewModelMessengerKey);
            // The next Instance read builds a new object; code holding the old reference keeps
            // writing to the discarded one.
            instance = null;
        }

        /// <summary>
        /// Created empty on first read, so the getter never returns null; assigning null only makes
        /// the next read create a new empty object.
        /// </summary>
        public CreditLimitWarningData CreditLimitData
        {
            get
            {
                if (_creditLimitData == null)
                {
                    _creditLimitData = new CreditLimitWarningData();
                }
                return _creditLimitData;
            }
            set
            {
                _creditLimitData = value;
            }
        }

        /// <summary>
        /// True only when the recorded deposit is above zero; for example, a deposit of 0 gives
        /// false and 50 gives true.
        /// </summary>
        public bool HasSecurityDepositAmountToPay => CreditLimitData != null && CreditLimitData.SecurityDepositValue > 0;

        public string MNPPortOutMisisdn { get; set; }

        public string MNPToken { get; set; }

        public string MNPOnBoardingUuid { get; set; }

        public List<Matrixx20UnsubscribedPlan> PlansList { get; set; }

        public bool HasPassTroughAddonsView { get; set; }

        public string OnboardingToken { get; set; }

        public bool WasCreditInfoUpdated { get; set; }

        public bool IsCreditLimitVerificationPeding { get; set; }

        public List<long> QuestionnaireAnswers { get; set; }

        public bool HasPassedThroughLogin { get; set; }

        public bool HasOoAccount { get; set; }
        
        public bool IsHENumber { get; set; }

        public bool IsOoMigration { get; set; }

        public Matrixx20SubscriptionTypeEnum? SelectedPlanType { get; set; }

        public Matrixx20SubscriptionTypeEnum? OldOoSubscriptionType { get; set; }

        public bool IsDocumentExpired { get; set; }

        public bool IsOtpValidatingQuickLogin { get; set; }

        public string CivilID { get; set; }
        
        public OnBoardLineTypeEnum FixedFlowType { get; set; }

        public bool IsManualScanEnabled { get; set; }
        
        public string TrackOrderMobileNumberBeforeLogin { get; set; } // To store the number and again redirect it to the track FWA orders.
        
        public string TrackOrderIDBeforeLogin { get; set; } // To store the ID and again redirect it to the track FWA orders.

        /// <summary>
        /// The questionnaire is skipped exactly for OO migrations, which
        /// SaveActiveUserInfoForAfterSalesMigration turns on and ClearMigration turns off.
        /// </summary>
        public bool IsToSkipQuestionnaire => IsOoMigration;

        /// <summary>
        /// All five checks must hold: a non-zero UserId, HasUserInfo set, a plan chosen either as a
        /// subscription or as PAYG, the add-ons view visited, and a non-empty SelectedNumber.
        /// </summary>
        public bool HasValidateCreditLimitData => UserInformation.UserId != 0 && HasUserInfo && (SelectedPlanSubscription != null || PlanIsPAYG) && HasPassTroughAddonsView && !string.IsNullOrEmpty(SelectedNumber);

        /// <summary>
        /// Three subscription types count as prepaid, and a null SelectedPlanType gives false.
        /// </summary>
        public bool IsPlanPrepaid => SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID || SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL || SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST;

        public string OnBoardingApisUuid { get; set; }

        public bool HasUserInfo { get; set; }

        public PersonalInformation UserInformation { get; set; }

        public DigitalPersonalInformation DigitalUserInformation { get; set; }

        public String TheqaTransactionId { get; set; }

        public Veltezo UqodoData { get; set; }

        public string UqodoAccessTokenData { get; set; }

        public OBChooseProduct OBSelectedProductType { get; set; }

        public OBSIMDetails OBSelectedSimType { get; set; }

        public string OBContactEmail { get; set; }

        public OBPlanDetails OBPlanDetails { get; set; }

        public PlanSpecification SelectedPlanSpecification { get; set; }

        public FTTHOnboardingModel FTTHOnboardingData { get; set; }

        public Matrixx20SimDetails SimReplacementData { get; set; }
        public string VanityTypeForSelectedNumber { get; set; }

        public void SaveActiveUserInfoForAfterSalesMigration(User activeUser)
        {
            // Clean runs first and resets both global flags to false, so they are set to true only
            // after it. Everything below writes to the new object returned by Instance, not to
            // this one.
            Clean();

            Globals.IsInAfterSalesMigration = true;
            Globals.IsInTheOnboarding = true;

            Instance.IsDocumentExpired = activeUser.DocumentExpired;
            
            Instance.HasOoAccount = true;
            
            Instance.IsOoMigration = true;

            // HHelper converts the subscription type of the user's selected number into the
            // onboarding enum kept as OldOoSubscriptionType.
            Instance.OldOoSubscriptionType = HHelper.Instance.AfterSalesSubscriptionTypeToOnboardingSubscriptionType(activeUser.GetSelectedNumber().SubscriptionType);

            Instance.SelectedNumber = activeUser.GetSelectedNumber().Msisdn;

            // The user's real civil id goes into the identity document here, while CivilID keeps
            // the random value the new instance was created with. A null IdTypeID leaves
            // DocumentTypeId null.
            Instance.UserInformation = new PersonalInformation
            {
                MobileNumber = activeUser.GetSelectedNumber().Msisdn,
                UserId = activeUser.Id,
                Email = activeUser.Email,
                _Name = new Name
                {
                    FirstName = activeUser.FirstName,
                    LastName = activeUser.LastName
                },
                IdentificationDocument = new IdentificationDocument
                {
                    DocumentId = activeUser.CivilId,
                    DocumentTypeId = activeUser.IdTypeID?.ToString()
                },
            };
        }

        public bool ISOBFlowPassedThroughScan { get; set; }

        public double OBCheckOutAmount { get; set; }

        public VASServices SelectedVasService { get; set; }

        public string SelectedNumber { get; set; }
        
        public VanityTypeEnum SelectedNumberVanityType { get; set; }
        
        public string SelectedNumberVanityTypeGA4 { get; set; }

        public double SelectedNumberPrice { get; set; }

        public string SimNumber { get; set; }

        public bool PlanIsPAYG { get; set; }

        public Matrixx20UnsubscribedPlan PAYGPlan { get; set; }

        public Matrixx20PlanSubscription SelectedPlanSubscription { get; set; }

        public List<Matrixx20UnsubscribedAddon> SelectedAddons { get; set; }

        public List<Matrixx20ObOfferRequest> Offers { get; set; }

        public Matrixx20ObStaticOffer SelectedSmartSimOffer { get; set; }

        public List<OBSIMDetails> OBSIMDetails { get; set; }

        public OneInboxPromotion CVMSelectedOffer { get; set; }

        /// <summary>
        /// Starts empty from Instance; ClearSelectedOnboardingProducts and
        /// UpdateSelectedPlanFromCheckoutPage remove entries from it in place.
        /// </summary>
        public List<ProductCatalog> SelectProducts { get; set; }

        public string CustomerId { get; set; }

        public Matrixx20ReservedNumber ReservedNumber { get; set;  }

        public string CartId { get; set; }

        public string OrderNumber { get; set; }

        public Allowance SelectedByop { get; set; }

        public double DigitalPlanPrice { get; set; }

        // To checkout the product to subscribe in Order facade, the price is saved and will be used when requesting OF.
        public double DigitalPlanCheckoutPrice { get; set; }

        public DeliveryMethodEnum DeliveryMethod { get; set; }

        public Address DeliveryAddress { get; set; }

        public Matrixx20Store DeliveryStore { get; set; }

        public List<Matrixx20Country> Countries { get; set; }

        public void ClearMigration()
        {
            // Acts on Instance rather than this and replaces any earlier CivilID with a new random
            // one.
            Instance.IsOoMigration = false;
            Instance.CivilID = Instance.GenerateCivilId();
        }

        public string GenerateCivilId()
        {
            var generator = new Random();
            // The upper bound of Next is exclusive, so the result runs from 10000000 to 99999998
            // and always has eight digits.
            return generator.Next(10000000, 99999999).ToString();
        }

        public void ClearSelectedOnboardingProducts(bool idFromPlan)
        {
            // The index steps back after RemoveAt, so the item that shifts into slot i is also
            // checked in this pass.
            for (int i = 0; i < SelectProducts.Count; i++)
            {
                // True removes base plan items and false removes number items; for example, with
                // ItemTypes BASEPLAN, MSISDN, ADDON and true, only MSISDN and ADDON remain.
                if (idFromPlan)
                {
                    // The comparison is ordinal and case-sensitive against the upper-cased
                    // literal, so only an exact "BASEPLAN" matches and an item typed "basePlan" is
                    // kept.
                    if (SelectProducts[i].ItemType == "basePlan".ToUpper())
                    {
                        SelectProducts.RemoveAt(i);
                        i--;
                    }
                }
                else
                {
                    if (SelectProducts[i].ItemType == "MSISDN".ToUpper())
                    {
                        SelectProducts.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        public void UpdateSelectedPlanFromCheckoutPage()
        {
            var i = 0;
            while (i < SelectProducts.Count)
            {
                // int.Parse throws on a SequenceId that is null or not a number, and the exception
                // leaves the method with the list partly trimmed.
                if (int.Parse(SelectProducts[i].SequenceId) > 2)
                {
                    // The index is not advanced after a removal because the next item shifts into
                    // slot i; for example, SequenceIds 1, 3, 2, 4 end as 1, 2.
                    SelectProducts.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
        }
    }
}
