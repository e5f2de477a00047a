/*
 * Runs the onboarding step where the user picks a SIM type, reading the options from
 * oBChooseProduct, which must be assigned before LoadDataAsync, and writing each choice into the
 * shared OnBoardingDataManager singleton. LoadDataAsync sets localized texts and calls
 * GetOBSIMDetails, which fills the bound lists and selects the first option. The commands branch
 * on the selected option's type and the product's redirection key. They rebuild SelectProducts,
 * then either navigate to plan selection or send a flow name under the GoToCheckEsimPermissions
 * token; NavigationFlow handles those same two flow names. The SIM-only path ends in GetPayGData,
 * which builds a pay-as-you-go plan and opens number selection, and the tourist eSIM path first
 * reserves a number and then reuses GoToPlanViewCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.DigitalCRM;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Xamarin.Forms;
using Newtonsoft.Json;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.BL.Enum;

namespace Selfcare.PCL
{
	/// <summary>
	/// Most state lives in OnBoardingDataManager.Instance rather than here, so values this class
	/// writes, such as SelectProducts, OBSelectedSimType and ReservedNumber, are read by later
	/// onboarding screens, and the redirection key it reads must be set by an earlier one.
	/// </summary>
	public  class OBChooseSIMViewModel : Matrixx20BaseNavigationViewModel
	{
        /// <summary>
        /// Set to true in the constructor and in Cleanup, and checked only on Android in
        /// LoadDataAsync to decide whether the SIM lists are rebuilt.
        /// </summary>
        private bool _isToLoadOBSIMDetails;
        private bool _isToShowInfoView;
        protected Matrixx20UnsubscribedPlan _selectedPlan;
        protected OBSIMDetails _selectedSimDetails;
        protected string _infoViewTitleText;
        protected string _infoViewBtnText;
        protected string _oBChooseSIMAddPlanText;
        protected string _oBChooseSIMBuySimText;
        protected string _oBChooseSIMViewPlanText;
        protected string _footerButtonText;
        protected int _oBChooseSIMVSelectedPosition;
        protected string _redirectionKey;
        /// <summary>
        /// Bound list of SIM options from oBChooseProduct.simDetails; iOSSimDetailsList below holds
        /// the separate iosSimDetails list and is filled independently.
        /// </summary>
        public FastObservableCollection<OBSIMDetails> OBSIMDetailsList { get; set; }
        public FastObservableCollection<OBSIMDetails> iOSSimDetailsList { get; set; }
        /// <summary>
        /// Source of all SIM options and the parameter passed on to PlanSelectionView and
        /// OBScanSIMCard; if it is null when loading, GetOBSIMDetails treats it as having no
        /// options.
        /// </summary>
        public OBChooseProduct oBChooseProduct { get; set; }
        public bool IsToLoadOBSIMDetails { get => _isToLoadOBSIMDetails; set => Set(() => IsToLoadOBSIMDetails, ref _isToLoadOBSIMDetails, value); }
        public bool IsToShowInfoView { get => _isToShowInfoView; set => Set(() => IsToShowInfoView, ref _isToShowInfoView, value); }
        public Matrixx20UnsubscribedPlan SelectedPlan { get => _selectedPlan; set => Set(() => SelectedPlan, ref _selectedPlan, value); }
        /// <summary>
        /// Besides raising the change, the setter mirrors the value into OBSelectedSimType, so
        /// every assignment here, including the one in GetOBSIMDetails and the eSIM sub-option
        /// choice, updates the shared onboarding state.
        /// </summary>
        public OBSIMDetails SelectedSimDetails
        {
            get => _selectedSimDetails;
            set
            {
                Set(() => SelectedSimDetails, ref _selectedSimDetails, value);
                OnBoardingDataManager.Instance.OBSelectedSimType = SelectedSimDetails;
                // The tourist footer text follows the selection only for the tourist pack: "ESIM"
                // gives the add-plan title, "ACTIVATE_SIM" the scan-SIM title, and any other type
                // leaves the previous text. This reads OBSelectedProductType, so that must be set
                // before any assignment.
                if(OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "TOURIST_PACK")
                {
                    if(_selectedSimDetails.type == "ESIM")
                    {
                        TouristFooterButtonText = _languageManager.Language.Title.AddPlanTitle;
                    }
                    else if(_selectedSimDetails.type == "ACTIVATE_SIM")
                    {
                        TouristFooterButtonText = _languageManager.Language.Title.ScanSimCardTitle;
                    }
                }
            }
        }

        public string InfoViewTitleText { get => _infoViewTitleText; set => Set(() => InfoViewTitleText, ref _infoViewTitleText, value); }
        public string InfoViewBtnText { get => _infoViewBtnText; set => Set(() => InfoViewBtnText, ref _infoViewBtnText, value); }

        public string OBChooseSIMAddPlanText { get => _oBChooseSIMAddPlanText; set => Set(() => OBChooseSIMAddPlanText, ref _oBChooseSIMAddPlanText, value); }
        public string OBChooseSIMBuySimText { get => _oBChooseSIMBuySimText; set => Set(() => OBChooseSIMBuySimText, ref _oBChooseSIMBuySimText, value); }
        public string OBChooseSIMViewPlanText { get => _oBChooseSIMViewPlanText; set => Set(() => OBChooseSIMViewPlanText, ref _oBChooseSIMViewPlanText, value); }
        public string TouristFooterButtonText { get => _footerButtonText; set => Set(() => TouristFooterButtonText, ref _footerButtonText, value); }
        public int OBChooseSIMVSelectedPosition { get => _oBChooseSIMVSelectedPosition; set => Set(() => OBChooseSIMVSelectedPosition, ref _oBChooseSIMVSelectedPosition, value); }
        /// <summary>
        /// Maps the exact upper-case key to the shared SelectedPlanType, for example "PREPAID"
        /// becomes PREPAID_DIGITAL. All three known keys switch to a single-button footer, while
        /// any other key, including "Prepaid", leaves both the plan type and the footer unchanged.
        /// </summary>
        public string RedirectionKey { get => _redirectionKey; set
            {
                Set(() => RedirectionKey, ref _redirectionKey, value);
                switch (_redirectionKey)
                {
                    case "POSTPAID":
                        OnBoardingDataManager.Instance.SelectedPlanType = Matrixx20SubscriptionTypeEnum.POSTPAID;
                        ChangeFooter(OnboardingFooterTypeEnum.SINGLE_BUTTON);
                        break;
                    case "PREPAID":
                        OnBoardingDataManager.Instance.SelectedPlanType = Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL;
                        ChangeFooter(OnboardingFooterTypeEnum.SINGLE_BUTTON);
                        break;
                    case "TOURIST_PACK":
                        OnBoardingDataManager.Instance.SelectedPlanType = Matrixx20SubscriptionTypeEnum.TOURIST;
                        ChangeFooter(OnboardingFooterTypeEnum.SINGLE_BUTTON);
                        break;
                    default:
                        break;
                }
            }
                }

        /// <summary>
        /// Lists and commands are created once here, so bindings keep the same instances across
        /// reloads; the footer stays disabled until GetOBSIMDetails finds at least one option.
        /// </summary>
        public OBChooseSIMViewModel()
        {
            try
            {
                NavigationBarColor = "#FFFFFF";
                BackgroundColor = "#FFFFFF";
                TitleViewColor = "#000000";
                IsToShowOBProgressBar = true;
                // Fixed progress value shown for this onboarding step.
                OBProgressBarProgress = 40;
                OBSIMDetailsList = new FastObservableCollection<OBSIMDetails>();
                iOSSimDetailsList = new FastObservableCollection<OBSIMDetails>();
                IsToShowErrorMessageView = false;                
                BuySimOnlyCommand = CreateBuySimOnlyCommand();
                GoToPlanViewCommand = CreateGoToPlanViewCommand();
                KnowMoreCommand = CreateKnowMoreCommand();
                GoToAppSettingsCommand = CreateGoToAppSettingsCommand();
                GoToDeviceAppSettingsCommand = CreateGoToDeviceAppSettingsCommand();
                TouristSIMFooterButtonCommand = CreateTouristSIMFooterButtonCommand();
                IsFooterEnabled = false;
                // Starts true so the first Android LoadDataAsync builds the lists.
                IsToLoadOBSIMDetails = true;
                GoESimSelectionCommand = CreateESimSelectionCommand();
                GoDismissCommand = CreateDismissCommand();
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Runs the base load first, then texts, then the lists, then the screen-view events. The
        /// lists are rebuilt on iOS on every call, on Android only while IsToLoadOBSIMDetails is
        /// true, and never on any other system.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();
            try
            {
                TitleView = _languageManager.Language.Title.OnBoarding.CHOOSESIM;
                OBChooseSIMAddPlanText = _languageManager.Language.Title.OnBoarding.ADDAPLAN;
                OBChooseSIMBuySimText = _languageManager.Language.Title.OnBoarding.STANDARDSIM;
                OBChooseSIMViewPlanText = _languageManager.Language.Title.ViewPlanTitle;
                // Default footer text set before GetOBSIMDetails, so when the first option
                // selected there is a tourist eSIM, the setter's add-plan text replaces this
                // value.
                TouristFooterButtonText = _languageManager.Language.Title.ScanSimCardTitle;
                InfoViewBtnText = _languageManager.Language.Label.KnowMore;
                // Hidden here and shown again only if GetOBSIMDetails finds the first option's
                // info flag set.
                IsToShowInfoView = false;
                if (IsToLoadOBSIMDetails && Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    IsToLoadOBSIMDetails = true;
                    // Emptying both lists matters because GetOBSIMDetails only calls Reset when
                    // there are options; without this, a reload with no options would leave the
                    // old entries visible.
                    OBSIMDetailsList.ClearAll();
                    iOSSimDetailsList.ClearAll();
                    IsLoading = true;
                    await GetOBSIMDetails();
                    IsLoading = false;

                }else if(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    OBSIMDetailsList.ClearAll();
                    iOSSimDetailsList.ClearAll();
                    IsLoading = true;
                    await GetOBSIMDetails();
                    IsLoading = false;
                }

                // Both screen-view events fire after the load attempt on every call, whether or
                // not the lists were rebuilt.
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.OB_SIM);
                this.LogScreenViewedEvent();
            }
            catch (Exception ex)
            {
                // Clears the spinner so a failure during the load cannot leave IsLoading stuck on.
                IsLoading = false;
            }
        }
        /// <summary>
        /// Opens the info link of the tapped item, which need not be the selected one;
        /// KnowMoreCommand instead uses SelectedSimDetails.
        /// </summary>
        public void OBChooseSIMInfoViewClicked(OBSIMDetails oBSIMDetails)
        {
            try
            {
                djv.ShowWebDialog("", null, null, oBSIMDetails.infoLink, null, "", null);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Makes no request; it copies options from oBChooseProduct. The first option drives the
        /// info view title, its visibility and the initial selection, and position 0 is set so the
        /// view's selected index matches that choice. For example, two options with the first being
        /// an eSIM whose info flag is true show the info view, select that eSIM and enable the
        /// footer.
        /// </summary>
        protected async Task GetOBSIMDetails()
        {
            try
            {
                // The iOS list is filled only when it has entries and does not affect the footer
                // or the error view.
                if(oBChooseProduct?.iosSimDetails?.Count > 0)
                {
                    iOSSimDetailsList.Reset(oBChooseProduct.iosSimDetails);
                }
                if (oBChooseProduct?.simDetails.Count > 0)
                {
                    IsToShowErrorMessageView = false;
                    IsToShowInfoView = oBChooseProduct.simDetails.FirstOrDefault().info;
                    InfoViewTitleText = oBChooseProduct.simDetails.FirstOrDefault().infoText;
                    SelectedSimDetails=oBChooseProduct.simDetails.FirstOrDefault();
                    OBSIMDetailsList.Reset(oBChooseProduct.simDetails);
                    // The full option list is also stored in OnBoardingDataManager for later
                    // screens.
                    OnBoardingDataManager.Instance.OBSIMDetails = oBChooseProduct.simDetails;
                    OBChooseSIMVSelectedPosition = 0;
                    IsFooterEnabled = true;
                }
                else
                {
                    // With no options, nothing can be chosen, so the footer is disabled and the
                    // error view is shown.
                    IsFooterEnabled = false;
                    IsToShowErrorMessageView = true;
                }
               
            }
            catch (RequestError ex)
            {
                // Only RequestError is handled here; other exceptions reach the caller, where
                // LoadDataAsync's catch resets IsLoading.
                ShowGenericErrorPopup(ex.Message);
            }
        }

        #region Core
        /// <summary>
        /// Copies only the two known footer types into FooterType; any other enum value leaves the
        /// current footer as it is.
        /// </summary>
        public void ChangeFooter(OnboardingFooterTypeEnum Footervalue)
        {
            try
            {
                switch (Footervalue)
                {
                    case OnboardingFooterTypeEnum.SINGLE_BUTTON:
                        FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
                        break;
                    case OnboardingFooterTypeEnum.AS_TWO_BUTTONS:
                        FooterType = OnboardingFooterTypeEnum.AS_TWO_BUTTONS;
                        break;
                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// IsLoading is raised and lowered around a synchronous navigation call, and
        /// oBChooseProduct is passed on as the page parameter.
        /// </summary>
        public void NavigateToOBScanSIMCard()
        {
            try
            {
                IsLoading = true;
                NavigateTo<OBChooseProduct>("OBScanSIMCard", oBChooseProduct, NavigationStackMode.NORMAL);
                IsLoading = false;
            }
            catch (Exception ex)
            {
            }
        }
        public RelayCommand GoToPlanViewCommand { get; set; }
        /// <summary>
        /// Clears SelectProducts and the plan specification first so catalog items from an earlier
        /// choice are not carried into the new order.
        /// </summary>
        private RelayCommand CreateGoToPlanViewCommand()
        {
            return new RelayCommand(() =>
            {
                OnBoardingDataManager.Instance.SelectProducts.Clear();//clear old plan
                OnBoardingDataManager.Instance.SelectedPlanSpecification = null;
                // The order type is PREPAID_DIGITAL only when the redirection key equals
                // "PREPAID"; every other key, including "POSTPAID" and "TOURIST_PACK", yields
                // POSTPAID.
                var orderType = OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey =="Prepaid".ToUpper()? Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL: Matrixx20SubscriptionTypeEnum.POSTPAID;
                if (SelectedSimDetails.type == "ESIM")
                {
                    // Tourist eSIM orders use fixed tourist catalogs, a SIM entry plus an MSISDN
                    // entry built from ReservedNumber. GetRandomMSISDNForTourist stores that
                    // number before executing this command.
                    if (OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "TOURIST_PACK")
                    {
                        OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(Matrixx20SubscriptionTypeEnum.TOURIST, "ESIM"));
                        OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetMSISDNCatalog(OnBoardingDataManager.Instance.ReservedNumber, Matrixx20SubscriptionTypeEnum.TOURIST));
                        _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_SIM, SelectedSimDetails.type));
                        Messenger.Default.Send("NAVIGATE_TO_PLANS_FLOW", "GoToCheckEsimPermissions");
                        return;
                    }
                        
                    // When an eSIM has more than one sub-option, the user must pick one in a
                    // dialog, and GoESimSelectionCommand then adds the catalog entry. Until then
                    // SelectProducts stays empty. With zero or one sub-option the eSIM itself is
                    // ordered below.
                    if(SelectedSimDetails?.pkiSimDetails?.details!=null)
                    {
                        if (SelectedSimDetails?.pkiSimDetails?.details.Count > 1)
                        {
                            djv.ShowESimSelectionDialog(SelectedSimDetails?.pkiSimDetails.title, SelectedSimDetails?.pkiSimDetails, GoESimSelectionCommand, GoDismissCommand);
                            return;
                        }
                    }
                    OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(orderType, SelectedSimDetails.type));
                    _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_SIM, SelectedSimDetails.type));
                    // The flow name is sent as the message under the GoToCheckEsimPermissions
                    // token. NavigationFlow, given this name, clears SelectProducts again and
                    // rebuilds them from SelectedPlanType.
                    Messenger.Default.Send("NAVIGATE_TO_PLANS_FLOW", "GoToCheckEsimPermissions");
                }
                else
                {
                    // Any other SIM type goes directly to plan selection, without the message
                    // round trip.
                    LogButtonTapEvent(SelectedSimDetails.name);
                    OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(orderType, SelectedSimDetails.type));
                    _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_SIM, SelectedSimDetails.type));
                    NavigateTo("PlanSelectionView", oBChooseProduct, NavigationStackMode.NORMAL);
                }
            });
        }

        public RelayCommand<OBSIMDetails> GoESimSelectionCommand { get; set; }
        /// <summary>
        /// Handles the choice from the eSIM sub-option dialog. It replaces SelectedSimDetails with
        /// the sub-option whose type matches the tapped one, or null if none matches, and orders a
        /// SIM of that type with the same prepaid-or-postpaid rule as GoToPlanViewCommand.
        /// </summary>
        private RelayCommand<OBSIMDetails> CreateESimSelectionCommand()
        {
            return new RelayCommand<OBSIMDetails>(async (OBSIMDetails response) =>
            {
                djv.DismissOGESimSelectionBottomSheetDialog();
                var orderType = OnBoardingDataManager.Instance.OBSelectedProductType.redirectionKey == "Prepaid".ToUpper() ? Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL : Matrixx20SubscriptionTypeEnum.POSTPAID;
                SelectedSimDetails = SelectedSimDetails.pkiSimDetails.details.Where(arg => arg.type == response.type).FirstOrDefault();
                OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(orderType, response.type));
                Messenger.Default.Send("NAVIGATE_TO_PLANS_FLOW", "GoToCheckEsimPermissions");
                _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_SIM, response.type));
            });
        }

        public RelayCommand GoDismissCommand { get; set; }
        /// <summary>
        /// Only closes the sub-option sheet, leaving SelectProducts as GoToPlanViewCommand left
        /// them, cleared.
        /// </summary>
        private RelayCommand CreateDismissCommand()
        {
            return new RelayCommand(async () =>
            {
                djv.DismissOGESimSelectionBottomSheetDialog();
            });
        }

        public RelayCommand BuySimOnlyCommand { get; set; }
        /// <summary>
        /// An eSIM only sends the SIM-only flow name and changes no order state here. Other types
        /// reset the order, add a SIM catalog entry only for PREPAID_DIGITAL, mark the plan as
        /// pay-as-you-go and load it. The click event is sent in both cases once that work
        /// finishes.
        /// </summary>
        private RelayCommand CreateBuySimOnlyCommand()
        {
            return new RelayCommand(async () =>
            {
                if (SelectedSimDetails.type == "ESIM")
                {
                    Messenger.Default.Send("NAVIGATE_TO_SIMONLY_FLOW", "GoToCheckEsimPermissions");
                }
                else
                {
                    OnBoardingDataManager.Instance.SelectProducts.Clear();//clear old plan
                    OnBoardingDataManager.Instance.SelectedPlanSpecification = null;
                    if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                    {
                        OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL, SelectedSimDetails.type));
                    }
                    if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                    {
                        OnBoardingDataManager.Instance.SelectedPlanSpecification = null;
                    }
                    OnBoardingDataManager.Instance.PlanIsPAYG = true;
                    await GetPayGData();
                }
                _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_SIM, SelectedSimDetails.type));
            });
        }

        public RelayCommand TouristSIMFooterButtonCommand { get; set; }
        /// <summary>
        /// Tourist footer action: an eSIM first reserves a number, "ACTIVATE_SIM" sends the
        /// SIM-only flow name, and any other type only logs the click. Failures clear the spinner.
        /// </summary>
        private RelayCommand CreateTouristSIMFooterButtonCommand()
        {
            return new RelayCommand(async () =>
            {
                try
                {
                    if(SelectedSimDetails.type == "ESIM")
                    {
                        await GetRandomMSISDNForTourist();
                    }
                    if(SelectedSimDetails.type == "ACTIVATE_SIM")
                    {
                        Messenger.Default.Send("NAVIGATE_TO_SIMONLY_FLOW", "GoToCheckEsimPermissions");                        
                    }
                    _clevertapService?.PushClickEventWithProperties(string.Format(CleverTapConstants.ButtonActionName.OB_SIM, SelectedSimDetails.type));
                }
                catch (Exception ex)
                {
                    IsLoading = false;
                }
            });
        }

        /// <summary>
        /// Reserves a number using only the onboarding session id. On success it stores it as a
        /// non-vanity number at price 0, in both SelectedNumber and ReservedNumber, before running
        /// GoToPlanViewCommand, which reads ReservedNumber for the tourist MSISDN catalog.
        /// </summary>
        protected async Task GetRandomMSISDNForTourist()
        {
            try
            {
                IsLoading = true;
                Matrixx20Response<OBSIMValidateResponse> response;
                OBSIMValidateRequest request = new OBSIMValidateRequest(null, OnBoardingDataManager.Instance.OnBoardingApisUuid);
                response = await QuickOnBoardingManager.Instance.OBReserveSIM(request);
                // Both a result and the success flag are required; otherwise the response's error
                // message is shown in the error view.
                if (response.Result != null && response.HasSuccess)
                {
                    IsToShowErrorMessageView = false;
                    OnBoardingDataManager.Instance.SelectedNumberVanityType = VanityTypeEnum.NonVanity;
                    OnBoardingDataManager.Instance.SelectedNumberPrice = 0.0;
                    OnBoardingDataManager.Instance.SelectedNumber = response.Result.msisdn;
                    OnBoardingDataManager.Instance.ReservedNumber = new Matrixx20ReservedNumber()
                    {
                        Msisdn = response.Result.msisdn,
                        VanityTypeDesc = OnBoardingDataManager.Instance.SelectedNumberVanityType.ToString()
                    };
                    GoToPlanViewCommand.Execute(null);
                }
                else
                {
                    IsLoading = false;
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = response.ErrorMessage;
                }
            }
            catch (RequestError ex)
            {
                IsLoading = false;
                // A RequestError is shown as a generic popup and does not show the error view.
                ShowGenericErrorPopup(ex.Message);
            }
        }
        #endregion

        #region Core Implementation
        /// <summary>
        /// Only the two flow names sent by this class's commands are handled; any other value does
        /// nothing.
        /// </summary>
        public async Task NavigationFlow(string navigation_flow)
        {
            if (navigation_flow == "NAVIGATE_TO_PLANS_FLOW")
            {
                LogButtonTapEvent(SelectedSimDetails.name);
                OnBoardingDataManager.Instance.SelectProducts.Clear();//clear old plan
                OnBoardingDataManager.Instance.SelectedPlanSpecification = null;
                // The SIM catalog follows the shared SelectedPlanType set through RedirectionKey,
                // not the redirection key itself. An unmatched plan type adds no SIM entry but
                // still navigates.
                if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                {
                    OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL, SelectedSimDetails.type));
                }
                else if (OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.POSTPAID)
                {
                    OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(Matrixx20SubscriptionTypeEnum.POSTPAID, SelectedSimDetails.type));
                }
                else if(OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.TOURIST)
                {
                    // Tourist orders always use "ESIM" as the SIM type, whatever
                    // SelectedSimDetails.type is, plus the reserved-number catalog entry.
                    OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(Matrixx20SubscriptionTypeEnum.TOURIST, "ESIM"));
                    OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetMSISDNCatalog(OnBoardingDataManager.Instance.ReservedNumber, Matrixx20SubscriptionTypeEnum.TOURIST));
                }
                NavigateTo("PlanSelectionView", oBChooseProduct, NavigationStackMode.NORMAL);
            }
            else if (navigation_flow == "NAVIGATE_TO_SIMONLY_FLOW")
            {
                // Same reset as the plans flow; only a PREPAID_DIGITAL order gets a SIM entry
                // before the pay-as-you-go plan is fetched.
                LogButtonTapEvent(SelectedSimDetails.name);
                OnBoardingDataManager.Instance.SelectProducts.Clear();//clear old plan
                OnBoardingDataManager.Instance.SelectedPlanSpecification = null;
                if(OnBoardingDataManager.Instance.SelectedPlanType == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL)
                {
                    OnBoardingDataManager.Instance.SelectProducts.Add(DigitalRequestBuilder.GetSimCatalog(Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL, SelectedSimDetails.type));
                }
                OnBoardingDataManager.Instance.PlanIsPAYG = true;
                await GetPayGData();
            }
        }
        /// <summary>
        /// Requests pay-as-you-go information with a fixed prepaid mobile-plan request, builds a
        /// display plan from the reply, stores it as PAYGPlan, appends it as a base-plan product
        /// and opens number selection. Any exception, including a BundleId that is not numeric,
        /// only clears the spinner, so no navigation happens.
        /// </summary>
        protected async Task GetPayGData()
        {
            try
            {
                IsLoading = true;

                var response = await Matrixx20OnBoardingManager.GetPayGInfo(new DigitalGetBundleCategoryPlan
                    (OrderGroupTypeEnum.REAL_SALE, ActionReasonCodeEnum.acquisition, ExpoGroupCodeEnum.halaSIMPlans.ToString(),
                    ProductTypeEnum.Mobile, "Prepaid", BsnFlowSpec.MAIN_ORDER, false, Matrixx20AddonTypeEnum.prepaidMobilePlans.ToString(),
                    ExpoGroupCodeEnum.halaSIMPlans.ToString(), ExpoGroupCodeEnum.basePlan.ToString(), "", false));
                if (response.HasSuccess)
                {
                    // Each of the three rate rows joins price and unit with a space and uses the
                    // VAT text as its unit, for example a DataPrice of 1.5 with unit "per MB"
                    // gives the value "1.5 per MB".
                    SelectedPlan = new Matrixx20UnsubscribedPlan
                    {
                        PlanName = _languageManager.Language.Title.PayAsYouGo,
                        Details = response.Result.Description,
                        PlanItems = new List<Matrixx20UnsubscribedPlanItem>()
                            {
                                new Matrixx20UnsubscribedPlanItem{ IconId = PclImages.Addons.Data, Value = response.Result.DataPrice.ToString() + " "+ response.Result.DataPriceUnit
                                    , Unit = response.Result.Vat},
                                new Matrixx20UnsubscribedPlanItem{ IconId = PclImages.Addons.Voice, Value = response.Result.VoicePrice.ToString() + " "+ response.Result.VoicePriceUnit
                                    , Unit = response.Result.Vat},
                                new Matrixx20UnsubscribedPlanItem{ IconId = PclImages.Addons.SMS, Value = response.Result.SmsPrice.ToString() + " "+ response.Result.SmsPriceUnit, Unit = response.Result.Vat},
                            }
                    };
                    // Clears any previous plan subscription so only the pay-as-you-go plan is
                    // carried forward.
                    OnBoardingDataManager.Instance.SelectedPlanSubscription = null;
                    // long.Parse throws on a non-numeric BundleId, and the outer catch then stops
                    // the flow.
                    SelectedPlan.Id = long.Parse(response.Result.BundleId);
                    SelectedPlan.PlanNameEnglish = response.Result.EngName;
                    SelectedPlan.PlanNameArabic = response.Result.ArabicName;
                    SelectedPlan.isVatIncluded = response.Result.IsVatIncluded;
                    SelectedPlan.PriceValue = response.Result.PriceValue;
                    SelectedPlan.TotalCheckoutPriceValue = response.Result.TotalCheckoutPriceValue;


                    OnBoardingDataManager.Instance.PAYGPlan = SelectedPlan;
                    Matrixx.DAL.Models.ProductOffering offering = new Matrixx.DAL.Models.ProductOffering();

                    var product = new Matrixx.DAL.Models.ProductCatalog();
                    product.LineType = "Prepaid";
                    // Only the name for the active language is filled; the other name field is
                    // left unset.
                    if (Globals.ActiveLanguage == Language.ARABIC)
                    {
                        product.ArabicName = SelectedPlan.PlanNameArabic;
                    }
                    else
                    {
                        product.EngName = SelectedPlan.PlanNameEnglish;
                    }
                    product.BundleId = SelectedPlan.Id.ToString();
                    product.TotalAmount = OnBoardingDataManager.Instance.PAYGPlan.TotalCheckoutPriceValue.ToString();
                    product.IsOfferRecurring = false;
                    // The sequence id is one past the product count at this point, for example "2"
                    // when SelectProducts holds one SIM entry, and is computed before
                    // ClearSelectedOnboardingProducts and the Add below run.
                    product.SequenceId = (OnBoardingDataManager.Instance.SelectProducts.Count + 1).ToString();
                    product.OfferType = "basePlan";
                    product.ItemType = "basePlan";
                    product.VatType = response.Result.VatType;
                    // The VAT-inclusive amount uses the shared three-decimal format, while
                    // TotalAmount above uses the default number formatting.
                    product.AmountInclusiveVat = response.Result.TotalCheckoutPriceValue.ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL);

                    Matrixx.DAL.Models.ValidityPeriodInfo validityPeriod = new Matrixx.DAL.Models.ValidityPeriodInfo();
                    validityPeriod.Validity = response.Result.ValidityPeriod.Validity;
                    validityPeriod.Description = response.Result.ValidityPeriod.Description;
                    product.ValidityPeriod = validityPeriod;
                    product.OfferSubType = response.Result.OfferSubType;

                    offering.Product = new List<Matrixx.DAL.Models.ProductCatalog>();
                    offering.Product.Add(product);
                    OnBoardingDataManager.Instance.ClearSelectedOnboardingProducts(true);
                    OnBoardingDataManager.Instance.SelectProducts.Add(product);
                    this.NavigateTo("OBChooseMobileNumber", NavigationStackMode.NORMAL);
                }
                else
                {
                    // On an unsuccessful reply the footer is disabled and the error is shown both
                    // in the error view and in a one-button dialog.
                    IsFooterEnabled = false;
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = response.ErrorMessage;
                    djv.ShowGenericConfirmationDialog("warning_icon", response.ErrorMessage, "", _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);

                }
                // Reached on both the success and failure branches, so the spinner always clears
                // when no exception occurs.
                IsLoading = false;
            }
            catch (Exception ex)
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Identical to ShowConfirmationDialogForESimLocationPermissions except that Allow runs
        /// GoToDeviceAppSettingsCommand, which sends the device-settings token instead of the
        /// app-settings token.
        /// </summary>
        public void ShowConfirmationDialogForESimDeviceLocationPermissions()
        {
            djv.ShowGenericConfirmationDialog("warning_icon", _languageManager.Language.Title.OnBoarding.ENABLELOCATION, "",
                _languageManager.Language.BtnLabel.Allow, GoToDeviceAppSettingsCommand, true, _languageManager.Language.BtnLabel.Cancel, GoCancelCommand);
        }

        public void ShowConfirmationDialogForESimLocationPermissions()
        {
            djv.ShowGenericConfirmationDialog("warning_icon", _languageManager.Language.Title.OnBoarding.ENABLELOCATION, "",
                _languageManager.Language.BtnLabel.Allow, GoToAppSettingsCommand, true, _languageManager.Language.BtnLabel.Cancel, GoCancelCommand);
        }

        /// <summary>
        /// One-button notice whose OK runs GoCancelCommand; the activate-SIM variant below differs
        /// only in its message text.
        /// </summary>
        public void ShowConfirmationDialogForESimOutSideCountry()
        {
            djv.ShowGenericConfirmationDialog("warning_icon", _languageManager.Language.Title.OnBoarding.ESIMUNAVAILABLE, "",
                _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
        }
        public void ShowConfirmationDialogForActivateSIMOutSideCountry()
        {
            djv.ShowGenericConfirmationDialog("warning_icon", _languageManager.Language.Title.OnBoarding.ACTVIATESIMUNAVAILABLE, "",
                _languageManager.Language.BtnLabel.Ok, GoCancelCommand, false, null, null);
        }

        /// <summary>
        /// Same dialog as ShowConfirmationDialogForESimLocationPermissions but with a literal
        /// English message instead of a language-manager string.
        /// </summary>
        public void ShowConfirmationDialog()
        {
            djv.ShowGenericConfirmationDialog("warning_icon", "Please enable location access to proceed with eSIM", "",
                _languageManager.Language.BtnLabel.Allow, GoToAppSettingsCommand, true, _languageManager.Language.BtnLabel.Cancel, GoCancelCommand);
        }


        public RelayCommand GoToAppSettingsCommand { get; set; }
        private RelayCommand CreateGoToAppSettingsCommand()
        {
            // Sends the placeholder message "doit" under the GoToAppLocationSettings token;
            // whatever registered for that token acts on it, and the payload carries no data.
            return new RelayCommand(async () =>
            {
                Messenger.Default.Send("doit", "GoToAppLocationSettings");
            });
        }

        public RelayCommand GoToDeviceAppSettingsCommand { get; set; }
        private RelayCommand CreateGoToDeviceAppSettingsCommand()
        {
            // Same pattern with the GoToDeviceAppLocationSettings token.
            return new RelayCommand(async () =>
            {
                Messenger.Default.Send("doit", "GoToDeviceAppLocationSettings");
            });
        }

        /// <summary>
        /// Opens the e-store plan URL from Globals in a web dialog titled with the localized
        /// e-store label.
        /// </summary>
        private void LoadEstore()
        {
            var confirmButtonText = _languageManager.Language.BtnLabel.Ok;
            djv.ShowWebDialog(_languageManager.Language.Label.Estore, null, null, Globals.ESHOP_PLAN_URL, null, "", null);

        }
        public RelayCommand KnowMoreCommand { get; set; }
        private RelayCommand CreateKnowMoreCommand()
        {
            // Uses the currently selected option's info link, so it follows SelectedSimDetails.
            return new RelayCommand(() =>
            {
                djv.ShowWebDialog("", null, null, SelectedSimDetails.infoLink, null, "", null);
            });
        }
        #endregion
        /// <summary>
        /// Resets the flag before the base cleanup so the next Android load rebuilds the SIM lists.
        /// </summary>
        public override void Cleanup()
        {
            IsToLoadOBSIMDetails = true;
            base.Cleanup();
        }
        /// <summary>
        /// Sends a GA4 onboarding event for step 3 with the product title. Any exception, for
        /// example from an unset OBSelectedProductType, is caught and dropped, so LoadDataAsync
        /// continues.
        /// </summary>
        public void LogScreenViewedEvent()
        {
            try
            {
                var eventProperties = new Dictionary<string, object>
                {
                    { Globals.GoogleAnalyticsConstants.StepName, "Choose a SIM" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "3" },
                    { Globals.GoogleAnalyticsConstants.Action, "Screen Viewed" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, eventProperties);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same event fields as the screen-view event plus the SIM name, with the action marked as
        /// a progress tap; it is called before each plan or SIM-only navigation.
        /// </summary>
        public  void LogButtonTapEvent(string simName)
        {
            try
            {
                var eventProperties = new Dictionary<string, object>
                {
                    { Globals.GoogleAnalyticsConstants.StepName, "Choose a SIM" },
                    { Globals.GoogleAnalyticsConstants.StepNumber, "3" },
                    { Globals.GoogleAnalyticsConstants.Action, "Button Tapped to Progress" },
                    { Globals.GoogleAnalyticsConstants.ProductName, OnBoardingDataManager.Instance.OBSelectedProductType.title },
                    { Globals.GoogleAnalyticsConstants.SimName, simName},
                };
                _googleAnalyticsService?.PushGA4EventWithProperties(Globals.GoogleAnalyticsConstants.Onboarding, eventProperties);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// These values equal the token strings passed to Messenger.Default.Send in this class, so
        /// receivers can register with these constants instead of literals.
        /// </summary>
        public static class OBChooseSIMViewModelKey
        {
            public const string GoToCheckEsimPermissions = "GoToCheckEsimPermissions";
            public const string GoToAppLocationSettings = "GoToAppLocationSettings";
            public const string GoToDeviceAppLocationSettings = "GoToDeviceAppLocationSettings";
        }
    }
}
