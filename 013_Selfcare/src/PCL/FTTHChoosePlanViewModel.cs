/*
 * Runs a plan-selection screen that offers fixed-line plans in up to three technology groups
 * (fiber, 4G, 5G), with tabs to switch between them. LoadDataAsync reads the tab list and a
 * post-login flag from the navigation parameter, fetches the product catalogue, splits it into
 * three collections with best sellers first, and narrows the fiber list to one contract type
 * through ReloadFilterPlans. Choosing a tab, through either SelectedTabLayoutElement or
 * SelectedTabLayoutElementIndex, switches the three Show flags and broadcasts Messenger
 * notifications. Ordering before login copies the chosen plan and the tab's service data into
 * shared onboarding singletons and then navigates on. The post-login path instead builds and
 * submits a cart after a confirmation dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Matrixx.DAL.Models;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.OnBoarding;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.RequestModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;

namespace Selfcare.PCL
{
    public class FTTHChoosePlanViewModel : Matrixx20OBNavigationViewModel
    {
        /// <summary>
        /// Tokens for Messenger.Default.Send. SetupTabs carries the index of the current tab, sent
        /// by TabChanged. SetupProducts carries true once the catalogue has loaded successfully.
        /// </summary>
        public static class MessengerKeys
        {
            public const string SetupTabs = "SetupTabs";
		 	public const string SetupProducts = "SetupProducts";
        }
        
        protected Matrixx20FixedTabItem _selectedTabLayoutElement;
        protected int _selectedTabLayoutElementIndex;
        protected string _planCostText;
        private bool _show4GPlans;
        private bool _show5GPlans;
        private bool _showFiberPlans;
        protected FastObservableCollection<Matrix20DigitalPlanItem> _fiberPlanCollection;
        protected FastObservableCollection<Matrix20DigitalPlanItem> _filterFiberPlanCollection;
        protected FastObservableCollection<Matrix20DigitalPlanItem> _fourGPlanCollection;
        protected FastObservableCollection<Matrix20DigitalPlanItem> _fiveGPlanCollection;
        /// <summary>
        /// Starts as TWELVEMONTHS in the constructor. ReloadFilterPlans compares it with
        /// ContractType1 to decide which fiber plans are shown.
        /// </summary>
        protected ContractType _selectedContractType;
        protected string _fourGImportantInfoDesc;
        protected string _fiveGImportantInfoDesc;
        protected string _fiberImportantInfoDesc;
        protected bool _newPlanPostLogin;
        /// <summary>
        /// ContractType1 and ContractType2 hold the first fiber plan of the first and second
        /// distinct PlanContractType in catalogue order. Only their PlanContractType is used, as
        /// filter keys.
        /// </summary>
        protected Matrix20DigitalPlanItem _contractType1;
        protected Matrix20DigitalPlanItem _contractType2;

        /// <summary>
        /// Set by OnTabChanged to "4G", "5G" or "Fiber" and copied into the TechnologyType of the
        /// submitted product. It stays null until a tab of one of those types has been selected.
        /// </summary>
        public string selectedTechnType { get; set; }

        public Matrixx20FixedTabItem SelectedTabLayoutElement
        {
            get { return _selectedTabLayoutElement; }
            set
            {
                // OnTabChanged runs on every assignment, even when the value is unchanged. With
                // null, its type check throws inside its own try block, so the flags stay as they
                // are and no SelectedTab message is sent.
                Set(() => SelectedTabLayoutElement, ref _selectedTabLayoutElement, value);
                OnTabChanged();
            }
        }


        /// <summary>
        /// Uses an 'as' cast, so any other parameter type yields null, and FixedTabItems then
        /// throws. Item1 is the tab list and Item2 is the post-login flag read by LoadDataAsync.
        /// </summary>
        public Tuple<FastObservableCollection<Matrixx20FixedTabItem>, bool> navigationParams
        {
            get { return (NavigationParams as Tuple<FastObservableCollection<Matrixx20FixedTabItem>, bool>); }
        }

        public FastObservableCollection<Matrixx20FixedTabItem> FixedTabItems
        {
            get { return navigationParams.Item1; }
        }

        public int SelectedTabLayoutElementIndex
        {
            get { return _selectedTabLayoutElementIndex; }
            set
            {
                Set(() => SelectedTabLayoutElementIndex, ref _selectedTabLayoutElementIndex, value);
                // Only the upper bound and a non-empty list are checked. With 3 tabs, index 2
                // selects the third tab, while index 3 leaves the element unchanged. TabChanged
                // runs either way and reports the index of the current element, which may differ
                // from value.
                if (FixedTabItems.Count > 0 && value <= FixedTabItems.Count - 1)
                    SelectedTabLayoutElement = FixedTabItems[value];
                TabChanged();
            }
        }

        /// <summary>
        /// Holds the whole catalogue from the last successful load. It is replaced rather than set
        /// through Set, so bindings get no change notification for it.
        /// </summary>
        public FastObservableCollection<Matrix20DigitalPlanItem> FtthPlanCollection { get; set; }
        public FastObservableCollection<Matrix20DigitalPlanItem> FilterFtthPlanCollection { get; set; }

        public string PlanCostText
        {
            get
            {
                return _planCostText;
            }
            set
            {
                Set(() => PlanCostText, ref _planCostText, value);
            }
        }

        /// <summary>
        /// OnTabChanged and DisplayPostloginPlans always set the three Show flags together, with at
        /// most one of them true. LoadDataAsync clears all three before loading.
        /// </summary>
        public bool Show4GPlans
        {
            get { return _show4GPlans; }
            set
            {
                Set(() => Show4GPlans, ref _show4GPlans, value);
            }
        }

        public bool Show5GPlans
        {
            get { return _show5GPlans; }
            set
            {
                Set(() => Show5GPlans, ref _show5GPlans, value);
            }
        }

        public bool ShowFiberPlans
        {
            get { return _showFiberPlans; }
            set
            {
                Set(() => ShowFiberPlans, ref _showFiberPlans, value);
            }
        }

        /// <summary>
        /// The four plan collections are created once in the constructor and refilled with Reset,
        /// so bound views keep the same instances.
        /// </summary>
        public FastObservableCollection<Matrix20DigitalPlanItem> FiberPlanCollection
        {
            get { return _fiberPlanCollection; }
            set
            {
                Set(() => FiberPlanCollection, ref _fiberPlanCollection, value);
            }
        }

        /// <summary>
        /// Holds the fiber plans of one contract type, chosen in ReloadFilterPlans, with best
        /// sellers first.
        /// </summary>
        public FastObservableCollection<Matrix20DigitalPlanItem> FilterFiberPlanCollection
        {
            get { return _filterFiberPlanCollection; }
            set
            {
                Set(() => FilterFiberPlanCollection, ref _filterFiberPlanCollection, value);
            }
        }


        public FastObservableCollection<Matrix20DigitalPlanItem> FourGPlanCollection
        {
            get { return _fourGPlanCollection; }
            set
            {
                Set(() => FourGPlanCollection, ref _fourGPlanCollection, value);
            }
        }

        public FastObservableCollection<Matrix20DigitalPlanItem> FiveGPlanCollection
        {
            get { return _fiveGPlanCollection; }
            set
            {
                Set(() => FiveGPlanCollection, ref _fiveGPlanCollection, value);
            }
        }

        public ContractType SelectedContractType
        {
            get { return _selectedContractType; }
            set { Set(() => SelectedContractType, ref _selectedContractType, value); }
        }

        public string FourGImportantInfoDesc
        {
            get { return _fourGImportantInfoDesc; }
            set { Set(() => FourGImportantInfoDesc, ref _fourGImportantInfoDesc, value); }
        }

        public string FiveGImportantInfoDesc
        {
            get { return _fiveGImportantInfoDesc; }
            set { Set(() => FiveGImportantInfoDesc, ref _fiveGImportantInfoDesc, value); }
        }
        public string FiberImportantInfoDesc
        {
            get { return _fiberImportantInfoDesc; }
            set { Set(() => FiberImportantInfoDesc, ref _fiberImportantInfoDesc, value); }
        }

        public bool NewPlanPostLogin
        {
            get { return _newPlanPostLogin; }
            set { Set(() => NewPlanPostLogin, ref _newPlanPostLogin, value); }
        }

        public Matrix20DigitalPlanItem ContractType1
        {
            get { return _contractType1; }
            set { Set(() => ContractType1, ref _contractType1, value); }
        }

        public Matrix20DigitalPlanItem ContractType2
        {
            get { return _contractType2; }
            set { Set(() => ContractType2, ref _contractType2, value); }
        }
        public RelayCommand BackToHomeCommand { get; private set; }
        /// <summary>
        /// Used as both the primary and the secondary action of the purchase success screen.
        /// </summary>
        private RelayCommand CreateBackToHomeCommand()
        {
            return new RelayCommand(() =>
            {
                NativeOrMvvmNavigateTo("HomeView");
            });
        }

        /// <summary>
        /// The view must set this before the confirmation dialogs or ShowPlanSuccess run, since
        /// they read PlanName and PlanValue from it.
        /// </summary>
        public Matrix20DigitalPlanItem SelectedPlan
        {
            get { return selectedPlan; }
            set
            {
                Set(() => this.SelectedPlan, ref this.selectedPlan, value);
            }
        }
        protected Matrix20DigitalPlanItem selectedPlan;
        /// <summary>
        /// The collections must exist before LoadDataAsync, because it fills them with Reset rather
        /// than replacing them. Any exception here is swallowed, so a failing step leaves the
        /// members after it unset.
        /// </summary>
        public FTTHChoosePlanViewModel()
        {
            try
            {
                FiberPlanCollection = new FastObservableCollection<Matrix20DigitalPlanItem>();
                FilterFiberPlanCollection = new FastObservableCollection<Matrix20DigitalPlanItem>();
                FiveGPlanCollection = new FastObservableCollection<Matrix20DigitalPlanItem>();
                FourGPlanCollection = new FastObservableCollection<Matrix20DigitalPlanItem>();

                TitleViewColor = "#211e20";
                CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
                CurrentOnboardingProgress = 30;
                IsToShowToolbarShadow = true;
                FooterType = OnboardingFooterTypeEnum.NONE;
                BackgroundColor = "#FAFAFA";
                SelectedContractType = ContractType.TWELVEMONTHS;

                BackCommand = CreateGoToBackPageCommand();
                BackToHomeCommand = CreateBackToHomeCommand();
                planSuccessCommand = PlanSuccessCommand();
                showPlanSuccessCommand = ShowPlanSuccessCommand();
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Clearing the selection first means SetUpTabs selects the first tab again the next time
        /// the screen loads. The null assignment also runs OnTabChanged, which throws and swallows
        /// the error as described on the setter.
        /// </summary>
        private RelayCommand CreateGoToBackPageCommand()
        {
            return new RelayCommand(() =>
            {
                SelectedTabLayoutElement = null;
                _navigationService.GoBack();
            });
        }

        /// <summary>
        /// Both sides are converted to int, so the comparison uses the underlying enum values. Any
        /// SelectedContractType that does not match ContractType1 falls through to ContractType2.
        /// When the fiber list has only one contract type, ContractType2 is null, the filter
        /// throws, and the catch leaves the filtered list as it was.
        /// </summary>
        public async Task ReloadFilterPlans()
        {
            try
            {
                if (Convert.ToInt32(SelectedContractType) == Convert.ToInt32(ContractType1.PlanContractType))
                {
                    // OrderBy on !IsBestSeller puts best sellers first, because false sorts before
                    // true. The sort is stable, so catalogue order is kept inside each group.
                    FilterFiberPlanCollection.Reset(FiberPlanCollection.Where(x => x.PlanContractType == ContractType1.PlanContractType).OrderBy(x => !x.IsBestSeller));
                }
                else
                {
                    FilterFiberPlanCollection.Reset(FiberPlanCollection.Where(x => x.PlanContractType == ContractType2.PlanContractType).OrderBy(x => !x.IsBestSeller));
                }
            }
            catch (Exception e)
            {

            }
        }

        protected async Task SetUpTabs()
        {
            try
            {
                // Picks the first tab when none is selected yet, or always when the shared request
                // data says the flow came from fixed checkout. On an empty or null tab list,
                // FirstOrDefault and the null-conditional give null.
                if (SelectedTabLayoutElement == null || FiberOnboardingManager.Instance.FixedRequestData.IsfromFixedCheckout == true)
                { 
                    SelectedTabLayoutElement = FixedTabItems?.FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                
            }
        }

        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            try
            {
                IsLoading = true;
                Show4GPlans = false;
                Show5GPlans = false;
                ShowFiberPlans = false;
                // The post-login flag controls two things: how the visible plan group is chosen,
                // and which catalogue GetFixedProductCatalogues returns.
                NewPlanPostLogin = navigationParams.Item2;
                _clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.CHOOSE_A_PLAN);

                TitleView = _languageManager.Language.Title.ChooseAPlan;

                PlanCostText = _languageManager.Language.Label.PayUpfront;

                // Before login the selected tab decides which group shows. After login the
                // customer's current line type decides, and the tabs are not set up.
                if (!NewPlanPostLogin)
                {
                    await SetUpTabs();
                }
                else
                {
                    CurrentOnboardingProgress = 0;
                    DisplayPostloginPlans();
                }
                // The catalogue is fetched after the tab choice, so the Show flags are already set
                // while the collections are still empty.
                var baseResponse = await Matrixx20OnBoardingManager.GetFixedProductCatalogues(NewPlanPostLogin);
                if (baseResponse.HasSuccess)
                {
                    _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.GET_FTTH_PLANS_SUCCESS);
                    FtthPlanCollection = new FastObservableCollection<Matrix20DigitalPlanItem>(baseResponse.Result);
                    // Each collection gets only the catalogue items of its technology. Best
                    // sellers come first, as in ReloadFilterPlans.
                    FiberPlanCollection.Reset(FtthPlanCollection.Where(x => x.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FTTH).OrderBy(x => !x.IsBestSeller));
                    FourGPlanCollection.Reset(FtthPlanCollection.Where(x => x.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FOURG).OrderBy(x => !x.IsBestSeller));
                    FiveGPlanCollection.Reset(FtthPlanCollection.Where(x => x.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FIVEG).OrderBy(x => !x.IsBestSeller));

                    if (FiberPlanCollection != null && FiberPlanCollection.Count > 0)
                    {
                        // The important-info text comes from the first plan after sorting, so from
                        // a best seller when there is one. An empty group keeps its previous text.
                        FiberImportantInfoDesc = FiberPlanCollection.FirstOrDefault().ImportantInfo;
                    }
                    if (FiveGPlanCollection != null && FiveGPlanCollection.Count > 0)
                    {
                        FiveGImportantInfoDesc = FiveGPlanCollection.FirstOrDefault().ImportantInfo;
                    }
                    if (FourGPlanCollection != null && FourGPlanCollection.Count > 0)
                    {
                        FourGImportantInfoDesc = FourGPlanCollection.FirstOrDefault().ImportantInfo;
                    }
                        
                    // GroupBy keeps the order in which keys first appear, and First takes the
                    // earliest plan of each key. For example, fiber plans with contract types A,
                    // B, A, C give ContractType1 the first A plan and ContractType2 the B plan. C
                    // is never offered as a filter.
                    List<Matrix20DigitalPlanItem> distinctPlanContractTypeList = FiberPlanCollection.ToList().GroupBy(car => car.PlanContractType).Select(g => g.First()).ToList();
                    if (distinctPlanContractTypeList!=null && distinctPlanContractTypeList.Count>0)
                    {
                        ContractType1 = distinctPlanContractTypeList.FirstOrDefault();
                        if (distinctPlanContractTypeList.Count > 1)
                        {
                            ContractType2 = distinctPlanContractTypeList[1];
                        }
                        // ReloadFilterPlans runs only when fiber plans exist. Otherwise the
                        // filtered list keeps whatever it held before.
                        await ReloadFilterPlans();
                    }
                    // Sent only on success and after every collection is filled, so receivers see
                    // complete data.
                    Messenger.Default.Send(true, MessengerKeys.SetupProducts);
                    IsToShowErrorMessageView = false;

                }
                else
                {
                    // A failed response shows the error view with a fixed message. The plan
                    // collections keep their earlier contents.
                    IsToShowErrorMessageView = true;
                    ErrorMessageViewTitleText = "We regret to inform you that Cymevik services are not available in the location you have selected. Please try selecting a different location or contact our support team for further assistance.";
                    _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.GET_FTTH_PLANS_FAILURE);
                }

                IsLoading = false;
            }
            catch (Exception e)
            {
                IsLoading = false;
            }
            finally
            {
                // IsLoading is also cleared here, so the loader is turned off even when an
                // exception escapes the earlier clears.
                IsLoading = false;
            }
        }

        /// <summary>
        /// Builds a new-plan-sale cart for SelectedPlan and submits it in one request with
        /// SubmitQuote "1". The payment info marks it unpaid at the plan's value, dated today as a
        /// Unix timestamp. Success opens the purchase success screen and logs the plan name, order
        /// id and parsed price to analytics, while failure shows the server's error message.
        /// Exceptions are swallowed.
        /// </summary>
        public async Task ShowPlanSuccess()
        {
            try
            {
                IsLoading = true;
                string submitQuoteValue = "1";
                CreateCartRequest createCartRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(Selfcare.PCL.Utils.Digital.OrderGroupType.newPlanSale, Selfcare.PCL.Utils.Digital.OrderType.NEW_PLAN_SALE, submitQuoteValue);

                createCartRequest.OrderItems = DigitalRequestBuilder.Instance.GetFixedPlanProductItmes(this.SelectedPlan);
                // Assigns the unPlaid status 
                string status = Globals.digitalUnPaidStatus;
                var payInfo = new Matrixx.DAL.Models.PaymentInfo()
                {
                    TaxPrice = Convert.ToDouble(this.SelectedPlan.PlanValue),
                    RegularPrice = Convert.ToDouble(this.SelectedPlan.PlanValue),
                    PaymentStatus = status
                };
                payInfo.PaidDate = DateUtils.GetUnixTimestamp(DateTime.Now.Date);
                payInfo.Units_of_Currency = Globals.digitalCurrencyCode;

                // Looks up the customer's current base plan so the cart can also remove it. When
                // the lookup has no result, both ids become empty strings and the CANCEL item is
                // still added.
                var mxBundle = await Selfcare.PCL.CymevikData.Matrixx20.Managers.Matrixx20ASCheckoutManager.Instance.GetBasePlanId();
                ProductCatalog tItem = new ProductCatalog();
                tItem.SequenceId = "2";
                tItem.BundleId = mxBundle?.Result == null ? "" : mxBundle?.Result.CatalogItemId;
                tItem.BundleInstanceId = mxBundle?.Result == null ? "" : mxBundle?.Result.ResourceId;
                tItem.Status = "CANCEL";
                // The CANCEL item is appended to the first offering of the first order item, after
                // the products added by GetFixedPlanProductItmes.
                createCartRequest.OrderItems[0].ProductOffering[0].Product.Add(tItem);

                createCartRequest.SubmitQuote = submitQuoteValue;
                createCartRequest.PaymentInfo = payInfo;
                var baseResponse = await Matrixx20OnBoardingManager.SubmitCart(createCartRequest);
                IsLoading = false;

                double priceValue = 0;
                // The price for analytics is read from the first product's TotalAmount. If that
                // text does not parse, TryParse leaves priceValue at 0.
                double.TryParse(createCartRequest.OrderItems[0].ProductOffering[0].Product[0].TotalAmount, out priceValue);
                // Success needs both a non-null Result and HasSuccess. A response with HasSuccess
                // but no Result is treated as a failure.
                if (baseResponse.Result != null && baseResponse.HasSuccess)
                {
                    ShowSuccessScreen(_languageManager.Language.Title.PurchaseSuccessTitle,
                        _languageManager.Language.Msg.postpaidplan_buyproduct_success,
                        _languageManager.Language.BtnLabel.BackToHome,
                        "ic_success",
                        BackToHomeCommand,
                        BackToHomeCommand
                        );
                    _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, createCartRequest?.OrderItems[0]?.ProductOffering[0]?.Product[0]?.EngName ?? "", createCartRequest?.OrderItems[0]?.Id ?? "", priceValue, CleverTapConstants.SuccessName.SUCCESS, _languageManager.Language.Title.PurchaseSuccessTitle, baseResponse.StatusCode.ToString() ?? "");

                }
                else
                {
                    ShowErrorMessage(baseResponse.ErrorMessage);
                    _clevertapService?.PushViewEventWithPlanAddonProperties(CleverTapConstants.ActionEventName.PLAN, createCartRequest?.OrderItems[0]?.ProductOffering[0]?.Product[0]?.EngName ?? "", createCartRequest?.OrderItems[0]?.Id ?? "", priceValue, CleverTapConstants.FailureName.FAILURE, baseResponse.ErrorMessage ?? "", baseResponse.ErrorCode ?? "");
                }
                IsLoading = false;
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Checks the selected number's flags in a fixed order: LTE, then 5G, then FTTH, and the
        /// first match wins. If none match, all three flags stay false from LoadDataAsync.
        /// selectedTechnType is not set on this path.
        /// </summary>
        private void DisplayPostloginPlans() 
        {
            if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE)
            {
                Show4GPlans = true;
                ShowFiberPlans = false;
                Show5GPlans = false;
            }
            else if (UserManager.Instance.ActiveUser.GetSelectedNumber().Is5GCustomer)
            {
                Show5GPlans = true;
                ShowFiberPlans = false;
                Show4GPlans = false;
            }
            else if (UserManager.Instance.ActiveUser.GetSelectedNumber().IsFTTH)
            {
                ShowFiberPlans = true;
                Show5GPlans = false;
                Show4GPlans = false;
            }
        }

        private void TabChanged()
        {
            try
            {
                // IndexOf returns -1 when the current element is null or not in the list, and that
                // -1 is sent as it is.
                int index = FixedTabItems.IndexOf(SelectedTabLayoutElement);
                Messenger.Default.Send(index, MessengerKeys.SetupTabs);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Bound to both the Yes and the No button of ShowPlanconfirmationDialog. Its lambda builds
        /// a cart request of its own and then starts ShowPlanSuccess, which builds and submits a
        /// separate request.
        /// </summary>
        public RelayCommand planSuccessCommand { get; private set; }
        private RelayCommand PlanSuccessCommand()
        {
            return new RelayCommand(async () =>
            {
                IsLoading = true;
                string submitQuoteValue = "1";
                var createCartRequest = DigitalRequestBuilder.Instance.GetCreateCartRequest(Selfcare.PCL.Utils.Digital.OrderGroupType.newPlanSale, Selfcare.PCL.Utils.Digital.OrderType.NEW_PLAN_SALE, submitQuoteValue);

                createCartRequest.OrderItems = DigitalRequestBuilder.Instance.GetFixedPlanProductItmes(this.SelectedPlan);
                var mxBundle =  await Selfcare.PCL.CymevikData.Matrixx20.Managers.Matrixx20ASCheckoutManager.Instance.GetBasePlanId();
                ProductCatalog tItem = new ProductCatalog();
                tItem.SequenceId = "2";
                tItem.BundleId = mxBundle?.Result == null ? "" : mxBundle?.Result.CatalogItemId;
                tItem.BundleInstanceId = mxBundle?.Result == null ? "" : mxBundle?.Result.ResourceId;
                tItem.Status = "CANCEL";
                createCartRequest.OrderItems[0].ProductOffering[0].Product.Add(tItem);

                ShowPlanSuccess();
                IsLoading = false;
            });
        }
        public RelayCommand showPlanSuccessCommand { get; private set; }
        /// <summary>
        /// Used by the Yes button of ShowPostLoginPlanConfirmation. ShowPlanSuccess handles its own
        /// loading state and errors.
        /// </summary>
        private RelayCommand ShowPlanSuccessCommand()
        {
            return new RelayCommand(() =>
            {
                ShowPlanSuccess();
            });
        }

        public void ShowPlanconfirmationDialog()
        {
            try
            {
                // The message inserts SelectedPlan.PlanName into the language template. A null
                // SelectedPlan throws before the dialog opens, and the catch hides the error.
                _matrixx20DialogService.ShowConfirmationMessage(_languageManager.Language.Title.dialog_purchase_dataplan_changebaseplan_title,
                    _languageManager.Language.BtnLabel.Yes,
                    planSuccessCommand,
                    _languageManager.Language.BtnLabel.No,
                    planSuccessCommand,
                    string.Format(_languageManager.Language.Msg.dialog_purchase_dataplan_changebaseplan_5G, SelectedPlan.PlanName));
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// The order of steps matters: LoadSubmissionData fills the shared singletons before
        /// navigation, so the next view reads the new plan. Exceptions anywhere, including in
        /// navigation, are swallowed.
        /// </summary>
        public void CreateGoToFTTHFormViewCommand(Matrix20DigitalPlanItem selectedPlan)
        {
            try
            {

                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.ORDER_NOW_BTN);

                //Load the data for Submission into Singleton Object
                LoadSubmissionData(selectedPlan);


                // Both a verified mobile number and a checkout origin are needed to skip the form
                // and go straight to confirmation. Only the form view receives the plan as a
                // parameter.
                if ((FiberOnboardingManager.Instance.FixedRequestData.isMobileNumberVerified == true) && (FiberOnboardingManager.Instance.FixedRequestData.IsfromFixedCheckout == true))
                {
                    NavigateTo("FTTHConfirmationView", NavigationStackMode.NORMAL);

                }
                else
                {
                    NavigateTo("FTTHFormView", selectedPlan, NavigationStackMode.NORMAL);
                }

            }
            catch (Exception e)
            {

            }
        }

        public void GoToFTTHPlanDetailsView(Matrix20DigitalPlanItem selectedPlan)
        {
            try
            {
                _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.KNOW_MORE_BTN);

                // Opens the details view with the tapped plan, after logging the click to
                // analytics.
                NavigateTo("FTTHChoosePlanDetailsView", selectedPlan, NavigationStackMode.NORMAL);
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// A tab whose type is none of FOURG, FIVEG or FTTH leaves the flags and selectedTechnType
        /// unchanged, but is still broadcast on the "SelectedTab" token.
        /// </summary>
        public void OnTabChanged()
        {
            try
            {

                //Plan tab
                if (SelectedTabLayoutElement.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FOURG)
                {
                    Show4GPlans = true;
                    ShowFiberPlans = false;
                    Show5GPlans = false;
                    selectedTechnType = "4G".ToString();
                }
                else if (SelectedTabLayoutElement.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FIVEG)
                {
                    Show5GPlans = true;
                    ShowFiberPlans = false;
                    Show4GPlans = false;
                    selectedTechnType = "5G".ToString();
                }
                else if (SelectedTabLayoutElement.Matrixx20FixedTypeEnum == Matrixx20FixedTypeEnum.FTTH)
                {
                    ShowFiberPlans = true;
                    Show5GPlans = false;
                    Show4GPlans = false;
                    selectedTechnType = "Fiber".ToString();
                }

                Messenger.Default.Send(SelectedTabLayoutElement, "SelectedTab");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Needs a selected tab with AvailableService, because nearly every field comes from it. If
        /// any step throws, the catch stops the method, and shared data already written stays in
        /// place.
        /// </summary>
        private void LoadSubmissionData(Matrix20DigitalPlanItem selectedPlan)
        {


            try
            {
                // Overwrites the plan in the shared fixed request data, so only the last ordered
                // plan is kept.
                FiberOnboardingManager.Instance.FixedRequestData.selectedPlan = new SelectedPlan(selectedPlan.ProductId, selectedPlan.TariffID, selectedPlan.PlanName,
                                                       selectedPlan.AccessType, selectedPlan.AccessTechnology, selectedPlan.PlanContractType);
                FiberOnboardingManager.Instance.FixedRequestData.orderType = this.SelectedTabLayoutElement.AvailableService.Technology;
                FiberOnboardingManager.Instance.FixedRequestData.service = this.SelectedTabLayoutElement.AvailableService.Service;
                FiberOnboardingManager.Instance.FixedRequestData.latitude = this.SelectedTabLayoutElement.AvailableService.Latitude;
                FiberOnboardingManager.Instance.FixedRequestData.longitude = this.SelectedTabLayoutElement.AvailableService.Longitude;
                List<Matrixx20AdditionalInfo> additionalInfo = new List<Matrixx20AdditionalInfo>();
                // Quality is sent as two key-value pairs: its string form under QUALITYID and the
                // description text under QUALITYDESC.
                additionalInfo.Add(new Matrixx20AdditionalInfo() { Key = "QUALITYID", Value = SelectedTabLayoutElement.AvailableService.Quality.ToString() });
                additionalInfo.Add(new Matrixx20AdditionalInfo() { Key = "QUALITYDESC", Value = SelectedTabLayoutElement.AvailableService.QualityInfo });
                FiberOnboardingManager.Instance.FixedRequestData.additionalInformation = additionalInfo;

                // SelectProducts is cleared first so repeated orders do not add up products. It
                // ends holding exactly two items: the line at sequence 1 and the base plan at
                // sequence 2.
                OnBoardingDataManager.Instance.SelectProducts.Clear();

                ProductOffering productOfferingItem = new ProductOffering();
                ProductCatalog planValues = new ProductCatalog();
                planValues.ItemType = "FDN".ToString();
                planValues.TechnologyType = selectedTechnType;
                planValues.SequenceId = "1";
                planValues.LineType = "Postpaid";
                List<AdditionalInformation> additionalInfo1 = new List<AdditionalInformation>();

                AdditionalInformation addInfoItem1 = new AdditionalInformation() { Name = "TECHNOLOGY_TYPE_CODE" };
                // Only the exact strings "Excellent" and "Good" give Indoor. Any other quality
                // text, including null, gives Outdoor.
                if ((SelectedTabLayoutElement.AvailableService.QualityInfo == "Excellent") || (SelectedTabLayoutElement.AvailableService.QualityInfo == "Good"))
                {
                    addInfoItem1.Value = "Indoor";
                }
                else
                {
                    addInfoItem1.Value = "Outdoor";
                }
                additionalInfo1.Add(addInfoItem1);

                // The tab's service name is sent as TAG_SOURCE, the same value stored earlier as
                // service in the fixed request data.
                AdditionalInformation addInfoItem2 = new AdditionalInformation() { Name = "TAG_SOURCE", Value = SelectedTabLayoutElement.AvailableService.Service };
                additionalInfo1.Add(addInfoItem2);

                ProductSpecification prodSpecItem = new ProductSpecification();
                prodSpecItem.AdditionalInformation = additionalInfo1;
                planValues.ProductSpecification = prodSpecItem;

                productOfferingItem.Product = new List<ProductCatalog>() { planValues };

                OnBoardingDataManager.Instance.SelectProducts.Add(planValues);

                ProductCatalog planValues1 = new ProductCatalog();
                planValues1.BundleId = selectedPlan.ProductId.ToString();
                // The item type is the enum name basePlan in upper case, so "BASEPLAN".
                planValues1.ItemType = ExpoGroupCodeEnum.basePlan.ToString().ToUpper();
                planValues1.SequenceId = "2";
                planValues1.LineType = "Postpaid";
                productOfferingItem.Product = new List<ProductCatalog>() { planValues1 };

                OnBoardingDataManager.Instance.SelectProducts.Add(planValues1);
                // Assisgn Prices
                OnBoardingDataManager.Instance.DigitalPlanCheckoutPrice = float.Parse(selectedPlan.PlanValue.ToString());
                OnBoardingDataManager.Instance.DigitalPlanPrice = float.Parse(selectedPlan.PlanValue.ToString());
            }
            catch (Exception e)
            {

            }

        }

        /// <summary>
        /// No has a null command and only Yes submits, through showPlanSuccessCommand. There is no
        /// try block here, so a null SelectedPlan throws to the caller.
        /// </summary>
        public void ShowPostLoginPlanConfirmation()
        {
            _matrixx20DialogService.ShowOGConfirmationMessage(_languageManager.Language.Title.dialog_purchase_dataplan_changebaseplan_title,
                _languageManager.Language.BtnLabel.No,
                null,
                _languageManager.Language.BtnLabel.Yes,
                showPlanSuccessCommand,
                string.Format(_languageManager.Language.Msg.dialog_purchase_dataplan_changebaseplan_5G, SelectedPlan.PlanName));
        }        
    }
}
