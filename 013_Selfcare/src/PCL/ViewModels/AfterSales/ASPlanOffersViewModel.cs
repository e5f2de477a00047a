/*
 * Shows the after-sales list of plan offers for the selected number and hands a chosen plan on to
 * checkout. LoadDataAsync works out prepaid or postpaid from the selected number, clears the
 * button texts, then runs the base load. GetPlansAsync picks the plan request from flow flags,
 * keeps the raw offers in AllPlans and flattens their plan details into PlanCollection. A picked
 * plan goes through one of the Fetch... methods, which record selectedPlan and either ask for
 * confirmation when that plan is already owned or call ChoosePlanAsync directly. ChoosePlanAsync
 * stores the selection on the shared ASPlanDataManager instance and navigates to a checkout view
 * chosen by line type and discount flow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selfcare.BL.Enum;
using Selfcare.BL.EntityManager;
using Selfcare.DAL.Models;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Helpers;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.BL.Models;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    public class ASPlanOffersViewModel : BasePlanListViewModel
    {
        /// <summary>
        /// Plan picked by a Fetch... method; the Yes command and the confirmation message both read
        /// it, so it must be set before the duplicate-plan popup is shown.
        /// </summary>
        OBPlanDetails selectedPlan;
        /// <summary>
        /// Recomputed from the selected number on every read, and copied into ASPlanDataManager
        /// when a plan is chosen.
        /// </summary>
        public bool IsPlanPrepaid => UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid;
        public ASPlanOffersViewModel() : base()
        {
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            // Both collections are created empty here so GetPlansAsync can Reset them in place.
            PlanCollection = new FastObservableCollection<OBPlanDetails>();
            AllPlans = new FastObservableCollection<OBPlanOfferResponseModel>();
            BackCommand = CreateGoToBackPageCommand();
            PlanDetailsCommand = GoToPlanDetailsCommand();
            PurchaseSamePlanCommand = CreatePurchaseSamePlanCommand();
            CancelPurchaseSamePlanCommand = CreateCancelPurchaseSamePlanCommand();
        }
        public override async Task LoadDataAsync()
        {
            // Prepaid when the number is legacy or digital prepaid, or when the user is LTE
            // digital prepaid and the number is PREPAID or PREPAID_DIGITAL; everything else is
            // POSTPAID. For example, a POSTPAID_DIGITAL number of a user who is not LTE digital
            // prepaid gives POSTPAID.
            PlanTypeSelected = UserManager.Instance.ActiveUser.GetSelectedNumber().IsLegacyOrDigitalPrepaid || (UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid && (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID || UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL)) ? SubscriptionType.PREPAID : SubscriptionType.POSTPAID;
            TitleView = _languageManager.Language.Title.AfterSales.PlanOffersTitle;
            FirstButtonText = string.Empty;
            SecondButtonText = string.Empty;
            ThirdButtonText = string.Empty;
            ButtonsInfoLabel = string.Empty;
            IsToShowSmartSimCard = false;
            IsToShowSelectPlanTitles = false;
            // Under any of these flows the first button text and the info label stay empty.
            if (Globals.NSBannerNavigation || HelperMethods.IsDataOnlyBasePlan() || Globals.IsDODBasePlanFlow || UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid)
            {
                FirstButtonText = string.Empty;
                ButtonsInfoLabel = "";
            }
            // The base load runs only after the plan type and the cleared texts are in place.
            await base.LoadDataAsync();
        }

        /// <summary>
        /// Records the click and the selected plan's name and price, stores the plan wrapped in a
        /// new Matrixx20PlanSubscription together with the prepaid flag on the shared
        /// ASPlanDataManager, then routes to checkout.
        /// </summary>
        public override async void ChoosePlanAsync(OBPlanDetails plan)
        {
            IsLoading = true;
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_IWANT_BTN);
            _clevertapService?.PushViewEventWithPlanProperties(CleverTapConstants.ListItemActionName.List_Plan_Item_Selected, plan.PlanConfName, plan.Price);
            ASPlanDataManager.Instance.SelectedSubscription = new Matrixx20PlanSubscription() { SelectedPlan = plan };
            ASPlanDataManager.Instance.IsPlanPrepaid = IsPlanPrepaid;

            NavigateToCheckOut();
        }

        protected override async Task GetPlansAsync()
        {
            IsLoading = true;
            var selectedNumber = UserManager.Instance.ActiveUser.GetSelectedNumber();
            Matrixx20GetBundleCategoryRequest getBundleRequest = new Matrixx20GetBundleCategoryRequest()
            {
                Msisdn = selectedNumber.Msisdn
            };
            
            // PlanType is set only for POSTPAID_DIGITAL numbers: BASEPLAN_DATAONLY when the base
            // plan is data-only, otherwise BASEPLAN.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
            {
                string offerType = HelperMethods.IsDataOnlyBasePlan() ? "BASEPLAN_DATAONLY" : "BASEPLAN";
                getBundleRequest.PlanType = offerType;
            }

            // The DOD offer type goes on the bundle request only for PREPAID_DIGITAL numbers in
            // the DOD flow.
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL && Globals.IsDODBasePlanFlow)
            {
                getBundleRequest.offerType = Globals.DOD_offerTypeValue;
            }

            // Expat customers also get a bundle offer type, independent of the two checks above.
            if (Globals.IsExpatPlanCustomer)
            {
                getBundleRequest.BundleOfferType = "BASEPLAN_EXPAT";
            }

            Matrixx20Response<List<OBPlanOfferResponseModel>>  response = new Matrixx20Response<List<OBPlanOfferResponseModel>>();

            // The DOD flow sends its own request with fixed PLAN, DOD, Prepaid, Mobile and
            // AFTER_LOGIN values plus the number's subscription type; every other flow sends the
            // bundle request with PlanTypeSelected.
            if (Globals.IsDODBasePlanFlow)
            {
                Matrixx20PlansDODRequest request = new Matrixx20PlansDODRequest()
                {
                    Msisdn = selectedNumber.Msisdn,
                    orderType = "PLAN",
                    offerType = "DOD",
                    RechargeSegmentType = selectedNumber.SubscriptionType.ToString(),
                    LineType = "Prepaid",
                    ProductType = "Mobile",
                    ScreenName = "AFTER_LOGIN"
                };
                response = await Matrixx20PlanManager.Instance.GetDoDPostAvailablePlans(request);
            }
            else
            {
                response = await Matrixx20PlanManager.Instance.GetPostLoginAvailablePlans(getBundleRequest, PlanTypeSelected);
            }
            
            // Needs both a non-null Result and HasSuccess; otherwise a retry message with the
            // error is shown and both lists keep their earlier contents.
            if (response.Result != null && response.HasSuccess)
            {
                _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLANS_LIST_SUCCESS);
                // Reset all plans collection
                AllPlans.Reset(response.Result);

                // Flattens every offer's plan details in order, e.g. offers holding 3 and 2 plans
                // give 5 entries in PlanCollection.
                List<OBPlanDetails> plans = new List<OBPlanDetails>();
                foreach (var apiPlan in AllPlans)
                {
                    plans.AddRange(apiPlan.PlanDetails);
                }
                
                PlanCollection.Reset(plans);
                
            }
            else
            {
                _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.FailureName.MYPLAN_PLANS_LIST_FAILED);
                ShowRetryMessage(response.ErrorMessage);
            }
            // Reached on both branches once the response has been handled.
            IsLoading = false;
        }

        #region [OnButtonActions]
        /// <summary>
        /// Runs the base action first, then records the click and opens the BYOP view.
        /// </summary>
        public override void FirstButtonAction()
        {
            base.FirstButtonAction();
            IsLoading = true;
            _clevertapService.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_BYOP_BTN);
            NavigateTo("ASBYOPView", NavigationStackMode.NORMAL);
        }
        #endregion

        #region [Navigation]
        /// <summary>
        /// Opens the plan checkout view without a parameter, unlike NavigateToCheckOut.
        /// </summary>
        public async Task DoNavigation()
        {
            NavigateTo("ASPlanCheckoutView", NavigationStackMode.NORMAL);
        }

        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
                // Clearing this flag before going back keeps it from steering the LoadDataAsync
                // branch on a later visit.
                Selfcare.Utils.Globals.NSBannerNavigation = false;
                _navigationService.GoBack();
            });
        }

        /// <summary>
        /// Fixed-line numbers go to the FTTH checkout, all others to the plan checkout; each passes
        /// DISCOUNT_ADDON in the discounted flow and NEWPLAN_CHECKOUT otherwise. A mobile number
        /// outside the discounted flow opens ASPlanCheckoutView with NEWPLAN_CHECKOUT.
        /// </summary>
        private void NavigateToCheckOut()
        {
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFixedLine)
            {
                if (Globals.IsIndiscountedFlow)
                {
                    NavigateTo<string>("ASFTTHCheckoutView", "DISCOUNT_ADDON", NavigationStackMode.NORMAL);
                }
                else
                {
                    NavigateTo<string>("ASFTTHCheckoutView", "NEWPLAN_CHECKOUT", NavigationStackMode.NORMAL);
                }
            }
            else
            {
                if (Globals.IsIndiscountedFlow)
                {
                    NavigateTo<string>("ASPlanCheckoutView", "DISCOUNT_ADDON", NavigationStackMode.NORMAL);
                }
                else
                {
                    NavigateTo<string>("ASPlanCheckoutView", "NEWPLAN_CHECKOUT", NavigationStackMode.NORMAL);
                }
            }
        }

        #endregion

        public RelayCommand<OBPlanDetails> PlanDetailsCommand { get; set; }

        /// <summary>
        /// Opens the plan's details URL: on iOS through the e-shop web view browser, elsewhere in a
        /// web dialog titled with the Estore label.
        /// </summary>
        private RelayCommand<OBPlanDetails> GoToPlanDetailsCommand()
        {
            return new RelayCommand<OBPlanDetails>(plan =>
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    djv.showEShopWebviewBrowser("", null, null, plan.PlanDetailsURL);
                }
                else
                {
                    djv.ShowWebDialog(_languageManager.Language.Label.Estore,null,null,plan.PlanDetailsURL);
                }
            });
        }


        /// <summary>
        /// Checks whether the plan is already among the postpaid base plan bundles in the stored
        /// home data; a plan with Id 42 matches a bundle whose CatalogItemId is "42". A match asks
        /// for confirmation, no match goes straight to ChoosePlanAsync.
        /// </summary>
        public void FetchHomeDataToCheckForExistingPlansPurchasedPostPaid(OBPlanDetails plan)
        {
            selectedPlan = plan;
            // With no stored data the method neither shows the popup nor chooses the plan.
            var dbModel = GeneralUtils.FetchDataFromDB();
            if (dbModel != null)
            {
                List<MxBundle> purchasedMXPlans = GeneralUtils.GetMxPostpaidHomeModel(dbModel).MiniBillData.BasePlanBundles;
                bool DoublePlan = false;
                // Any single match is enough; the loop keeps going but the flag can only turn
                // true.
                foreach (var purchasedplan in purchasedMXPlans)
                {
                    if (purchasedplan.CatalogItemId == plan.Id.ToString())
                    {
                        DoublePlan = true;
                    }
                }

                if (DoublePlan)
                {
                    ShowDoublePlanConfirmationPopup();
                }
                else
                {
                    ChoosePlanAsync(selectedPlan);
                }
                return;
            }
        }

        /// <summary>
        /// Same check as the postpaid version, but reads the base plan bundles from the prepaid
        /// home model.
        /// </summary>
        public void FetchHomeDataToCheckForExistingPlansPurchasedPrepaid(OBPlanDetails plan)
        {
            selectedPlan = plan;
            var dbModel = GeneralUtils.FetchDataFromDB();
            if (dbModel != null)
            {
                List<MxBundle> purchasedMXPlans = GeneralUtils.GetMxPrepaidHomeModel(dbModel).MiniBillData.BasePlanBundles;
                bool DoublePlan = false;
                foreach (var purchasedplan in purchasedMXPlans)
                {
                    if (purchasedplan.CatalogItemId == plan.Id.ToString())
                    {
                        DoublePlan = true;
                    }
                }

                if (DoublePlan)
                {
                    ShowDoublePlanConfirmationPopup();
                }
                else
                {
                    ChoosePlanAsync(selectedPlan);
                }
                return;
            }
        }

        public RelayCommand PurchaseSamePlanCommand { get; private set; }
        /// <summary>
        /// The Yes answer of the duplicate popup continues with the plan held in selectedPlan.
        /// </summary>
        private RelayCommand CreatePurchaseSamePlanCommand()
        {
            return new RelayCommand(async () =>
            {
                ChoosePlanAsync(selectedPlan);
            });
        }

        public RelayCommand CancelPurchaseSamePlanCommand { get; private set; }
        private RelayCommand CreateCancelPurchaseSamePlanCommand()
        {
            return new RelayCommand(async () =>
            {
                
            });
        }


        /// <summary>
        /// No is bound to the cancel command and Yes to PurchaseSamePlanCommand; the message is
        /// filled with the selected plan's name, so selectedPlan must not be null here.
        /// </summary>
        void ShowDoublePlanConfirmationPopup()
        {
            djv.ShowOGConfirmationMessageWithHeaderImage("ico_warning_alert", "", _languageManager.Language.BtnLabel.No.ToUpper(), CancelPurchaseSamePlanCommand,
                _languageManager.Language.BtnLabel.Yes.ToUpper(), PurchaseSamePlanCommand, string.Format(_languageManager.Language.Msg.PlanPurchaseConfirmation, selectedPlan.PlanName));
        }
    }
}
