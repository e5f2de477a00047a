/*
 * Backs the after-sales my-plan screen for the active user's selected number. It loads plans,
 * add-ons, prepaid credit, the postpaid mini bill and device commitments through
 * Matrixx20PlanManager, and publishes them through bindable properties and collections. The
 * constructor builds the collections and commands, then the screen flow runs in this order:
 * LoadDataAsync resets flags and labels, the base load runs, and the DataAccessAsync override
 * fills the model, the collections and the tab list. Every write to SelectedTabLayoutElementIndex
 * runs TabChanged, which recomputes which sections are visible and starts per-tab loads. Renew and
 * cancel actions keep their target in shared fields (_subscribedActionPlan, _subscribedAddon)
 * between the confirmation dialog and the command that acts on it. The LTE voice switch compares
 * the static CurrentSwitchStatus with IsLTEVoiceSwitchEnabled to decide when to ask for
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Selfcare.BL.Models;
using Selfcare.DAL;
using Selfcare.DAL.Base;
using Selfcare.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.PlanModels;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.Utils.Digital;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.PCL.XamarinUtils.Interfaces;
using Selfcare.Utils;
using Selfcare.BL.Enum;
using Xamarin.Essentials;
using EntityManager = Selfcare.BL.EntityManager;
using FontStyleEnum = Selfcare.PCL.CymevikWidgetsElements.Enums.FontStyleEnum;
using Selfcare.PCL.CymevikData;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Holds the my-plan screen state. Each property setter goes through MvvmLight's Set, which
    /// raises PropertyChanged only when the value actually changes. Side effects written after Set
    /// in a setter still run on every assignment, including assignments of the current value.
    /// </summary>
    public class ASMyPlanViewModel : BaseSideAndStickyMenuViewModel
    {
        #region Constructors

        /// <summary>
        /// Builds the view model with empty collections, default colours, and one RelayCommand per
        /// action. LoadDataAsync must still run before the screen has any data.
        /// </summary>
        public ASMyPlanViewModel()
        {
            // The dialog service is resolved only when it is registered. Otherwise _dialogService
            // stays null, and OpenRoamingInfoUrl is the one member here that checks for that.
            if (SimpleIoc.Default.IsRegistered<IMyDialogService>())
            {
                _dialogService = SimpleIoc.Default.GetInstance<IMyDialogService>();
            }

            // These are read once here and read again in LoadDataAsync, so a number switch made
            // after construction is picked up on the next load.
            CurrentUser = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;
            SelectedNumber = CurrentUser.GetSelectedNumber();

            // The collections are created once. DataAccessAsync and GetDeviceInstallment refill
            // PlanCollection, AddonCollection and CommitmentsPlanAndDeviceCollection through
            // Reset, so views bound to these instances stay attached. PrepaidInfoElements is the
            // exception: it is replaced by assignment.
            ObservableDescriptionList = new FastObservableCollection<OoTitleValueInfoElement>();
            ObservableProgressBarList = new FastObservableCollection<OoProgressBarElement>();
            PrepaidInfoElements = new FastObservableCollection<OoTitleValueInfoElement>();
            PlanCollection = new FastObservableCollection<Matrixx20SubscribedPlan>();
            AddonCollection = new FastObservableCollection<Matrixx20SubscribedAddon>();
            InvoicesCollection = new FastObservableCollection<Matrixx20BillsHistoryResponse>();
            CommitmentsPlanAndDeviceCollection = new FastObservableCollection<PlansAndDevices>();
            TabElements = new List<OoTabLayoutElement>();

            // Onboarding starts at NONE; nothing else in this class moves it.
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;

            // Colours are hex strings that the view binds to directly.
            IsToShowToolbarShadow = false;
            NavigationBarColor = "#FFFFFF";
            BackgroundColor = "#FFFFFF";
            PrepaidCreditBackgroundColor = "#FAFAFA";
            TabLayoutBackgroundColor = "#FFFFFF";
            PayNowBackgroundButtonColor = "#ED1C24";
            PayNowTextButtonColor = "#FFFFFF";
            InvoicesBackgroundButtonColor = "#ED1C24";
            InvoicesTextButtonColor = "#FFFFFF";
            CardTitleColor = "#000000";
            TotalOutstandingColor = "#000000";
            TotalOutstandingValueColor = "#000000";
            CreditLimitColor = "#CBCBCB";
            CreditLimitValueColor = "#CBCBCB";
            InvoiceTitleColor = "#000000";
            DeviceVoucherIconName = PclImages.DeviceVoucherTop;
            // Each command is created once and kept in a get-only-from-outside property, so
            // bindings always see the same instance. CreatCancelPlanCommand keeps its spelling.
            CancelPlanCommand = CreatCancelPlanCommand();
            NewAddonCommand = CreateNewAddonCommand();
            NewPlanCommand = CreateNewPlanCommand();
            RechargeCommand = CreateRechargeCommand();
            PayNowButtonCommand = CreatePayNowButtonCommand();
            InvoiceButtonCommand = CreateInvoiceButtonCommand();
            CallHistoryButtonCommand = CreateCallHistoryCommand();
            RenewAddonCommand = CreateRenewAddonCommand();
            CancelAddonCommand = CreateCancelAddonCommand();
            CancelDialogCommand = CreateCancelDialogCommand();
            DeviceVoucherCommand = CreateDeviceVoucherCommand();
            PurchaseCommand = CreatePurchaseCommand();
            ExploreCommand = CreateExploreCommand();
            DigitalLTEToggleCommand = CreateDigitalLTEToggleCommand();
            DigitalToggleCancelCommand = CreateDigitalToggleCancelCommand();
            GoToDeviceCommitmentsBarredStatusMessage = CreateDeviceCommitmentsBarredStatusMessageCommand();
            UnbilledPayNowButtonCommand = CreateUnbilledPayNowButtonCommand();
            SubscribeCommand = CreateSubscribeCommand();
            // The English text is chosen when SettingsManager.IsLTR is true and the right-to-left
            // text otherwise. LoadLabels and SetMinibill assign the same pair again, so a language
            // change is picked up on the next load.
            MiniBillPartialLabelText = SettingsManager.IsLTR ? "Partially Paid" : "مدفوعة جزئيا";
            MiniBillPaidLabelWithGreenTickText = SettingsManager.IsLTR ? "Paid" : "مدفوعة";
        }

        #endregion


        #region Properties

        protected bool _showPrePaidPlan;

        /// <summary>
        /// Shows the prepaid plan card. LoadDataAsync and TabChanged compute it with the same rule:
        /// legacy non-B2B prepaid numbers follow the plans tab, and other numbers show it on tab 2
        /// only when digital prepaid details exist.
        /// </summary>
        public bool ShowPrePaidPlan
        {
            get { return _showPrePaidPlan; }
            set { Set(() => ShowPrePaidPlan, ref _showPrePaidPlan, value); }
        }

        protected FastObservableCollection<OoTitleValueInfoElement> _prepaidInfoElements;

        /// <summary>
        /// Set by DataAccessAsync, which assigns either PrePaidPlan.Details or
        /// PrepaidDigitalPlanDetails. Assigning replaces the instance the constructor created.
        /// </summary>
        public FastObservableCollection<OoTitleValueInfoElement> PrepaidInfoElements
        {
            get { return _prepaidInfoElements; }
            set { Set(() => PrepaidInfoElements, ref _prepaidInfoElements, value); }
        }

        protected string _prepaidPlanTitle;

        public string PrepaidPlanTitle
        {
            get { return _prepaidPlanTitle; }
            set { Set(() => PrepaidPlanTitle, ref _prepaidPlanTitle, value); }
        }

        protected string _prepaidPlanExpiryDateValue;
        public string PrepaidPlanExpiryDateValue
        {
            get { return _prepaidPlanExpiryDateValue; }
            set { Set(() => PrepaidPlanExpiryDateValue, ref _prepaidPlanExpiryDateValue, value); }
        }


        protected OoTabLayoutElement _selectedTabLayoutElement;

        /// <summary>
        /// Copies the chosen element's Index into SelectedTabLayoutElementIndex, which then runs
        /// TabChanged. A null value throws at value.Index after the Set has already stored null.
        /// </summary>
        public OoTabLayoutElement SelectedTabLayoutElement
        {
            get { return _selectedTabLayoutElement; }
            set
            {
                Set(() => SelectedTabLayoutElement, ref _selectedTabLayoutElement, value);
                this.SelectedTabLayoutElementIndex = value.Index;
            }
        }

        protected MyPlansTabsEnum? _firstTabSelected = null;

        /// <summary>
        /// Maps the requested starting tab to a fixed position: PLANS 0, ADDONS 1, MINIBILL 2,
        /// COMMITMENTS 3. Null and any other value fall back to 0. Every branch writes
        /// SelectedTabLayoutElementIndex, so TabChanged runs even when the index does not change.
        /// </summary>
        public MyPlansTabsEnum? InitialTabSelected
        {
            get { return _firstTabSelected; }
            set
            {
                Set(() => InitialTabSelected, ref _firstTabSelected, value);
                if (value != null)
                {
                    switch (value)
                    {
                        case MyPlansTabsEnum.PLANS:
                            this.SelectedTabLayoutElementIndex = 0;
                            break;
                        case MyPlansTabsEnum.ADDONS:
                            this.SelectedTabLayoutElementIndex = 1;
                            break;
                        case MyPlansTabsEnum.MINIBILL:
                            this.SelectedTabLayoutElementIndex = 2;
                            break;
                        case MyPlansTabsEnum.COMMITMENTS:
                            this.SelectedTabLayoutElementIndex = 3;
                            break;
                        default:
                            this.SelectedTabLayoutElementIndex = 0;
                            break;
                    }
                }
                else
                {
                    this.SelectedTabLayoutElementIndex = 0;
                }
            }
        }

        protected int _selectedTabLayoutElementIndex;

        /// <summary>
        /// The index doubles as a position in TabElements. TabChanged runs after every assignment,
        /// even one that does not change the value, so assigning the current index again recomputes
        /// visibility and restarts the best-seller load for tabs 0 and 1.
        /// </summary>
        public int SelectedTabLayoutElementIndex
        {
            get { return _selectedTabLayoutElementIndex; }
            set
            {
                // Example: a postpaid number without an active device has three tabs (0 to 2).
                // Assigning 3 stores the value, but TabElements[3] inside TabChanged throws and is
                // caught. The visibility flags set before that lookup keep their new values, and
                // the switch and mini bill refresh are skipped.
                Set(() => SelectedTabLayoutElementIndex, ref _selectedTabLayoutElementIndex, value);
                TabChanged();
            }
        }


        protected bool _showUnbilledUsageBtn;
        /// <summary>
        /// Shows the unbilled usage button. SetMinibill sets it to true when
        /// Globals.UnBilledOutstandingAmount is above zero, and to false otherwise.
        /// </summary>
        public bool ShowUnbilledUsageBtn
        {
            get { return _showUnbilledUsageBtn; }
            set { Set(() => ShowUnbilledUsageBtn, ref _showUnbilledUsageBtn, value); }
        }

        protected bool _showBillAndInvoices;

        /// <summary>
        /// True only for a postpaid number on tab 2. SetMiniBillViews forces it to false when the
        /// model has no mini bill.
        /// </summary>
        public bool ShowBillAndInvoices
        {
            get { return _showBillAndInvoices; }
            set { Set(() => ShowBillAndInvoices, ref _showBillAndInvoices, value); }
        }

        protected bool _showMinibillLayout;

        public bool ShowMinibillLayout
        {
            get { return _showMinibillLayout; }
            set { Set(() => ShowMinibillLayout, ref _showMinibillLayout, value); }
        }

        protected bool _showCommitmentsLayout;

        /// <summary>
        /// Toggled off when leaving the commitments tab, on by GetDeviceInstallment on non-iOS
        /// success, and off on failure.
        /// </summary>
        public bool ShowCommitmentsLayout
        {
            get { return _showCommitmentsLayout; }
            set { Set(() => ShowCommitmentsLayout, ref _showCommitmentsLayout, value); }
        }

        protected bool _showCommitmentsTab;

        /// <summary>
        /// Has two writers. DataAccessAsync sets it from HasActiveDevice for POSTPAID_DIGITAL
        /// numbers. TabChanged overwrites it with "POSTPAID_DIGITAL and tab 3". The later of the
        /// two wins.
        /// </summary>
        public bool ShowCommitmentsTab
        {
            get { return _showCommitmentsTab; }
            set { Set(() => ShowCommitmentsTab, ref _showCommitmentsTab, value); }
        }

        protected bool _isNumberBarred;

        /// <summary>
        /// Taken from Minibill.Barred.Status, or false when there is no mini bill.
        /// GoToDeviceCommitmentsBarredStatusMessage reads it to choose between the bill tab and the
        /// invoices screen.
        /// </summary>
        public bool IsNumberBarred
        {
            get { return _isNumberBarred; }
            set { Set(() => IsNumberBarred, ref _isNumberBarred, value); }
        }

        protected bool _showBarredInfo;

        /// <summary>
        /// True only when the bill tab is showing, the mini bill is barred, and the active user is
        /// not a business user. SetMinibill and TabChanged both recompute it.
        /// </summary>
        public bool ShowBarredInfo
        {
            get { return _showBarredInfo; }
            set { Set(() => ShowBarredInfo, ref _showBarredInfo, value); }
        }

        protected bool _isToShowOldBarredInfo;
        /// <summary>
        /// In this class only TabChanged writes it, and always with false.
        /// </summary>
        public bool IsToShowOldBarredInfo
        {
            get { return _isToShowOldBarredInfo; }
            set { Set(() => IsToShowOldBarredInfo, ref _isToShowOldBarredInfo, value); }
        }

        protected string barredInfoMsg;

        /// <summary>
        /// No member shown here assigns this message. The barred text built in SetMinibill goes to
        /// MiniBillBarredMessageText instead.
        /// </summary>
        public string BarredInfoMsg
        {
            get { return barredInfoMsg; }
            set { Set(() => BarredInfoMsg, ref barredInfoMsg, value); }
        }

        protected bool _showPlans;

        /// <summary>
        /// True exactly when tab 0 is selected; TabChanged derives it first and several other flags
        /// read it.
        /// </summary>
        public bool ShowPlans
        {
            get { return _showPlans; }
            set { Set(() => ShowPlans, ref _showPlans, value); }
        }

        protected bool _showNewPlansFloatButton;

        /// <summary>
        /// Controls the floating new-plan button; TabChanged computes it and only allows it on the
        /// plans tab.
        /// </summary>
        public bool ShowNewPlansFloatButton
        {
            get { return _showNewPlansFloatButton; }
            set { Set(() => ShowNewPlansFloatButton, ref _showNewPlansFloatButton, value); }
        }

        protected bool _showAddons;

        /// <summary>
        /// True exactly when tab 1 is selected.
        /// </summary>
        public bool ShowAddons
        {
            get { return _showAddons; }
            set { Set(() => ShowAddons, ref _showAddons, value); }
        }

        private bool _isToShowErrorView;
        /// <summary>
        /// True when DataAccessAsync rejected the plan response, false when the content was filled.
        /// </summary>
        public bool ShowErrorView
        {
            get { return _isToShowErrorView; }
            set { Set(() => ShowErrorView, ref _isToShowErrorView, value); }
        }

        private bool _isToShowCreditSection;
        /// <summary>
        /// Set in LoadDataAsync for both legacy and digital prepaid numbers.
        /// </summary>
        public bool ShowCreditSection
        {
            get { return _isToShowCreditSection; }
            set { Set(() => ShowCreditSection, ref _isToShowCreditSection, value); }
        }

        private string _creditValueDisplay;
        public string CreditValueDisplay
        {
            get { return _creditValueDisplay; }
            set { Set(() => CreditValueDisplay, ref _creditValueDisplay, value); }
        }


        private bool _isToShowDigitalVoiceToggleSection;
        /// <summary>
        /// LoadDataAsync sets it to false, and no other member here sets it.
        /// </summary>
        public bool ShowDigitalVoiceToggleSection
        {
            get { return _isToShowDigitalVoiceToggleSection; }
            set { Set(() => ShowDigitalVoiceToggleSection, ref _isToShowDigitalVoiceToggleSection, value); }
        }


        private bool _digitalVoiceSwitchStatus;
        /// <summary>
        /// Mirrors the result of CheckVoiceAddition through UpdateDigitalVoiceToggle.
        /// </summary>
        public bool DigitalVoiceSwitchStatus
        {
            get { return _digitalVoiceSwitchStatus; }
            set { Set(() => DigitalVoiceSwitchStatus, ref _digitalVoiceSwitchStatus, value); }
        }

        protected FastObservableCollection<OoTitleValueInfoElement> _observableDescriptionList;

        public FastObservableCollection<OoTitleValueInfoElement> ObservableDescriptionList
        {
            get { return _observableDescriptionList; }
            set { Set(() => ObservableDescriptionList, ref _observableDescriptionList, value); }
        }

        protected FastObservableCollection<OoProgressBarElement> _observableProgressBarList;

        public FastObservableCollection<OoProgressBarElement> ObservableProgressBarList
        {
            get { return _observableProgressBarList; }
            set { Set(() => ObservableProgressBarList, ref _observableProgressBarList, value); }
        }

        protected string _minibillCreditValueDisplay;

        public string MiniBillCreditValueDisplay
        {
            get { return _minibillCreditValueDisplay; }
            set { Set(() => MiniBillCreditValueDisplay, ref _minibillCreditValueDisplay, value); }
        }

        protected double _minibillCreditValue;

        public double MiniBillCreditValue
        {
            get { return _minibillCreditValue; }
            set { Set(() => MiniBillCreditValue, ref _minibillCreditValue, value); }
        }

        protected string _totalOustValueDisplay;

        public string TotalOutstandingValueDisplay
        {
            get { return _totalOustValueDisplay; }
            set { Set(() => TotalOutstandingValueDisplay, ref _totalOustValueDisplay, value); }
        }

        protected double _totalOustValue;

        public double TotalOutstandingValue
        {
            get { return _totalOustValue; }
            set { Set(() => TotalOutstandingValue, ref _totalOustValue, value); }
        }

        protected string _expiryDateText;
        /// <summary>
        /// Holds the expiry label for the legacy prepaid card. It is cleared when the digital
        /// prepaid details replace that card.
        /// </summary>
        public string ExpiryDateText
        {
            get { return _expiryDateText; }
            set { Set(() => ExpiryDateText, ref _expiryDateText, value); }
        }

        protected string _invoiceTitle;

        /// <summary>
        /// Filled in LoadDataAsync after the base load. With 4 invoices the count 4 is formatted
        /// into MyPlansInvoicesTitle; with none it is empty.
        /// </summary>
        public string InvoiceTitle
        {
            get { return _invoiceTitle; }
            set { Set(() => InvoiceTitle, ref _invoiceTitle, value); }
        }

        protected string _addonFloatingButtonText;

        public string AddonFloatingButtonText
        {
            get { return _addonFloatingButtonText; }
            set { Set(() => AddonFloatingButtonText, ref _addonFloatingButtonText, value); }
        }

        protected string _planFloatingButtonText;

        public string PlanFloatingButtonText
        {
            get { return _planFloatingButtonText; }
            set { Set(() => PlanFloatingButtonText, ref _planFloatingButtonText, value); }
        }

        private string _creditTitle;

        public string CreditTitle
        {
            get { return _creditTitle; }
            set { Set(() => CreditTitle, ref _creditTitle, value); }
        }

        private string _simExpiryDateText;
        public string SimExpiryDateText
        {
            get { return _simExpiryDateText; }
            set { Set(() => SimExpiryDateText, ref _simExpiryDateText, value); }
        }

        private string _rechargeButtonText;

        public string RechargeButtonText
        {
            get { return _rechargeButtonText; }
            set { Set(() => RechargeButtonText, ref _rechargeButtonText, value); }
        }

        private string _extraBonusText;

        public string ExtraBonusText
        {
            get { return _extraBonusText; }
            set { Set(() => ExtraBonusText, ref _extraBonusText, value); }
        }

        private string _moreInformationText;

        public string MoreInformationText
        {
            get { return _moreInformationText; }
            set { Set(() => MoreInformationText, ref _moreInformationText, value); }
        }

        protected string _cardTitle;

        public string CardTitle
        {
            get { return _cardTitle; }
            set { Set(() => CardTitle, ref _cardTitle, value); }
        }

        protected string _invoicesButtonTitle;

        public string InvoicesButtonTitle
        {
            get { return _invoicesButtonTitle; }
            set { Set(() => InvoicesButtonTitle, ref _invoicesButtonTitle, value); }
        }

        protected string _payNowButtonTitle;

        public string PayNowButtonTitle
        {
            get { return _payNowButtonTitle; }
            set { Set(() => PayNowButtonTitle, ref _payNowButtonTitle, value); }
        }

        protected string _totalOutstandingLabel;

        public string TotalOutstandingLabel
        {
            get { return _totalOutstandingLabel; }
            set { Set(() => TotalOutstandingLabel, ref _totalOutstandingLabel, value); }
        }

        protected string _miniBillcreditLimitLabel;

        public string MinibillCreditLimitLabel
        {
            get { return _miniBillcreditLimitLabel; }
            set { Set(() => MinibillCreditLimitLabel, ref _miniBillcreditLimitLabel, value); }
        }

        protected string _invoiceTitleColor;

        public string InvoiceTitleColor
        {
            get { return _invoiceTitleColor; }
            set { Set(() => InvoiceTitleColor, ref _invoiceTitleColor, value); }
        }

        protected string _tabLayoutBackgroundButtonColor;

        public string TabLayoutBackgroundColor
        {
            get { return _tabLayoutBackgroundButtonColor; }
            set { Set(() => TabLayoutBackgroundColor, ref _tabLayoutBackgroundButtonColor, value); }
        }

        protected string _prepaidCreditBackgroundButtonColor;

        public string PrepaidCreditBackgroundColor
        {
            get { return _prepaidCreditBackgroundButtonColor; }
            set { Set(() => PrepaidCreditBackgroundColor, ref _prepaidCreditBackgroundButtonColor, value); }
        }

        protected string _invoicesBackgroundButtonColor;

        public string InvoicesBackgroundButtonColor
        {
            get { return _invoicesBackgroundButtonColor; }
            set { Set(() => InvoicesBackgroundButtonColor, ref _invoicesBackgroundButtonColor, value); }
        }

        protected string _invoicesTextButtonColor;

        public string InvoicesTextButtonColor
        {
            get { return _invoicesTextButtonColor; }
            set { Set(() => InvoicesTextButtonColor, ref _invoicesTextButtonColor, value); }
        }

        protected string _payNowBackgroundButtonColor;

        public string PayNowBackgroundButtonColor
        {
            get { return _payNowBackgroundButtonColor; }
            set { Set(() => PayNowBackgroundButtonColor, ref _payNowBackgroundButtonColor, value); }
        }

        protected string _payNowTextButtonColor;

        public string PayNowTextButtonColor
        {
            get { return _payNowTextButtonColor; }
            set { Set(() => PayNowTextButtonColor, ref _payNowTextButtonColor, value); }
        }

        protected string _cardTitleColor;

        public string CardTitleColor
        {
            get { return _cardTitleColor; }
            set { Set(() => CardTitleColor, ref _cardTitleColor, value); }
        }

        protected string _totalOutsColor;

        public string TotalOutstandingColor
        {
            get { return _totalOutsColor; }
            set { Set(() => TotalOutstandingColor, ref _totalOutsColor, value); }
        }

        protected string _totalOustValueColor;

        public string TotalOutstandingValueColor
        {
            get { return _totalOustValueColor; }
            set { Set(() => TotalOutstandingValueColor, ref _totalOustValueColor, value); }
        }

        protected string _creditLimitColor;

        public string CreditLimitColor
        {
            get { return _creditLimitColor; }
            set { Set(() => CreditLimitColor, ref _creditLimitColor, value); }
        }

        protected string _creditLimitValueColor;

        public string CreditLimitValueColor
        {
            get { return _creditLimitValueColor; }
            set { Set(() => CreditLimitValueColor, ref _creditLimitValueColor, value); }
        }

        private string _deviceVoucherIconName;

        public string DeviceVoucherIconName
        {
            get { return _deviceVoucherIconName; }
            set { Set(() => DeviceVoucherIconName, ref _deviceVoucherIconName, value); }
        }

        private bool _isLTEVoiceSwitchEnabled;

        /// <summary>
        /// The setter calls UpdateLTEVoiceAddition after Set, so every assignment can open a
        /// confirmation dialog, whether it comes from the view or from code. Code that reports a
        /// confirmed state sets CurrentSwitchStatus first, so the two match and no dialog opens.
        /// </summary>
        public bool IsLTEVoiceSwitchEnabled
        {
            get { return _isLTEVoiceSwitchEnabled; }
            set
            {
                Set(() => IsLTEVoiceSwitchEnabled, ref _isLTEVoiceSwitchEnabled, value);
                UpdateLTEVoiceAddition(IsLTEVoiceSwitchEnabled);
            }
        }

        private bool _showLTEVoiceDialog;

        /// <summary>
        /// Gate for the voice confirmation dialog: UpdateLTEVoiceAddition prompts only while this
        /// is true. It is false until CheckVoiceAddtionStatus or a toggle result sets it.
        /// DigitalToggleCancelCommand clears it before restoring the switch.
        /// </summary>
        public bool ShowLTEVoiceDialog
        {
            get { return _showLTEVoiceDialog; }
            set
            {
                Set(() => ShowLTEVoiceDialog, ref _showLTEVoiceDialog, value);
            }
        }

        private bool _isLTEVoiceLayoutVisible;

        /// <summary>
        /// Shown only when the selected number is both LTE and an EC user; DataAccessAsync decides
        /// it.
        /// </summary>
        public bool IsLTEVoiceLayoutVisible
        {
            get { return _isLTEVoiceLayoutVisible; }
            set
            {
                Set(() => IsLTEVoiceLayoutVisible, ref _isLTEVoiceLayoutVisible, value);
            }
        }

        #region MiniBill

        /// <summary>
        /// All the mini bill texts and icons below are filled by SetMinibill. Their visibility
        /// flags are filled by SetMiniBillViews.
        /// </summary>
        private string _miniBillTitleText;

        public string MiniBillTitleText
        {
            get { return _miniBillTitleText; }
            set { Set(() => MiniBillTitleText, ref _miniBillTitleText, value); }
        }

        private string _headerIconName;

        public string HeaderIconName
        {
            get { return _headerIconName; }
            set { Set(() => HeaderIconName, ref _headerIconName, value); }
        }

        private string _viewBillButtonText;

        public string ViewBillButtonText
        {
            get { return _viewBillButtonText; }
            set { Set(() => ViewBillButtonText, ref _viewBillButtonText, value); }
        }

        private string _miniBillDateText;

        public string MiniBillDateText
        {
            get { return _miniBillDateText; }
            set { Set(() => MiniBillDateText, ref _miniBillDateText, value); }
        }

        private string _miniBillAmountText;

        /// <summary>
        /// Shows Minibill.TotalOutstanding as given, without the three-decimal rounding applied to
        /// the other amounts.
        /// </summary>
        public string MiniBillAmountText
        {
            get { return _miniBillAmountText; }
            set { Set(() => MiniBillAmountText, ref _miniBillAmountText, value); }
        }

        private string _miniBillPaymentDueDateText;

        /// <summary>
        /// Uses PaymentDueDate. On iOS, a paid bill replaces this text with the all-bills-paid
        /// wording.
        /// </summary>
        public string MiniBillPaymentDueDateText
        {
            get { return _miniBillPaymentDueDateText; }
            set { Set(() => MiniBillPaymentDueDateText, ref _miniBillPaymentDueDateText, value); }
        }

        private string _miniBillPaidLabelText;

        public string MiniBillPaidLabelText
        {
            get { return _miniBillPaidLabelText; }
            set { Set(() => MiniBillPaidLabelText, ref _miniBillPaidLabelText, value); }
        }

        private string _miniBillPaidLabelWithGreenTickText;
        public string MiniBillPaidLabelWithGreenTickText
        {
            get { return _miniBillPaidLabelWithGreenTickText; }
            set { Set(() => MiniBillPaidLabelWithGreenTickText, ref _miniBillPaidLabelWithGreenTickText, value); }
        }

        private string _paidIconName;

        public string PaidIconName
        {
            get { return _paidIconName; }
            set { Set(() => PaidIconName, ref _paidIconName, value); }
        }

        private string _miniBillPartialAmountText;

        public string MiniBillPartialAmountText
        {
            get { return _miniBillPartialAmountText; }
            set { Set(() => MiniBillPartialAmountText, ref _miniBillPartialAmountText, value); }
        }

        private string _miniBillPartialLabelText;
        public string MiniBillPartialLabelText
        {
            get { return _miniBillPartialLabelText; }
            set { Set(() => MiniBillPartialLabelText, ref _miniBillPartialLabelText, value); }
        }

        private string _partiallyPaidIconName;

        public string PartiallyPaidIconName
        {
            get { return _partiallyPaidIconName; }
            set { Set(() => PartiallyPaidIconName, ref _partiallyPaidIconName, value); }
        }

        private string _payNowButtonText;

        public string PayNowButtonText
        {
            get { return _payNowButtonText; }
            set { Set(() => PayNowButtonText, ref _payNowButtonText, value); }
        }

        private string _miniBillBarredIconName;

        public string MiniBillBarredIconName
        {
            get { return _miniBillBarredIconName; }
            set { Set(() => MiniBillBarredIconName, ref _miniBillBarredIconName, value); }
        }

        private OoFormattedText _miniBillBarredMessageText;

        /// <summary>
        /// Built only when the bill is barred, so it keeps its previous value or null otherwise.
        /// </summary>
        public OoFormattedText MiniBillBarredMessageText
        {
            get { return _miniBillBarredMessageText; }
            set { Set(() => MiniBillBarredMessageText, ref _miniBillBarredMessageText, value); }
        }

        private bool _isToShowMiniBillDueDateLayout;

        /// <summary>
        /// This flag and the three below are set together by SetMiniBillViews from
        /// Minibill.PaymentStatus.
        /// </summary>
        public bool IsToShowMiniBillDueDateLayout
        {
            get { return _isToShowMiniBillDueDateLayout; }
            set { Set(() => IsToShowMiniBillDueDateLayout, ref _isToShowMiniBillDueDateLayout, value); }
        }

        private bool _isToShowMiniBillBillPaidLayout;

        public bool IsToShowMiniBillBillPaidLayout
        {
            get { return _isToShowMiniBillBillPaidLayout; }
            set { Set(() => IsToShowMiniBillBillPaidLayout, ref _isToShowMiniBillBillPaidLayout, value); }
        }

        private bool _isToShowMiniBillBillPartialPaidLayout;

        public bool IsToShowMiniBillBillPartialPaidLayout
        {
            get { return _isToShowMiniBillBillPartialPaidLayout; }
            set { Set(() => IsToShowMiniBillBillPartialPaidLayout, ref _isToShowMiniBillBillPartialPaidLayout, value); }
        }

        private bool _isToShowPayNowButton;

        public bool IsToShowPayNowButton
        {
            get { return _isToShowPayNowButton; }
            set { Set(() => IsToShowPayNowButton, ref _isToShowPayNowButton, value); }
        }

        private string _payBillButtonText;

        public string PayBillButtonText
        {
            get { return _payBillButtonText; }
            set { Set(() => PayBillButtonText, ref _payBillButtonText, value); }
        }

        private string _viewUsageButtonText;

        public string ViewUsageButtonText
        {
            get { return _viewUsageButtonText; }
            set { Set(() => ViewUsageButtonText, ref _viewUsageButtonText, value); }
        }

        private string _totalOutStandingAmountText;

        /// <summary>
        /// Billed outstanding amount from Globals, rounded to three decimals.
        /// </summary>
        public string TotalOutStandingAmountText
        {
            get { return _totalOutStandingAmountText; }
            set { Set(() => TotalOutStandingAmountText, ref _totalOutStandingAmountText, value); }
        }

        private string _totalOutStandingLabelText;

        public string TotalOutStandingLabelText
        {
            get { return _totalOutStandingLabelText; }
            set { Set(() => TotalOutStandingLabelText, ref _totalOutStandingLabelText, value); }
        }

        protected string _creditLimitText;

        public string CreditLimitText
        {
            get { return _creditLimitText; }
            set { Set(() => CreditLimitText, ref _creditLimitText, value); }
        }

        private string _billDateText;

        /// <summary>
        /// Pairs the payment-due wording with Minibill.BillDate in day, short month, year order.
        /// </summary>
        public string BillDateText
        {
            get { return _billDateText; }
            set { Set(() => BillDateText, ref _billDateText, value); }
        }

        private string _unbilledUsageText;

        public string UnbilledUsageText
        {
            get { return _unbilledUsageText; }
            set { Set(() => UnbilledUsageText, ref _unbilledUsageText, value); }
        }

        private string _unbilledUsageNextBillText;

        public string UnbilledUsageNextBillText
        {
            get { return _unbilledUsageNextBillText; }
            set { Set(() => UnbilledUsageNextBillText, ref _unbilledUsageNextBillText, value); }
        }

        private string _creditLimitAmountProgressBarText;

        public string CreditLimitAmountProgressBarText
        {
            get { return _creditLimitAmountProgressBarText; }
            set { Set(() => CreditLimitAmountProgressBarText, ref _creditLimitAmountProgressBarText, value); }
        }

        private int _circularProgressBarProgress;

        /// <summary>
        /// Percentage of the credit limit used, as an int. Example: outstanding 12.5 against a
        /// limit of 50 gives 25.
        /// </summary>
        public int CircularProgressBarProgress
        {
            get { return _circularProgressBarProgress; }
            set { Set(() => CircularProgressBarProgress, ref _circularProgressBarProgress, value); }
        }

        private string _creditLimitAmountText;

        /// <summary>
        /// Shows "outstanding/limit" inside the currency format. Example: "12.500/50", with the
        /// outstanding amount rounded to three decimals and the limit as its own ToString.
        /// </summary>
        public string CreditLimitAmountText
        {
            get { return _creditLimitAmountText; }
            set { Set(() => CreditLimitAmountText, ref _creditLimitAmountText, value); }
        }

        #endregion

        /// <summary>
        /// May be null when no IMyDialogService was registered at construction.
        /// </summary>
        protected IMyDialogService _dialogService;
        protected CancellationToken PaymentToken;
        protected CancellationTokenSource PaymentCancellationSourceToken;
        /// <summary>
        /// Blocks RenewPlan from opening a second renew dialog. It is cleared only inside that
        /// dialog's callback.
        /// </summary>
        private bool isRenewPopup = false;

        #endregion

        /// <summary>
        /// Null until DataAccessAsync accepts a response; each accepted response replaces it.
        /// </summary>
        public MyPlansDataModel _myPlansDataModel;

        /// <summary>
        /// Refreshed from UserManager at construction and at the start of every LoadDataAsync.
        /// </summary>
        public User CurrentUser;

        public UserRegisteredNumber SelectedNumber;

        public PlansAndDevices selectedDIPlan;
        /// <summary>
        /// The plan that CancelPlan or RenewPlan chose. Cancelplan, CreateRenewplan and the
        /// base-plan message in UpdateAddonRenwal read it later, so it must be set before those
        /// run.
        /// </summary>
        private Matrixx20SubscribedPlan _subscribedActionPlan;
        /// <summary>
        /// The add-on chosen by RenewAddon, CancelAddon or SetAutoRenewableAddon. The add-on
        /// commands, CancelDialogCommand and UpdateAddonRenwal's add-on message all read it.
        /// </summary>
        private Matrixx20SubscribedAddon _subscribedAddon;
        /// <summary>
        /// CreateTabs adds tabs in Index order 0, 1, 2, 3, so each tab's Index equals its position.
        /// TabChanged depends on this when it looks up the title by SelectedTabLayoutElementIndex.
        /// </summary>
        public List<OoTabLayoutElement> TabElements;

        /// <summary>
        /// Set by ShowAlertForSubscribePromotion and read by SubscribeCommand and
        /// subscribeToOfferAsync. The subscribe path dereferences it without a null check.
        /// </summary>
        public PromotionBanners _selectedpromotion;
        /// <summary>
        /// Cleared at the start of each DataAccessAsync and set when PrepaidDigitalPlanDetails has
        /// at least one item. It decides whether a Credit tab exists and when the prepaid card
        /// shows.
        /// </summary>
        private bool _hasDigitalPrepaidDetails = false;
        /// <summary>
        /// The direction the user asked for, written before a voice confirmation opens and read by
        /// DigitalLTEToggleCommand.
        /// </summary>
        bool DigitalSwitchStatus;
        static bool IsVoiceEnabledFromService;
        /// <summary>
        /// The last switch state confirmed by the service. It is static, so every instance of this
        /// view model shares it.
        /// </summary>
        static bool CurrentSwitchStatus;

        protected int? TransactionId;

        #region BestSeller

        public RelayCommand SubscribeCommand { get; private set; }
        /// <summary>
        /// Runs after the promotion confirmation. Promotions that take payment go straight to the
        /// saved-card flow, with psnValue parsed as the amount (0 if unparsable). Postpaid numbers
        /// subscribe directly. Prepaid numbers use the card only when the price is non-zero and
        /// exceeds the prepaid amount in Globals. Example: price "3" and prepaid amount "1.5" go to
        /// the card; a prepaid amount of "5" subscribes directly.
        /// </summary>
        private RelayCommand CreateSubscribeCommand()
        {
            return new RelayCommand(async () =>
            {
                _dialogService.DismissOGGenericDialog();
                IsLoading = true;

                if (_selectedpromotion.isPaymentTypeEnabled)
                {
                    double amount = 0;
                    double.TryParse(_selectedpromotion.psnValue, out amount);
                    await GetGenericSavedCardDetails(amount, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                }
                else
                {
                    User activeUser = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;
                    if (activeUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID || activeUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                    {
                        await subscribeToOfferAsync();
                    }
                    else
                    {
                        double amount = 0;
                        double.TryParse(_selectedpromotion.psnValue, out amount);
                        if (_selectedpromotion.psnValue != null && _selectedpromotion.psnValue != "")
                        {
                            
                            // double.Parse on the Globals string throws FormatException if it is
                            // not a number in the current culture. Nothing in this lambda catches
                            // that.
                            if (amount != 0 && double.Parse(Selfcare.Utils.Globals.TotalOutStandingAmountForPrePaid) < amount)
                            {
                                await GetGenericSavedCardDetails(amount, _selectedpromotion.url, "DIRECT_SUBSCRIPTION", GeneralUtils.SupportApplePay);
                                IsLoading = false;
                            }
                            else
                            {
                                await subscribeToOfferAsync();
                            }
                        }
                        else
                        {
                            await subscribeToOfferAsync();
                        }
                        
                    }
                }
            });
        }
        /// <summary>
        /// Called from TabChanged for tab 1 without being awaited, so the tab switch returns before
        /// the add-on best sellers arrive.
        /// </summary>
        public async Task GetAddonsBestSeller()
        {
            await GetBestSellerPromotinos("BEST_SELLER_ADDON");
        }


        /// <summary>
        /// Stores the promotion in both _selectedpromotion and the base BannerPromotion, then asks
        /// for confirmation. Yes runs SubscribeCommand; No runs the base CancelCommand.
        /// </summary>
        public void ShowAlertForSubscribePromotion(PromotionBanners promotion)
        {
            _selectedpromotion = promotion;
            BannerPromotion = promotion;
            _dialogService.ShowGenericConfirmationDialog("generic_confirm_icon", promotion.offerName, promotion.offerDesc, _languageManager.Language.BtnLabel.Yes.ToUpper(), SubscribeCommand, true, _languageManager.Language.BtnLabel.No, CancelCommand);
        }


        /// <summary>
        /// Wraps the best-seller subscription request in the loading indicator, using the URL of
        /// the stored promotion.
        /// </summary>
        public async Task subscribeToOfferAsync()
        {
            IsLoading = true;
            await SubscribeToBestSellerOffer(_selectedpromotion.url);
            IsLoading = false;
        }


        /// <summary>
        /// Called from TabChanged for tab 0 without being awaited.
        /// </summary>
        public async Task GetPlansBestSeller()
        {
            await GetBestSellerPromotinos("BEST_SELLER_PLAN");
        }

        #endregion

        /// <summary>
        /// Loads device installments for the commitments tab. On success, iOS refills the bound
        /// collection through Reset, and other platforms show the commitments layout and swap in a
        /// new PlansAndDevicesList. On failure, the layout is hidden and an alert shows the service
        /// error.
        /// </summary>
        public async Task GetDeviceInstallment()
        {
            IsLoading = true;
            Matrixx20Response<Matrixx20DeviceCommitments> result = await Matrixx20PlanManager.Instance.GetDeviceInstallment(CurrentUser.Id, SelectedNumber);
            IsLoading = false;
            if (result.HasSuccess)
            {
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
                {
                    this.CommitmentsPlanAndDeviceCollection.Reset(result.Result.PlansAndDevices);
                }
                else
                {
                    this.ShowCommitmentsLayout = true;
                    this.PlansAndDevicesList = result.Result.PlansAndDevices;
                }
            }
            else
            {
                this.ShowCommitmentsLayout = false;
                _dialogService.ShowAlert("Device Installment error", _languageManager.Language.BtnLabel.Ok, null, result.ErrorMessage);
            }
        }

        /// <summary>
        /// Prepares state before the base load: hides every mini bill part so values from the
        /// previous number are not shown, re-reads the user and number, and sets labels. After
        /// base.LoadDataAsync returns, it computes the invoice title and clears the loading flag.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            IsLoading = true;

            IsToShowMiniBillDueDateLayout = false;
            IsToShowMiniBillBillPaidLayout = false;
            IsToShowMiniBillBillPartialPaidLayout = false;
            IsToShowPayNowButton = false;


            ShowMinibillLayout = false;
            CurrentUser = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;
            SelectedNumber = CurrentUser.GetSelectedNumber();
            // Runs before DataAccessAsync has refreshed _hasDigitalPrepaidDetails, so the digital
            // branch uses the previous load's value. TabChanged recomputes the same rule once the
            // tabs are in place.
            ShowPrePaidPlan = ((SelectedNumber.IsLegacyPrepaid && !Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid) ? SelectedTabLayoutElementIndex == 0 : _hasDigitalPrepaidDetails && SelectedTabLayoutElementIndex == 2);
            ShowCreditSection = SelectedNumber.IsLegacyOrDigitalPrepaid;
            ShowDigitalVoiceToggleSection = false;

            LoadLabels();

            await base.LoadDataAsync();

            InvoiceTitle = InvoicesCollection.Count > 0 ? string.Format(_languageManager.Language.Label.MyPlansInvoicesTitle, InvoicesCollection.Count) : string.Empty;
            IsLoading = false;
        }


        /// <summary>
        /// Sets the screen title, the floating button texts and the language-dependent mini bill
        /// labels from _languageManager.
        /// </summary>
        private void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.MyPlan;
            PlanFloatingButtonText = _languageManager.Language.BtnLabel.UpgradePlan;
            AddonFloatingButtonText = _languageManager.Language.BtnLabel.NewAddon;

            MiniBillPartialLabelText = SettingsManager.IsLTR ? "Partially Paid" : "مدفوعة جزئيا";
            MiniBillPaidLabelWithGreenTickText = SettingsManager.IsLTR ? "Paid" : "مدفوعة";
        }


        /// <summary>
        /// Fetches the plan model for the selected number and, when the response passes the check
        /// below, fills collections, prepaid or postpaid sections, the commitments flag and the LTE
        /// voice state, then rebuilds the tabs. When the response is rejected it shows only the
        /// error view. In both cases it raises ServiceEventHandler.
        /// </summary>
        protected override async Task DataAccessAsync()
        {
            _hasDigitalPrepaidDetails = false;

            User user = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;
            Matrixx20Response<MyPlansDataModel> response = await Matrixx20PlanManager.Instance.GetMatrixx20Plan(CurrentUser.Id, SelectedNumber);
            // The screen content is filled when the plan request succeeded for a prepaid or
            // postpaid number. It is also filled for LTE digital prepaid, digital or EC users even
            // when the request failed, as long as response.Result is present.
            if (response.Result != null && ((response.HasSuccess && (SelectedNumber.IsLegacyOrDigitalPrepaid || SelectedNumber.IsLegacyOrDigitalPostpaid)) || (user.IsLTEDigitalPrePaid || user.IsDigitalUser) || user.GetSelectedNumber().isECUser))
            {
                ShowErrorView = false;
                _myPlansDataModel = response.Result;
                // Every add-on is marked HidePrice before it reaches the collection.
                _myPlansDataModel.Addons.ForEach(x => { x.HidePrice = true; });
                // The ?. is redundant at this point because the model was just assigned a non-null
                // result. A missing mini bill still yields false.
                this.IsNumberBarred = _myPlansDataModel?.Minibill != null ? _myPlansDataModel.Minibill.Barred.Status : false;
                // FilterPlans calls Where on the list, so a null Plans list throws
                // ArgumentNullException here.
                FilterPlans(_myPlansDataModel?.Plans);
                PlanCollection.ForEach(plan =>
                {
                    // Each kept plan builds its own drawer menu after filtering; plans that were
                    // dropped never do.
                    plan.CreateMenuOptions(); //creating drawer menu for my plan
                });
                AddonCollection.Reset(_myPlansDataModel.Addons);

                if (SelectedNumber.IsLegacyOrDigitalPrepaid)
                {
                    SetPrePaidCredit();
                    // Legacy prepaid numbers that are not B2B show the plan card with name,
                    // details and expiry.
                    if (SelectedNumber.IsLegacyPrepaid && !Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid)
                    {
                        PrepaidInfoElements = _myPlansDataModel.PrePaidPlan.Details;
                        PrepaidPlanTitle = _myPlansDataModel.PrePaidPlan.Name;
                        PrepaidPlanExpiryDateValue = _myPlansDataModel.PrePaidPlan.ExpiryDate;
                        ExpiryDateText = _languageManager.Language.Label.ExpiryDate;
                    }

                    // Checked after the legacy card, so a non-empty digital list replaces the
                    // legacy values with the digital details, the Details title and empty expiry
                    // texts.
                    _hasDigitalPrepaidDetails = _myPlansDataModel.PrepaidDigitalPlanDetails != null && _myPlansDataModel.PrepaidDigitalPlanDetails.Count > 0;
                    if (_hasDigitalPrepaidDetails)
                    {
                        PrepaidInfoElements = _myPlansDataModel.PrepaidDigitalPlanDetails;
                        PrepaidPlanTitle = _languageManager.Language.Label.Details;
                        PrepaidPlanExpiryDateValue = string.Empty;
                        ExpiryDateText = string.Empty;
                    }
                }

                if (SelectedNumber.IsLegacyOrDigitalPostpaid)
                {
                    // Without a mini bill, both the bill tab content and the mini bill layout are
                    // hidden.
                    if (_myPlansDataModel.Minibill != null)
                    {
                        ShowMinibillLayout = true;
                        SetMinibill();
                    }
                    else
                    {
                        ShowBillAndInvoices = false;
                        ShowMinibillLayout = false;
                    }
                }

                if (SelectedNumber.SubscriptionType == SubscriptionType.POSTPAID_DIGITAL)
                {
                    ShowCommitmentsTab = _myPlansDataModel.HasActiveDevice;
                }

                // The LTE voice section needs an active user whose selected number is both LTE and
                // EC.
                if (Selfcare.BL.EntityManager.UserManager.Instance.HasActiveUser && (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE && Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser))
                {
                    IsLTEVoiceLayoutVisible = true;
                    // CheckVoiceAddtionStatus is async void. DataAccessAsync continues to
                    // CreateTabs without waiting, and the switch value arrives later.
                    CheckVoiceAddtionStatus();
                }
                else {

                    IsLTEVoiceLayoutVisible = false;
                }
                // Comes last so the tab list sees the final _hasDigitalPrepaidDetails and
                // HasActiveDevice values.
                CreateTabs();
                
            }
            else
            {
                ShowErrorView = true;
            }
            // Repeats the acceptance test above, so the handler receives true exactly when the
            // content was filled. The sender is null.
            ServiceEventHandler?.Invoke(null, response.Result != null && ((response.HasSuccess && (SelectedNumber.IsLegacyOrDigitalPrepaid || SelectedNumber.IsLegacyOrDigitalPostpaid)) || (user.IsLTEDigitalPrePaid || user.IsDigitalUser) || user.GetSelectedNumber().isECUser));
        }

        /// <summary>
        /// Keeps only plans that have at least one PlanItem; plans with a null or empty list are
        /// dropped before display.
        /// </summary>
        private void FilterPlans(FastObservableCollection<Matrixx20SubscribedPlan> plans)
        {
            PlanCollection.Reset(plans.Where(p => p.PlanItems != null && p.PlanItems.Count > 0));
        }


        /// <summary>
        /// Shows the prepaid credit with the platform's currency format; iOS has its own format
        /// string. Credit is passed unrounded, and the extra-bonus and more-information texts are
        /// cleared.
        /// </summary>
        private void SetPrePaidCredit()
        {
            CreditValueDisplay = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, _myPlansDataModel.Credit);
            CreditTitle = _languageManager.Language.Label.Credit;
            ExtraBonusText = string.Empty;
            RechargeButtonText = _languageManager.Language.BtnLabel.Recharge;
            MoreInformationText = string.Empty;
            SimExpiryDateText = Globals.SimExpiryText;
        }

        /// <summary>
        /// Fills every mini bill text from the model and from the outstanding amounts in Globals,
        /// builds the barred message when needed, and then sets visibility through
        /// SetMiniBillViews. It reads Minibill without null checks, so callers run it only when
        /// Minibill is present.
        /// </summary>
        private void SetMinibill()
        {
            string paymentDueDate = SettingsManager.IsLTR ? "Payment due {0}" : "يجب السداد قبل تاريخ {0}";
            string nextBillingFormat = SettingsManager.IsLTR ? "Next Billing {0}" : "الفاتورة القادمة {0}";
            TotalOutStandingLabelText = _languageManager.Language.Label.TotalOutstanding;
            CreditLimitText = _languageManager.Language.Label.CreditLimit;
            PayBillButtonText = _languageManager.Language.Label.PayBill;
            ViewUsageButtonText = _languageManager.Language.Label.PayBill;
            // Cleared on each refresh. The pay-now commands set it to true just before leaving
            // this screen.
            Globals.IsPayingBillFromMibillSection = false;
            if (Globals.UnBilledOutstandingAmount > 0)
            {
                ShowUnbilledUsageBtn = true;
            }
            else
            {
                ShowUnbilledUsageBtn = false;
            }
            // Example: a billed outstanding amount of 4.12349 rounds to 4.123 before it is
            // formatted with three decimals.
            TotalOutStandingAmountText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, Math.Round(Globals.BilledOutstandingAmount, 3).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
            BillDateText = string.Format(paymentDueDate, DateUtils.DatetimeFormatter(_myPlansDataModel.Minibill.BillDate, DateUtils.DateFormats.DAY_MONTHSHORT_YEAR, "/"));
            UnbilledUsageText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, Math.Round(Globals.UnBilledOutstandingAmount, 3).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL));
            UnbilledUsageNextBillText = string.Format(nextBillingFormat, DateUtils.DatetimeFormatter(_myPlansDataModel.Minibill.PaymentDueDate, DateUtils.DateFormats.DAY_MONTHSHORT_YEAR, "/"));
            CreditLimitAmountProgressBarText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, _myPlansDataModel.Minibill.CreditLimit.ToString());
            double amount = 0;
            // TryParse leaves 0 when the Globals string is null or not a number, which yields a 0
            // percent ring.
            double.TryParse(Globals.TotalOutStandingAmountForPostPaid, out amount);
            double percentAgeAmt = amount;
            string amountValue = Math.Round(percentAgeAmt, 3).ToString(PclConstants.NUMBER_FORMAT_THREE_DECIMAL) + "/" + _myPlansDataModel.Minibill.CreditLimit.ToString();
            CreditLimitAmountText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, amountValue);
            // Convert.ToInt32 rounds halves to the even integer: a 12.5 percent use shows as 12. A
            // zero CreditLimit makes the ratio infinite or NaN, and Convert.ToInt32 then throws
            // OverflowException.
            CircularProgressBarProgress = Convert.ToInt32((percentAgeAmt / _myPlansDataModel.Minibill.CreditLimit) * 100.0);

            MiniBillTitleText = _languageManager.Language.Label.MiniBillCardTitle;
            HeaderIconName = PclImages.Minibill_Header_Icon;

            ViewBillButtonText = SettingsManager.IsLTR ? "View bill" : "عرض الفاتورة";
            MiniBillDateText = DateUtils.DatetimeFormatter(this._myPlansDataModel.Minibill.BillDate, DateUtils.DateFormats.MONTH_DAY_YEAR, "/");
            MiniBillAmountText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, this._myPlansDataModel.Minibill.TotalOutstanding.ToString());

            string paymentDueDateForMonth = SettingsManager.IsLTR ? "Payment due ({0})" : "يجب السداد قبل تاريخ ({0})";
            MiniBillPaymentDueDateText = string.Format(paymentDueDateForMonth, DateUtils.DatetimeFormatter(_myPlansDataModel.Minibill.PaymentDueDate, DateUtils.DateFormats.MONTH_DAY_YEAR, "/"));
            // Only iOS replaces the due-date text for a paid bill. Other platforms keep the due
            // date and rely on the paid layout flag.
            if (Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS)
            {
                if (_myPlansDataModel?.Minibill?.PaymentStatus == PaymentStatusEnum.PAID)
                {
                    MiniBillPaymentDueDateText = SettingsManager.IsLTR ? "You have paid all bills" : "تم دفع جميع الفواتير";
                }
            }
            MiniBillPaidLabelText = SettingsManager.IsLTR ? "You have paid all bills" : "تم دفع جميع الفواتير";
            MiniBillPaidLabelWithGreenTickText = SettingsManager.IsLTR ? "Paid" : "مدفوعة";
            PaidIconName = PclImages.PaidIcon;
            MiniBillPartialAmountText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, this._myPlansDataModel.Minibill.Amount.ToString());
            MiniBillPartialLabelText = SettingsManager.IsLTR ? "Partially Paid" : "مدفوعة جزئيا";
            PartiallyPaidIconName = PclImages.PartiallyPaidIcon;
            PayNowButtonText = _languageManager.Language.BtnLabel.PayNowButtonTitle;

            // Barred.Message is a format string with {0} for the days and {1} for the minimum
            // amount. Example: Days 7 and MinimumAmount 2.5 give "7 days" and the currency symbol
            // followed by 2.5. Both pieces are also passed as highlighted spans in a heavy font.
            if (this._myPlansDataModel.Minibill.Barred.Status)
            {
                string days = $"{this._myPlansDataModel.Minibill.Barred.Days} {(SettingsManager.IsLTR ? "days" : "يوم")}";
                string minimumAmount = $"{_languageManager.Language.Unit.OmrSymbol} {this._myPlansDataModel.Minibill.Barred.MinimumAmount}";
                string msg = string.Format(this._myPlansDataModel.Minibill.Barred.Message, days, minimumAmount);

                MiniBillBarredIconName = PclImages.MiniBill_Barred_warning_Icon;

                MiniBillBarredMessageText = new OoFormattedText(msg, null, "#000000", false, false, false, new List<FormattedText>()
                    {
                        new FormattedText(){Text=days,FontFamily =Legacy.BL.Enum.FontFamily.CymevikHeavy,Color="#ED1C24",FontSize=15,Isclickable=false},
                        new FormattedText(){Text=minimumAmount,FontFamily =Legacy.BL.Enum.FontFamily.CymevikHeavy,Color="#ED1C24",FontSize=15,Isclickable=false},
                    });
            }

            if (_myPlansDataModel != null)
            {
                // Bill tab selected, barred, and not a business user. On first load the bill tab
                // is usually not selected yet, so this stays false until TabChanged recomputes it.
                ShowBarredInfo = ShowBillAndInvoices && this._myPlansDataModel.Minibill.Barred.Status && (!Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsBusinessUser);
            }
            else
            {
                ShowBarredInfo = false;
            }

            SetMiniBillViews();
        }

        /// <summary>
        /// Shows a pay-due-amount prompt whose OK button runs
        /// GoToDeviceCommitmentsBarredStatusMessage.
        /// </summary>
        public void ShowDeviceCommitmentsBarredStatusMessage()
        {
            this._dialogService.ShowGenericConfirmationDialog("due_amount_icon", this._languageManager.Language.Label.PayDueAmountToProceed, "", this._languageManager.Language.BtnLabel.Ok, this.GoToDeviceCommitmentsBarredStatusMessage);
        }

        public RelayCommand GoToDeviceCommitmentsBarredStatusMessage { get; private set; }
        /// <summary>
        /// After OK, a barred number jumps to the bill tab (index 2). Otherwise the invoices screen
        /// opens only when the postpaid outstanding amount parses above zero. double.Parse throws
        /// on a non-numeric value.
        /// </summary>
        private RelayCommand CreateDeviceCommitmentsBarredStatusMessageCommand()
        {
            return new RelayCommand(() =>
            {
                _dialogService.DismissOGGenericDialog();

                if (IsNumberBarred)
                {
                    this.SelectedTabLayoutElementIndex = 2;
                }
                else
                {
                    if (double.Parse(Globals.TotalOutStandingAmountForPostPaid) > 0)
                    {
                        NavigateTo("ASInvoicesView");
                    }
                }
            });
        }

        /// <summary>
        /// Rebuilds TabElements from scratch. Plans and add-ons are always present. A postpaid
        /// number adds Bill and Invoices and, with an active device, Commitments. A prepaid number
        /// with digital details adds Credit. Example: a digital prepaid number with details gets
        /// three tabs, with Credit at index 2.
        /// </summary>
        private void CreateTabs()
        {
            TabElements.Clear();
            User user = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;

            OoTabLayoutElement tabLayoutElementPlan = new OoTabLayoutElement { Index = 0, Title = _languageManager.Language.Label.Plans };
            TabElements.Add(tabLayoutElementPlan);

            OoTabLayoutElement tabLayoutElementAddon = new OoTabLayoutElement { Index = 1, Title = _languageManager.Language.Label.AddOns };
            TabElements.Add(tabLayoutElementAddon);

            if (SelectedNumber.IsLegacyOrDigitalPostpaid)
            {
                OoTabLayoutElement tabLayoutElementInvoice = new OoTabLayoutElement { Index = 2, Title = _languageManager.Language.Label.BillAndInvoices };
                TabElements.Add(tabLayoutElementInvoice);
                if (_myPlansDataModel != null && _myPlansDataModel.HasActiveDevice)
                {
                    OoTabLayoutElement tabLayoutElementCommitments = new OoTabLayoutElement { Index = 3, Title = _languageManager.Language.Label.Commitments };
                    TabElements.Add(tabLayoutElementCommitments);
                }
            }
            else if (_hasDigitalPrepaidDetails)
            {
                OoTabLayoutElement tabLayoutElementCredit = new OoTabLayoutElement { Index = 2, Title = _languageManager.Language.Label.Credit };
                TabElements.Add(tabLayoutElementCredit);
            }
        }

        /// <summary>
        /// Recomputes every per-tab flag from SelectedTabLayoutElementIndex, publishes the tab
        /// title, logs the screen view, starts per-tab loads and refreshes the mini bill. Any
        /// exception is caught and discarded, so the property setter that called it never sees a
        /// failure.
        /// </summary>
        private void TabChanged()
        {
            try
            {
                // Builds the tabs lazily when the index is set before DataAccessAsync has run.
                if (TabElements == null || TabElements.Count == 0)
                {
                    CreateTabs();
                }

                this.ShowPlans = this.SelectedTabLayoutElementIndex == 0;
                this.ShowAddons = this.SelectedTabLayoutElementIndex == 1;
                // Index 2 means Bill and Invoices only for postpaid numbers. For prepaid numbers
                // the same index is the Credit tab, which ShowPrePaidPlan covers.
                this.ShowBillAndInvoices = this.SelectedNumber.IsLegacyOrDigitalPostpaid && this.SelectedTabLayoutElementIndex == 2;
                this.ShowCommitmentsTab = this.SelectedNumber.SubscriptionType == Selfcare.BL.Enum.SubscriptionType.POSTPAID_DIGITAL && this.SelectedTabLayoutElementIndex == 3;
                this.IsToShowOldBarredInfo = false;
                this.ShowPrePaidPlan = (SelectedNumber.IsLegacyPrepaid && !Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid) ? ShowPlans : _hasDigitalPrepaidDetails && SelectedTabLayoutElementIndex == 2;

                // The new-plan button is hidden only when all three hold: the user is digital, the
                // number is POSTPAID_DIGITAL, and the user is internal. Example: a digital
                // POSTPAID_DIGITAL user who is not internal still sees it on the plans tab.
                this.ShowNewPlansFloatButton = (!Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser 
                    || this.SelectedNumber.SubscriptionType != SubscriptionType.POSTPAID_DIGITAL 
                    || !(Selfcare.BL.EntityManager.UserManager.Instance.IsInternal)) && this.ShowPlans;

                // Sends the selected tab's title to receivers registered with the SelectedTab
                // token. An index beyond the list throws here and ends the method through the
                // catch.
                Messenger.Default.Send(this.TabElements[this.SelectedTabLayoutElementIndex].Title, ASMyPlanViewMessengerKeys.SelectedTab);

                switch (this.SelectedTabLayoutElementIndex)
                {
                    case 0:
                        this._clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MY_PLAN);
                        this.ShowCommitmentsLayout = false;
                        this.IsToShowBestSellerLayout = true;
                        // Not awaited: tabs 0 and 1 start their best-seller loads and return at
                        // once.
                        GetPlansBestSeller();
                        break;
                    case 1:
                        this._clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.MY_ADDONS);
                        this.ShowCommitmentsLayout = false;
                        this.IsToShowBestSellerLayout = true;
                        GetAddonsBestSeller();
                        break;
                    case 2:
                        if (this.SelectedNumber.IsLegacyOrDigitalPostpaid)
                        {
                            this._clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.BILLS);
                            this.ShowCommitmentsLayout = false;
                        }
                        this.IsToShowBestSellerLayout = false;
                        break;
                    case 3:
                        if (this.SelectedNumber.IsLegacyOrDigitalPostpaid)
                        {
                            this._clevertapService?.PushViewEventWithProperties(CleverTapConstants.ScreenName.COMMITMENTS);
                            // Not awaited, and reached only for postpaid numbers;
                            // GetDeviceInstallment manages the loading flag itself.
                            GetDeviceInstallment();
                        }
                        this.IsToShowBestSellerLayout = false;
                        break;
                }
                // Runs on every tab change. It reads _myPlansDataModel.Minibill directly, so
                // before any data has loaded it throws inside the try and the barred refresh below
                // is skipped.
                SetMiniBillViews();
                if (_myPlansDataModel?.Minibill != null)
                {
                    ShowBarredInfo = ShowBillAndInvoices && this._myPlansDataModel.Minibill.Barred.Status && !Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsBusinessUser;
                }
                else {
                    ShowBarredInfo = false; 
                }
            }
            catch (Exception ignored)
            {
            }
        }

        /// <summary>
        /// Records the plan, logs the click and opens a confirmation menu. Only Yes continues: it
        /// awaits Cancelplan and logs the popup click afterwards.
        /// </summary>
        public void CancelPlan(Matrixx20SubscribedPlan subscribedPlan)
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_STOP_AUTO_RENEWAL);
            _subscribedActionPlan = subscribedPlan;
            _dialogService.ShowConfirmationDialogPopupMenu(
                PclImages.RemovePlan, _languageManager.Language.Title.CancelAddonTitle,
                string.Format(_languageManager.Language.Msg.CancelAddon, subscribedPlan.PlanName),
                _languageManager.Language.BtnLabel.Yes, _languageManager.Language.BtnLabel.No,
               async yesbuttonClicked =>
                {
                    if (yesbuttonClicked)
                    {
                        await Cancelplan();
                        this._clevertapService?.PushPopupClickEventWithProperties(CleverTapConstants.PopupActionName.POPUP_YES);
                    }
                });
        }

        /// <summary>
        /// The click is logged before the guard, so a second tap logs again but opens no second
        /// dialog. The guard is cleared as soon as the dialog answers, whichever answer is given.
        /// </summary>
        public void RenewPlan(Matrixx20SubscribedPlan subscribedPlan)
        {
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_ENABLE_AUTO_RENEWAL);
            if (!isRenewPopup)
            {
                isRenewPopup = true;
                _subscribedActionPlan = subscribedPlan;
                _dialogService.ShowConfirmationDialog(PclImages.RemovePlan, _languageManager.Language.Title.RenewAddonTitle, string.Format(_languageManager.Language.Msg.RenewAddon, subscribedPlan.PlanName),
                    _languageManager.Language.BtnLabel.Yes, _languageManager.Language.BtnLabel.No,
                  async yesbuttonClicked =>
                  {
                      isRenewPopup = false;
                      if (yesbuttonClicked)
                      {
                          await CreateRenewplan();
                          this._clevertapService?.PushPopupClickEventWithProperties(CleverTapConstants.PopupActionName.POPUP_YES);
                      }
                  });
            }
        }

        /// <summary>
        /// Records the add-on and asks for confirmation; Yes runs RenewAddonCommand. The No action
        /// is null, so nothing is undone on refusal.
        /// </summary>
        public void RenewAddon(Matrixx20SubscribedAddon subscribedAddon)
        {
            _subscribedAddon = subscribedAddon;
            _dialogService.ShowConfirmationMessage(_languageManager.Language.Title.RenewAddonTitle, _languageManager.Language.BtnLabel.No, null, _languageManager.Language.BtnLabel.Yes, RenewAddonCommand, string.Format(_languageManager.Language.Msg.RenewAddon, subscribedAddon.Name));
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_ADDONS_ENABLE_AUTO_RENEWAL);
        }

        /// <summary>
        /// Same pattern as RenewAddon, but Yes runs CancelAddonCommand.
        /// </summary>
        public void CancelAddon(Matrixx20SubscribedAddon subscribedAddon)
        {
            _subscribedAddon = subscribedAddon;
            _dialogService.ShowConfirmationMessage(_languageManager.Language.Title.CancelBundleTitleConfirmDialog, _languageManager.Language.BtnLabel.No, null, _languageManager.Language.BtnLabel.Yes, CancelAddonCommand, string.Format(_languageManager.Language.Msg.CancelAddon, subscribedAddon.Name));
            _clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_ADDONS_STOP_AUTO_RENEWAL);
        }

        /// <summary>
        /// Chooses the dialog from the add-on's toggle flags. Turning auto-renewal on asks to
        /// renew; turning to one-time asks to cancel. No runs CancelDialogCommand. If neither flag
        /// is set, no dialog opens but _subscribedAddon is still replaced.
        /// </summary>
        public void SetAutoRenewableAddon(Matrixx20SubscribedAddon subscribedAddon)
        {
            _subscribedAddon = subscribedAddon;
            if (_subscribedAddon.IsShowToggleToAutoRenewal)
            {
                _dialogService.ShowConfirmationMessage(_languageManager.Language.Title.AutoRenewableAddonTitle, _languageManager.Language.BtnLabel.No, CancelDialogCommand, _languageManager.Language.BtnLabel.Yes, RenewAddonCommand, string.Format(_languageManager.Language.Msg.AutoRenewableAddon, subscribedAddon.Name));
            }
            else if (_subscribedAddon.IsShowToggleToOneTime)
            {
                _dialogService.ShowConfirmationMessage(_languageManager.Language.Title.OneTimeAddonTitle, _languageManager.Language.BtnLabel.No, CancelDialogCommand, _languageManager.Language.BtnLabel.Yes, CancelAddonCommand, string.Format(_languageManager.Language.Msg.OneTimeAddon, subscribedAddon.Name));
            }
        }

        public RelayCommand RechargeCommand { get; private set; }
        /// <summary>
        /// Only Android navigates directly to the recharge view. Every platform also gets the
        /// NavigateToRecharge message. IsLoading is set to true and left for the next screen to
        /// clear.
        /// </summary>
        private RelayCommand CreateRechargeCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                this._clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_RECHARGE_BTN);
                if (Globals.OPERATIVE_SYSTEM == OperativeSystem.Android)
                {
                    this.NavigateTo("ASRechargeView");
                }
                Messenger.Default.Send("Recharge", ASMyPlanViewMessengerKeys.NavigateToRecharge);
            });
        }

        public RelayCommand CancelPlanCommand { get; private set; }
        /// <summary>
        /// Cancels the plan held in _subscribedActionPlan without a confirmation dialog. That field
        /// must have been set by CancelPlan or RenewPlan before this runs.
        /// </summary>
        private RelayCommand CreatCancelPlanCommand()
        {
            return new RelayCommand(async () =>
            {
                await Cancelplan();
            });
        }

        /// <summary>
        /// Maps PaymentStatus to the mini bill layouts. PAID shows the paid layout only. UNPAID
        /// shows the due date and Pay Now. PARTIALYPAID shows the partial layout, the due date and
        /// Pay Now. Any other status leaves the four flags as they were. A missing mini bill hides
        /// the bill content entirely.
        /// </summary>
        private void SetMiniBillViews()
        {
            if (this._myPlansDataModel.Minibill != null)
            {
                this.ShowMinibillLayout = true;
                switch (this._myPlansDataModel.Minibill.PaymentStatus)
                {
                    case PaymentStatusEnum.PAID:
                        this.IsToShowMiniBillBillPaidLayout = true;
                        this.IsToShowMiniBillBillPartialPaidLayout = false;
                        this.IsToShowMiniBillDueDateLayout = false;
                        this.IsToShowPayNowButton = false;
                        break;
                    case PaymentStatusEnum.UNPAID:
                        this.IsToShowMiniBillDueDateLayout = true;
                        this.IsToShowMiniBillBillPaidLayout = false;
                        this.IsToShowMiniBillBillPartialPaidLayout = false;
                        this.IsToShowPayNowButton = true;
                        break;
                    case PaymentStatusEnum.PARTIALYPAID:
                        this.IsToShowMiniBillBillPartialPaidLayout = true;
                        this.IsToShowMiniBillDueDateLayout = true;
                        this.IsToShowMiniBillBillPaidLayout = false;
                        this.IsToShowPayNowButton = true;
                        break;
                }
            }
            else
            {
                this.ShowBillAndInvoices = false;
                this.ShowMinibillLayout = false;
            }
        }

        /// <summary>
        /// Cancels auto-renewal of the stored plan through one of three routes. B2B prepaid uses
        /// SubscribeB2BPrepaidCommunity. Digital, LTE digital prepaid and EC users go through a
        /// cart in UpdateAddonRenwal. Others use CancelPlanSubscription. Errors of either exception
        /// type show a warning with the message, and the finally block clears the loading flag on
        /// every path.
        /// </summary>
        public async Task Cancelplan()
        {
            try
            {
                this.IsLoading = true;
                Matrixx20SubscribedPlan subscribedPlan = this._subscribedActionPlan;
                Selfcare.BL.Models.User user = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;

                string activemsisdn = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;

                if (user.IsDigitalB2BPrePaid)
                {

                    // Builds the same request as CreateRenewplan, except the seventh argument is
                    // false here and true there.
                    var response = await EntityManager.DataPlanManager.SubscribeB2BPrepaidCommunity(new SubscribeToPrepaidCommunity(user.Id, activemsisdn, 0, subscribedPlan.ResourceId, subscribedPlan.CatalogItemId, user.Type.ToString(), false, false));
                    if (response.HasSuccess)
                    {
                        Messenger.Default.Send<string>("Recharge", "StopAutoRenewal");
                        B2BShowSuccessDialog(this._subscribedActionPlan.PlanName, onPlanActionType.cancelAutoRenew);
                        _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLAN_CANCEL_SUCCESS);
                    }
                    else
                    {
                        this.ErrorShowWarningMessage(response.ErrorMessage, ReloadPageCommand);
                        _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.MYPLAN_PLAN_CANCEL_FAILED);
                    }
                }
                else
                {
                    // Digital = Recurrin Update
                    if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().isECUser)
                    {

                        // UpdateAddonRenwal shows its own success or error message. The
                        // StopAutoRenewal send and the success message below run after it,
                        // whatever the cart result.
                        await UpdateAddonRenwal(_subscribedActionPlan.ResourceId, "basePlan", false);
                        Messenger.Default.Send<string>("Recharge", "StopAutoRenewal");

                        ShowSuccessMessage(string.Format(_languageManager.Language.Msg.CancelBundleSuccessMessage, _subscribedActionPlan.PlanName, _subscribedActionPlan.ExpiresText), ReloadPageCommand);
                        _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLAN_CANCEL_SUCCESS);

                    }
                    else
                    {
                        Matrixx20Response<string> response = await Matrixx20PlanManager.Instance.CancelPlanSubscription(this._subscribedActionPlan);
                        if (response.HasSuccess)
                        {
                            Messenger.Default.Send<string>("Recharge", "StopAutoRenewal");

                            ShowSuccessMessage(string.Format(_languageManager.Language.Msg.CancelBundleSuccessMessage, this._subscribedActionPlan.PlanName, this._subscribedActionPlan.ExpiresText), ReloadPageCommand);
                            _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLAN_CANCEL_SUCCESS);

                        }
                        else
                        {
                            ShowErrorMessage(response.ErrorMessage, ReloadPageCommand);
                            _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.MYPLAN_PLAN_CANCEL_FAILED);
                        }
                    }
                }
            }
            catch (RequestError requestError)
            {
                ErrorShowWarningMessage(requestError.Message);
            }
            catch (Exception exception)
            {
                ErrorShowWarningMessage(exception.Message);
            }
            finally
            {
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Turns auto-renewal back on for the stored plan. B2B prepaid uses the community request
        /// with the seventh argument true; LTE digital prepaid and digital users use a recurring
        /// cart. Numbers that fit neither case send no request at all.
        /// </summary>
        public async Task CreateRenewplan()
        {
            try
            {
                this.IsLoading = true;
                Matrixx20SubscribedPlan subscribedPlan = this._subscribedActionPlan;
                Selfcare.BL.Models.User user = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser;

                string activemsisdn = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn;

                if (user.IsDigitalB2BPrePaid)
                {
                    var response = await EntityManager.DataPlanManager.SubscribeB2BPrepaidCommunity(new SubscribeToPrepaidCommunity(user.Id, activemsisdn, 0, subscribedPlan.ResourceId, subscribedPlan.CatalogItemId, user.Type.ToString(), true, false));
                    if (response.HasSuccess)
                    {
                        Messenger.Default.Send<string>("Recharge", "StopAutoRenewal");
                        B2BShowSuccessDialog(this._subscribedActionPlan.PlanName, onPlanActionType.autoRenew);
                        _clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_PLAN_RENEW_SUCCESS);
                    }
                    else
                    {
                        this.ErrorShowWarningMessage(response.ErrorMessage, ReloadPageCommand);
                        _clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.MYPLAN_PLAN_RENEW_FAILED);
                    }
                }
                else
                {
                    // Digital = Recurrin Update
                    if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser)
                    {

                        await UpdateAddonRenwal(_subscribedActionPlan.ResourceId, "basePlan", true);

                    }

                }
            }
            catch (RequestError requestError)
            {
                ErrorShowWarningMessage(requestError.Message);
            }
            catch (Exception exception)
            {
                ErrorShowWarningMessage(exception.Message);
            }
            finally
            {
                this.IsLoading = false;
            }
        }

        public RelayCommand RenewAddonCommand { get; private set; }
        /// <summary>
        /// Digital users, including LTE digital prepaid, renew through a recurring cart. Other
        /// users call Matrixx20RenewAddon and get a success or error message that reloads the page.
        /// The loading flag is cleared after either path.
        /// </summary>
        private RelayCommand CreateRenewAddonCommand()
        {
            return new RelayCommand(async () =>
            {
                this.IsLoading = true;
                if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser)
                {

                    await UpdateAddonRenwal(_subscribedAddon.ResourceId, "addOn", true);
                    
                }
                else
                {
                    Matrixx20Response<bool> response = await Matrixx20AddonManager.Instance.Matrixx20RenewAddon(_subscribedAddon);
                    if (response.HasSuccess)
                    {
                        Messenger.Default.Send<string>("Recharge", "EnableAutoRenewal");
                        this._clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_ADDONS_RENEW_SUCCESS);
                        ShowSuccessMessage(string.Format(_languageManager.Language.Msg.RenewAddonSuccess, _subscribedAddon.Name, _subscribedAddon.ExpiryDate), ReloadPageCommand);
                    }
                    else
                    {
                        this._clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.MYPLAN_ADDONS_RENEW_FAILED);
                        ShowErrorMessage(response.ErrorMessage, ReloadPageCommand);
                    }
                }

                this.IsLoading = false;
            });
        }

        public RelayCommand CancelAddonCommand { get; private set; }
        /// <summary>
        /// Digital users switch the add-on to one-time through a cart; isActive defaults to false,
        /// which maps to CHANGE_ADDON_TO_ONETIME. For other users, a failure shows an error whose
        /// action runs CancelDialogCommand rather than a reload.
        /// </summary>
        private RelayCommand CreateCancelAddonCommand()
        {
            return new RelayCommand(async () =>
            {
                this.IsLoading = true;
                if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsLTEDigitalPrePaid || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalUser)
                {

                    await UpdateAddonRenwal(_subscribedAddon.ResourceId, "addOn");

                }
                else
                {
                    Matrixx20Response<bool> response = await Matrixx20AddonManager.Instance.Matrixx20CancelAddon(this._subscribedAddon);
                    if (response.HasSuccess)
                    {
                        this._clevertapService?.PushSuccessEventWithProperties(CleverTapConstants.SuccessName.MYPLAN_ADDONS_CANCEL_SUCCESS);
                        Messenger.Default.Send<string>("Recharge", "StopAutoRenewal");
                        ShowSuccessMessage(string.Format(_languageManager.Language.Msg.CancelAddonSuccess, this._subscribedAddon.Name, this._subscribedAddon.ExpiryDate), ReloadPageCommand);
                    }
                    else
                    {
                        this._clevertapService?.PushFailedEventWithProperties(CleverTapConstants.FailureName.MYPLAN_ADDONS_CANCEL_FAILED);
                        ShowErrorMessage(response.ErrorMessage, CancelDialogCommand);
                    }
                }

                this.IsLoading = false;
            });
        }

        public RelayCommand CancelDialogCommand { get; private set; }
        /// <summary>
        /// Inverts IsAutoRenewalActive on the stored add-on. It is the No action in
        /// SetAutoRenewableAddon and the error action of CancelAddonCommand, and it throws if no
        /// add-on has been stored.
        /// </summary>
        private RelayCommand CreateCancelDialogCommand()
        {
            return new RelayCommand(() =>
            {
                this._subscribedAddon.IsAutoRenewalActive = !this._subscribedAddon.IsAutoRenewalActive;
            });
        }

        public RelayCommand NewAddonCommand { get; private set; }
        /// <summary>
        /// Announces the add-on navigation over the Messenger, then opens the add-on selection
        /// view, leaving IsLoading set for that screen.
        /// </summary>
        private RelayCommand CreateNewAddonCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                Messenger.Default.Send<string>("Addons", ASMyPlanViewMessengerKeys.NavigateToAddons);
                this.NavigateTo("ASSelectAddonsView");
                this._clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_ADDON_BTN);
            });
        }

        public RelayCommand NewPlanCommand { get; private set; }
        /// <summary>
        /// Routes to plan offers by user type. B2B prepaid users go to B2BPlanOffersView. Digital
        /// numbers that are 5G, LTE or FTTH clear the fixed technology list first and open
        /// PlanSelectionView. The remaining routes below also end at PlanSelectionView except where
        /// the inner checks say otherwise. This command clears IsLoading itself.
        /// </summary>
        private RelayCommand CreateNewPlanCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                Globals.NSBannerNavigation = false;
                this._clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_NEWPLAN_BTN);
                
                if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.IsDigitalB2BPrePaid)
                {
                    this.NavigateTo("B2BPlanOffersView");
                }
                else if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.POSTPAID_DIGITAL || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL)
                {
                    if(Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Is5GCustomer
                        || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE 
                        || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsFTTH)
                    {
                        // Clears the available technologies on the shared FiberOnboardingManager
                        // before the plan selection screen reads them.
                        FiberOnboardingManager.Instance.FixedRequestData.availableTechnologies = new List<Matrixx20FixedTabItem>();
                        NavigateTo("PlanSelectionView");
                    }
                    else
                    {
                        if ((Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().SubscriptionType == SubscriptionType.PREPAID_DIGITAL))
                        {
                            if (Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Is5GCustomer
                            || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsLTE
                            || Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().IsFTTH)
                            {
                                NavigateTo("ASPlanOffersView");
                            }
                            else
                            {
                                NavigateTo("PlanSelectionView");
                            }

                        }
                        else
                        {
                           NavigateTo("PlanSelectionView");
                        }
                    }
                }
                else
                {
                    NavigateTo("PlanSelectionView");
                }
                this.IsLoading = false;
            });
        }

        public RelayCommand UnbilledPayNowButtonCommand { get; private set; }
        /// <summary>
        /// Identical to PayNowButtonCommand except that the amount handed to the payment flow is
        /// the unbilled outstanding amount.
        /// </summary>
        private RelayCommand CreateUnbilledPayNowButtonCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                Messenger.Default.Send<string>("ASInvoicesView", "NativeOrMvvmNavigationWithHistory");
                Messenger.Default.Send<string>("Addons", ASMyPlanViewMessengerKeys.NavigateToPayNow);
                this._clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_UNBILLED_PAYNOW_BTN);
                // These two Globals tell the payment flow that the payment started from the mini
                // bill and how much to charge.
                Globals.IsPayingBillFromMibillSection = true;
                Globals.BilledORUnBilledAmountFromMibillSection = Globals.UnBilledOutstandingAmount;
            });
        }

        public RelayCommand PayNowButtonCommand { get; private set; }
        /// <summary>
        /// Requests the invoices screen with history, signals pay-now, and hands the billed
        /// outstanding amount to the payment flow through Globals.
        /// </summary>
        private RelayCommand CreatePayNowButtonCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                Messenger.Default.Send<string>("ASInvoicesView", "NativeOrMvvmNavigationWithHistory");
                Messenger.Default.Send<string>("Addons", ASMyPlanViewMessengerKeys.NavigateToPayNow);
                this._clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_PAYNOW_BTN);
                Globals.IsPayingBillFromMibillSection = true;
                Globals.BilledORUnBilledAmountFromMibillSection = Globals.BilledOutstandingAmount;
            });
        }

        public RelayCommand CallHistoryButtonCommand { get; private set; }
        private RelayCommand CreateCallHistoryCommand()
        {
            return new RelayCommand(() =>
            {
                this.NativeOrMvvmNavigateTo("CallHistoryView");
            });
        }

        /// <summary>
        /// Lets code outside the binding run the invoice command; the argument is ignored.
        /// </summary>
        public void ExecuteInvoiceCommand()
        {
            this.InvoiceButtonCommand.Execute(null);
        }

        public RelayCommand InvoiceButtonCommand { get; private set; }
        /// <summary>
        /// Opens the invoice details for the current mini bill, built from its document name and
        /// billing period plus the account number of the selected number. It reads Minibill
        /// directly, so it needs a loaded model that has a mini bill.
        /// </summary>
        private RelayCommand CreateInvoiceButtonCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                Matrixx20BillsHistoryResponse billHistoryResponse = new Matrixx20BillsHistoryResponse
                {
                    ImageFileName = this._myPlansDataModel.Minibill.DocumentFileName,
                    BillStartDate = this._myPlansDataModel.Minibill.StartBillDate,
                    BillEndDate = this._myPlansDataModel.Minibill.EndBillDate,
                    AccountNum = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo,
                };
                this.NavigateTo<Matrixx20BillsHistoryResponse>("ASInvoicesDetailsView", billHistoryResponse);
                this._clevertapService?.PushClickEventWithProperties(CleverTapConstants.ButtonActionName.MYPLAN_INVOICES_BTN);
            });
        }

        /// <summary>
        /// Opens details for an invoice passed in by the view and leaves the loading flag for that
        /// screen.
        /// </summary>
        public void InvoiceDetails(Matrixx20BillsHistoryResponse invoice)
        {
            this.IsLoading = true;
            this.NavigateTo<Matrixx20BillsHistoryResponse>("ASInvoicesDetailsView", invoice);
        }

        public RelayCommand DeviceVoucherCommand { get; private set; }
        private RelayCommand CreateDeviceVoucherCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                this.NativeOrMvvmNavigateTo("DeviceVoucherView");
            });
        }

        /// <summary>
        /// Picks the cancel or set-up message by action type and sets Globals.IsBasePlanAvailable
        /// before showing the success screen. The autoRenew type gets the Congratulations title and
        /// the other type gets AutoRenewCancel. Both main actions run PurchaseCommand, and the
        /// explore box runs ExploreCommand.
        /// </summary>
        private void B2BShowSuccessDialog(string titleName ,onPlanActionType type)
        {
            List<InfoDialogElement> infoDialogElements = new List<InfoDialogElement>();
            string dialogMsg = "";
            if (type == onPlanActionType.cancelAutoRenew)
            {
                dialogMsg = string.Format(_languageManager.Language.Label.B2BPrepaidCancelAutoRenew, titleName);
            }
            else {
                dialogMsg = string.Format(_languageManager.Language.Label.B2BPrepaidSetUpAutoRenew, titleName);
            }
            string dialogMsg2 = _languageManager.Language.Msg.CheckPlanUsage;

            infoDialogElements.Add(new InfoDialogElement()
                    
                    {Type = InfoDialogElementTypeEnum.Text, MarginTop = 20, SideMargin = 40, Info = dialogMsg, TextSize = 14, Font = Selfcare.PCL.CymevikWidgetsElements.Enums.FontStyleEnum.NotoSans, HexColor = "#000000"
                         });
           
            infoDialogElements.Add(new InfoDialogElement()
                
                    {
                        Type = InfoDialogElementTypeEnum.Text, MarginTop = 20, SideMargin = 70, Info = Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, TextSize = 24, Font = FontStyleEnum.NotoSansBold, HexColor = "#000000"
                    }
                    );
            infoDialogElements.Add(new InfoDialogElement()
            {
                Type = InfoDialogElementTypeEnum.Text,
                MarginTop = 20,
                SideMargin = 40,
                Info = dialogMsg2,
                TextSize = 14,
                Font = FontStyleEnum.NotoSans,
                HexColor = "#000000",
                MarginBottom = 20
            }
                    );

            Globals.IsBasePlanAvailable = true;
            ShowSuccessScreenWithExploreBox(type == onPlanActionType.autoRenew ? _languageManager.Language.Label.Congratulations : _languageManager.Language.Label.AutoRenewCancel, dialogMsg, _languageManager.Language.BtnLabel.BackToHome, "ic_success", PurchaseCommand, PurchaseCommand, _languageManager.Language.Label.GetOfferOnAddOns, _languageManager.Language.BtnLabel.Explore, Globals.IsIndiscountedFlow, ExploreCommand);
        }

        /// <summary>
        /// Shows the generic failure screen; both of its actions run GoHomeCommand.
        /// </summary>
        private void ShowPlanDialogFailure()
        {
            ShowErrorScreen(_languageManager.Language.Label.FailureTitle, _languageManager.Language.Label.FailureDescriptionLabel, _languageManager.Language.BtnLabel.BackToHome, "payment_failure", GoHomeCommand, GoHomeCommand);
        }

        public RelayCommand PurchaseCommand { get; private set; }
        /// <summary>
        /// Navigates to ASMyPlanView, which reopens this screen with fresh data after a B2B
        /// success.
        /// </summary>
        private RelayCommand CreatePurchaseCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                NavigateTo("ASMyPlanView");              
            });
        }

        public RelayCommand ExploreCommand { get; private set; }
        /// <summary>
        /// Sends the home navigation message in every case, and additionally opens the discounted
        /// add-ons view when the discounted flow is active.
        /// </summary>
        private RelayCommand CreateExploreCommand()
        {
            return new RelayCommand(() =>
            {
                this.IsLoading = true;
                Messenger.Default.Send<string>("HomeView", "CheckoutFinishedNavigation");
                if (Globals.IsIndiscountedFlow)
                {
                    NavigateTo("DiscountedAddonsView");
                }
            });
        }

        public RelayCommand DigitalToggleCancelCommand { get; private set; }
        /// <summary>
        /// Clears the dialog gate before restoring the switch, so writing CurrentSwitchStatus back
        /// through the setter does not open the confirmation again. The gate stays false until
        /// CheckVoiceAddtionStatus or a toggle result sets it.
        /// </summary>
        private RelayCommand CreateDigitalToggleCancelCommand()
        {
            return new RelayCommand(async () =>
            {
                this._dialogService.DismissOGGenericDialog();
                this.ShowLTEVoiceDialog = false;
                IsLTEVoiceSwitchEnabled = CurrentSwitchStatus;
            });
        }


        public RelayCommand DigitalLTEToggleCommand { get; private set; }
        /// <summary>
        /// Sends the activation or deactivation request chosen from DigitalSwitchStatus for the
        /// selected number, then stores the service's answer as both the confirmed state and the
        /// switch value.
        /// </summary>
        private RelayCommand CreateDigitalLTEToggleCommand()
        {
            return new RelayCommand(async () =>
            {

                this._dialogService.DismissOGGenericDialog();
                // The requested direction comes from DigitalSwitchStatus, which
                // DigitalSwitchOnOffUpdate and ShowVoiceAdditionDialog set before asking for
                // confirmation.
                EntityManager.DataPlanManager.DigitalToggleVoiceAddition(DigitalSwitchStatus ? "FIXED_PREPAID_VOICE_ACTIVATION" : "FIXED_PREPAID_VOICE_DEACTIVATION"
                    , Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, new RequestHandler<String>(
                        response =>
                        {
                            // On success, true is broadcast on the DigitalLTESwitchStatus token
                            // whatever state the service returns. The error path broadcasts false.
                            Messenger.Default.Send<bool>(true, ASMyPlanViewMessengerKeys.DigitalLTESwitchStatus);
                            // Boolean.Parse accepts "true" or "false" in any letter case. Any
                            // other reply throws inside this handler.
                            if (Boolean.Parse(response))
                            {
                                // CurrentSwitchStatus is updated before IsLTEVoiceSwitchEnabled in
                                // these assignments. By the time the setter calls
                                // UpdateLTEVoiceAddition, the two values already match, so no new
                                // confirmation dialog opens for a result the service has just
                                // returned.
                                CurrentSwitchStatus = true;
                                IsLTEVoiceSwitchEnabled = true;
                                this.ShowLTEVoiceDialog = true;
                            }
                            else {
                                CurrentSwitchStatus = false;
                                IsLTEVoiceSwitchEnabled = false;
                                this.ShowLTEVoiceDialog = true;
                            }

                        },
                        (error) =>
                        {
                            Messenger.Default.Send<bool>(false, ASMyPlanViewMessengerKeys.DigitalLTESwitchStatus);
                            // Any error from the service leaves both the switch and the confirmed
                            // state off, whatever the user asked for. Setting CurrentSwitchStatus
                            // first keeps the setter from reopening the dialog.
                            CurrentSwitchStatus = false;
                            IsLTEVoiceSwitchEnabled = false;
                            this.ShowLTEVoiceDialog = true;
                        }));
            });
        }

        /// <summary>
        /// Records the requested direction and opens a confirmation with a header image. Yes runs
        /// DigitalLTEToggleCommand; No runs the base CancelCommand rather than
        /// DigitalToggleCancelCommand. The OoFormattedText built here is not stored or passed on,
        /// and any exception is discarded.
        /// </summary>
        public void DigitalSwitchOnOffUpdate(bool switchStatus)
        {
            try
            {
                this.DigitalSwitchStatus = switchStatus;
                string title = switchStatus ? this._languageManager.Language.Title.activate_voice_service_confirmation : this._languageManager.Language.Title.deactivate_voice_service_confirmation;
                new OoFormattedText(title,
                                    Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.Email,
                                    "#221E20", false, true, false, null,
                                    FontStyleEnum.RubikSemiBold);
                this._dialogService.ShowOGConfirmationMessageWithHeaderImage(PclImages.Digital_LTE_Voice_Confirmation, "", this._languageManager.Language.BtnLabel.No, this.CancelCommand, this._languageManager.Language.BtnLabel.Yes, this.DigitalLTEToggleCommand, title, true, true, true, true,false);
            }
            catch (Exception ignored)
            {
            }
        }

        #region Checkout
        /// <summary>
        /// Asks the service whether voice is enabled for the selected number. Any error is treated
        /// as disabled.
        /// </summary>
        void DigitalLoadFixedNumberInfo()
        {
            EntityManager.DataPlanManager.CheckVoiceAddition(Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, new RequestHandler<bool>(response =>
            {
                UpdateDigitalVoiceToggle(response);
            }, error =>
            {
                UpdateDigitalVoiceToggle(false);
            }));
        }

        /// <summary>
        /// Writes the state in three places: the active user's VoiceServicesEnabled, the bindable
        /// DigitalVoiceSwitchStatus, and a broadcast on the DigitalLTESwitchStatus token.
        /// </summary>
        private void UpdateDigitalVoiceToggle(bool response)
        {
            Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.VoiceServicesEnabled = response;
            DigitalVoiceSwitchStatus = response;
            Messenger.Default.Send(response, ASMyPlanViewMessengerKeys.DigitalLTESwitchStatus);
        }

        /// <summary>
        /// async void, so callers cannot await it. A failed status check shows the switch off.
        /// CurrentSwitchStatus is copied from the switch afterwards and only then is the dialog
        /// gate opened, so the first load does not prompt.
        /// </summary>
        private async void CheckVoiceAddtionStatus()
        {
            Matrixx20Response<bool> response = await Matrixx20PlanManager.Instance.CheckLTEVoiceStatus(Selfcare.BL.EntityManager.UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn);
            if (response.HasSuccess)
            {
                IsLTEVoiceSwitchEnabled = response.Result;
            }
            else
            {
                IsLTEVoiceSwitchEnabled = false;
            }
            CurrentSwitchStatus = IsLTEVoiceSwitchEnabled;
            ShowLTEVoiceDialog = true;
        }

        /// <summary>
        /// Prompts only when the gate is open and the switch differs from the confirmed state.
        /// Example: confirmed off, and the user flips the switch on, so the activate confirmation
        /// opens. A code write that matches CurrentSwitchStatus opens nothing.
        /// </summary>
        public void UpdateLTEVoiceAddition(bool status)
        {
            if (ShowLTEVoiceDialog && CurrentSwitchStatus != IsLTEVoiceSwitchEnabled)
            {
                    ShowVoiceAdditionDialog(status);
            }
        }

        /// <summary>
        /// OK sends the request through DigitalLTEToggleCommand; Cancel runs
        /// DigitalToggleCancelCommand, which puts the switch back.
        /// </summary>
        private void ShowVoiceAdditionDialog(bool status)
        {
            this.DigitalSwitchStatus = status;
            string title = status ? this._languageManager.Language.Title.activate_voice_service_confirmation : this._languageManager.Language.Title.deactivate_voice_service_confirmation;
            this._dialogService.ShowGenericConfirmationDialog(PclImages.Digital_LTE_Voice_Confirmation,"", title, this._languageManager.Language.BtnLabel.Ok, DigitalLTEToggleCommand, true, this._languageManager.Language.BtnLabel.Cancel, DigitalToggleCancelCommand);
            
        }
        #endregion

        /// <summary>
        /// Submits a recurring-change cart that switches a base plan or an add-on between recurring
        /// and one-time. "basePlan" selects the plan order types; any other text is treated as an
        /// add-on. Example: "addOn" with isActive true gives CHANGE_ADDON_TO_RECURRING. On success
        /// it stores the OrderId, broadcasts the renewal key and shows a message that reloads the
        /// page. On failure it shows the error with the same reload.
        /// </summary>
        private async Task UpdateAddonRenwal(string bundleId, string offerType , bool isActive = false)
        {
            
            OrderType type = offerType == "basePlan".ToString() ? (isActive ? OrderType.CHANGE_BASE_PLAN_TO_RECURRING : OrderType.CHANGE_BASE_PLAN_TO_ONETIME) : (isActive ? OrderType.CHANGE_ADDON_TO_RECURRING : OrderType.CHANGE_ADDON_TO_ONETIME);
            string messengerType = isActive? ASMyPlanViewMessengerKeys.EnableAutoRenewal : ASMyPlanViewMessengerKeys.StopAutoRenewal;
            string renewalOrCancelText = isActive ? _languageManager.Language.Msg.RenewAddonSuccess : _languageManager.Language.Msg.CancelBundleSuccessMessage;
            var createCartRequest = Selfcare.PCL.Utils.DigitalRequestBuilder.Instance.GetCreateCartRequest(Selfcare.PCL.Utils.Digital.OrderGroupType.changeRecurring, type, "1");
            createCartRequest.OrderItems = Selfcare.PCL.Utils.DigitalRequestBuilder.Instance.GetAutoRecurringProductItmes(bundleId,isActive, offerType);
            createCartRequest.IsPostActivation = true;
            createCartRequest.SubmitQuote = "1";
            
            Matrixx20Response<Selfcare.PCL.Matrixx.DAL.Models.CreateCartResponse> res = await CymevikData.Matrixx20.Managers.Matrixx20OnBoardingManager.SubmitCart(createCartRequest);
            // The loading flag is cleared as soon as the cart returns, before either message is
            // shown.
            IsLoading = false;
            if (res.HasSuccess)
            {
                string message = "";
                if (offerType == "basePlan".ToString())
                {
                    ASPlanDataManager.Instance.OrderId = res.Result.OrderId;
                    // The plan message reads _subscribedActionPlan and the add-on message reads
                    // _subscribedAddon, so the matching field must be set for the chosen
                    // offerType.
                    message = string.Format(renewalOrCancelText, _subscribedActionPlan.PlanName, _subscribedActionPlan.ExpiresText);
                }
                else {
                    ASAddonsDataManager.Instance.OrderId = res.Result.OrderId;
                    message = string.Format(renewalOrCancelText, _subscribedAddon.Name, _subscribedAddon.ExpiryDate);
                }
                Messenger.Default.Send<string>("Recharge", messengerType);
                ShowSuccessMessage(message, ReloadPageCommand);

            }
            else
            {
                ShowErrorMessage(res.ErrorMessage, ReloadPageCommand);
            }
        }

        /// <summary>
        /// Opens the URL in a web dialog. A null or empty URL, or a missing dialog service, does
        /// nothing.
        /// </summary>
        public void OpenRoamingInfoUrl(string url)
        {
            if (!string.IsNullOrEmpty(url))
            {
                string btnTitle = _languageManager.Language.BtnLabel.Ok;
                _dialogService?.ShowWebDialog("", null,null, url, null,"",null);
            }
        }

        /// <summary>
        /// Maps the number's Accesstype to a one-item technology list with Order 1. The match is
        /// exact and case-sensitive on "LTE", "__5G" and "Fiber"; any other value, including null,
        /// returns an empty list.
        /// </summary>
        public List<Matrixx20FixedTabItem> GetTechnologyTab(UserRegisteredNumber selectedTechTab)
        {
            switch (selectedTechTab.Accesstype)
            {
                case "LTE":
                    return new List<Matrixx20FixedTabItem>() { new Matrixx20FixedTabItem() { Order = 1, Name = "4G", Matrixx20FixedTypeEnum= Matrixx20FixedTypeEnum.FOURG} };
                case "__5G":
                        return new List<Matrixx20FixedTabItem>() { new Matrixx20FixedTabItem() { Order = 1, Name = "5G", Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FIVEG } };
                case "Fiber":
                        return new List<Matrixx20FixedTabItem>() { new Matrixx20FixedTabItem() { Order = 1, Name = "FTTH", Matrixx20FixedTypeEnum = Matrixx20FixedTypeEnum.FTTH } };
                default:
                    
                    return new List<Matrixx20FixedTabItem>();
                    
            }
        }

        /// <summary>
        /// Forwards to the base saved-card flow, adding the platform's Apple Pay support flag.
        /// </summary>
        public async Task GenericSavedCardDetails(double amount, string GenericProductID,String flowType = "")
        {
           
            await GetGenericSavedCardDetails( amount,  GenericProductID,  flowType, GeneralUtils.SupportApplePay);
        }



        /// <summary>
        /// These collections are refilled with Reset rather than replaced, so views bound to them
        /// stay attached.
        /// </summary>
        public FastObservableCollection<Matrixx20SubscribedPlan> PlanCollection { get; set; }

        public FastObservableCollection<Matrixx20SubscribedAddon> AddonCollection { get; set; }

        public FastObservableCollection<Matrixx20BillsHistoryResponse> InvoicesCollection { get; set; }

        public FastObservableCollection<PlansAndDevices> CommitmentsPlanAndDeviceCollection { get; set; }



        /// <summary>
        /// Raised at the end of each DataAccessAsync with whether the screen content was filled.
        /// </summary>
        public EventHandler<bool> ServiceEventHandler { get; set; }

        protected List<PlansAndDevices> _plansAndDevicesList;

        /// <summary>
        /// Commitments data for non-iOS platforms, replaced as a whole list on each successful
        /// installment load.
        /// </summary>
        public List<PlansAndDevices> PlansAndDevicesList
        {
            get { return _plansAndDevicesList; }
            set { Set(() => PlansAndDevicesList, ref _plansAndDevicesList, value); }
        }
      

        /// <summary>
        /// Messenger tokens for this screen. A receiver has to register with the same token string
        /// and the same message type (string or bool) that Send uses here. The literal
        /// "StopAutoRenewal" passed in Cancelplan equals StopAutoRenewal.
        /// </summary>
        public static class ASMyPlanViewMessengerKeys
        {
            public const string SelectedTab = "SelectedTab";
            public const string NavigateToRecharge = "NavigateToRecharge";
            public const string NavigateToAddons = "NavigateToAddons";
            public const string NavigateToPlans = "NavigateToPlans";
            public const string NavigateToInvoices = "NavigateToInvoices";
            public const string NavigateToPayNow = "NavigateToPayNow";
            public const string EnableAutoRenewal = "EnableAutoRenewal";
            public const string StopAutoRenewal = "StopAutoRenewal";
            public const string DigitalLTESwitchStatus = "DigitalLTESwitchStatus";
            public const string DigitalSwitchCahngeStatus = "DigitalSwitchCahngeStatus";
        }
    }
}
