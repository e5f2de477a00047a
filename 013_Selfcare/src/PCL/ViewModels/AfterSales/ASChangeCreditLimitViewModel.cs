/*
 * Drives a screen where the user picks a new credit limit for the selected number and submits the
 * change. LoadDataAsync fills the localized labels. DataAccessAsync first asks the shared
 * ASChangeCreditLimitDataManager singleton for the in-use and remaining amounts, then fetches the
 * available options and turns each one into a list item. SelectCreditLimit writes the chosen
 * item's credit value, security deposit and collateral type into that same singleton, and the
 * change command reads the deposit from it to choose a path. A deposit above zero leads to a
 * warning view; otherwise the update is sent at once, and on success a dialog offers a way back to
 * the account view.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Selfcare.BL.EntityManager;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers.AfterSales;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Selfcare.Utils.Improvements;

namespace Selfcare.PCL.ViewModels.AfterSales
{
    /// <summary>
    /// Each property setter goes through MvvmLight's Set, which stores the value and raises a
    /// change notification for the named property so bound views refresh.
    /// </summary>
    public class ASChangeCreditLimitViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Properties

        protected string _topCreditLimitLabel;
        public string TopCreditLimitLabel
        {
            get => _topCreditLimitLabel;
            set => Set(() => TopCreditLimitLabel, ref _topCreditLimitLabel, value);
        }

        protected string _topCreditLimitValue;
        /// <summary>
        /// The CurrentCreditLimit setter rewrites this value, so anything assigned here directly is
        /// replaced the next time the credit limit is set.
        /// </summary>
        public string TopCreditLimitValue
        {
            get => _topCreditLimitValue;
            set => Set(() => TopCreditLimitValue, ref _topCreditLimitValue, value);
        }

        protected string _iconName;
        public string IconName {

            get => _iconName;
            set => Set(() => IconName, ref _iconName, value);
        }

        protected bool _isToShowInfoCurrentCreditLimit;
        /// <summary>
        /// Set at the end of a successful options fetch, and true only when the in-use amount or
        /// the remaining amount is above zero.
        /// </summary>
        public bool IsToShowInfoCurrentCreditLimit
        {
            get => _isToShowInfoCurrentCreditLimit;
            set => Set(() => IsToShowInfoCurrentCreditLimit, ref _isToShowInfoCurrentCreditLimit, value);
        }

        protected string _inUseLabel;
        public string InUseLabel
        {
            get => _inUseLabel;
            set => Set(() => InUseLabel, ref _inUseLabel, value);
        }

        protected string _inUseValueLabel;
        public string InUseValueLabel
        {
            get => _inUseValueLabel;
            set => Set(() => InUseValueLabel, ref _inUseValueLabel, value);
        }

        protected string _remainingLabel;
        public string RemainingLabel
        {
            get => _remainingLabel;
            set => Set(() => RemainingLabel, ref _remainingLabel, value);
        }

        protected string _remainingValueLabel;
        public string RemainingValueLabel
        {
            get => _remainingValueLabel;
            set => Set(() => RemainingValueLabel, ref _remainingValueLabel, value);
        }

        protected string _headerLabel;
        public string HeaderLabel
        {
            get => _headerLabel;
            set => Set(() => HeaderLabel, ref _headerLabel, value);
        }
                
        /// <summary>
        /// Filled in a single Reset call at the end of GetCreditAndSecurityDepositValuesAsync;
        /// SelectCreditLimit then changes the Status of its items in place.
        /// </summary>
        protected FastObservableCollection<Matrixx20CreditLimitItem> _creditLimitList;
        public FastObservableCollection<Matrixx20CreditLimitItem> CreditLimitList
        {
            get => _creditLimitList;
            set => Set(() => CreditLimitList, ref _creditLimitList, value);
        }

        protected double _currentCreditLimit;
        public double CurrentCreditLimit
        {
            get => _currentCreditLimit;
            set {
                Set(() => CurrentCreditLimit, ref _currentCreditLimit, value);
                // Formats the value with a platform-specific template from the language resources.
                // For example, a limit of 20 goes in as the template's only argument. This depends
                // on _languageManager, which must be available before the first assignment.
                TopCreditLimitValue = String.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, CurrentCreditLimit);
            }
        }

        protected string _changeButtonText;
        public string ChangeButtonText
        {
            get => _changeButtonText;
            set => Set(() => ChangeButtonText, ref _changeButtonText, value);
        }

        protected string _topCreditLimitLabelColor;
        public string TopCreditLimitLabelColor
        {
            get => _topCreditLimitLabelColor;
            set => Set(() => TopCreditLimitLabelColor, ref _topCreditLimitLabelColor, value);
        }

        protected string _topCreditLimitValueColor;
        public string TopCreditLimitValueColor
        {
            get => _topCreditLimitValueColor;
            set => Set(() => TopCreditLimitValueColor, ref _topCreditLimitValueColor, value);
        }

        protected string _inUseLabelColor;
        public string InUseLabelColor
        {
            get => _inUseLabelColor;
            set => Set(() => InUseLabelColor, ref _inUseLabelColor, value);
        }
        
        protected string _inUseValueColor;
        public string InUseValueColor
        {
            get => _inUseValueColor;
            set => Set(() => InUseValueColor, ref _inUseValueColor, value);
        }

        protected string _remainingLabelColor;
        public string RemainingLabelColor
        {
            get => _remainingLabelColor;
            set => Set(() => RemainingLabelColor, ref _remainingLabelColor, value);
        }

        protected string _remainingValueColor;
        public string RemainingValueColor
        {
            get => _remainingValueColor;
            set => Set(() => RemainingValueColor, ref _remainingValueColor, value);
        }

        protected string _headerLabelColor;
        public string HeaderLabelColor
        {
            get => _headerLabelColor;
            set => Set(() => HeaderLabelColor, ref _headerLabelColor, value);
        }

        protected string _separatorColor;
        public string SeparatorColor
        {
            get => _separatorColor;
            set => Set(() => SeparatorColor, ref _separatorColor, value);
        }

        protected string _topBackgroundColor;
        public string TopBackgroundColor
        {
            get => _topBackgroundColor;
            set => Set(() => TopBackgroundColor, ref _topBackgroundColor, value);
        }

        protected string _securityDepositTitleText;

        #endregion

        #region Constructor

        /// <summary>
        /// Colors are hex strings. The commands are built here, so they exist before any binding
        /// reads them and before data is loaded.
        /// </summary>
        public ASChangeCreditLimitViewModel() : base()
        {
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            FooterType = OnboardingFooterTypeEnum.SINGLE_BUTTON;
            
            TopCreditLimitLabelColor = "#000000";
            TopCreditLimitValueColor = "#000000";
            InUseLabelColor = "#000000";
            InUseValueColor = "#ED1C24";
            RemainingLabelColor = "#000000";
            RemainingValueColor = "#000000";
            HeaderLabelColor = "#000000";
            SeparatorColor = "#7A7A7A";
            TopBackgroundColor = "#F2F2F2";

            IconName = PclImages.CreditLimitCard_Icon;
            // Starts as an empty collection so that the later Reset and ForEach calls never meet
            // null.
            CreditLimitList = new FastObservableCollection<Matrixx20CreditLimitItem>();
            ChangeCreditLimitCommand = CreateChangeCreditLimitCommand();
            NavigateToMyAccont = CreateNavigateToMyAccont();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Loads all data of view 
        /// </summary>
        public override async Task LoadDataAsync()
        {
            // IsLoading stays true across the base load and the label setup, and is cleared only
            // after every label below is assigned.
            IsLoading = true;

            await base.LoadDataAsync();

            TitleView = _languageManager.Language.Title.AfterSales.CreditLimitTitle;
            TopCreditLimitLabel = _languageManager.Language.Label.MyCreditLimit.ToUpper();
            // Formats again with the language that is now loaded, because the setter only runs
            // when CurrentCreditLimit is assigned; before the options arrive the value is still 0.
            TopCreditLimitValue = String.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, CurrentCreditLimit);
            InUseLabel = _languageManager.Language.Label.InUse.ToUpper();
            RemainingLabel = _languageManager.Language.Label.Remaining.ToUpper();
            HeaderLabel = _languageManager.Language.Label.ChooseAnotherCreditLimit;
            ChangeButtonText = _languageManager.Language.BtnLabel.ChangeCreditLimit;
            // The footer button stays disabled until SelectCreditLimit enables it, so the change
            // can't be submitted before an option is chosen.
            IsFooterEnabled = false;

            IsLoading = false;
        }

        protected override async Task DataAccessAsync()
        {
            await base.DataAccessAsync();
            // Must run first: the options step reads RemainingCreditLimitValue and
            // InUseCreditLimitValue from the singleton when it builds its labels.
            await ASChangeCreditLimitDataManager.Instance.GetRemainingCreditLimitValueAsync();
            await GetCreditAndSecurityDepositValuesAsync();
        }

        private async Task GetCreditAndSecurityDepositValuesAsync()
        {
            var creditLimitItemList = new System.Collections.Generic.List<Matrixx20CreditLimitItem>();
            // Clears any deposit left from an earlier selection, so the change command doesn't
            // send the user to the warning view before a new choice is made.
            ASChangeCreditLimitDataManager.Instance.SecurityDepositValue = 0;

            Matrixx20Response<Matrixx20GetAvailableCreditLimitOptions> creditLimitOptionsResponse = await Matrixx20AfterSalesProcessesManager.Instance.Matrixx20GetCreditLimitAvailableOptions(UserManager.Instance.ActiveUser.GetSelectedNumber().Msisdn, UserManager.Instance.ActiveUser.GetSelectedNumber().AccountNo);
            // On failure or a null result, the error is shown and the list is still reset below
            // with no items, so the screen shows no options.
            if (creditLimitOptionsResponse.HasSuccess && creditLimitOptionsResponse.Result != null)
            {
                // A null Options list still lets the current limit and the in-use and remaining
                // labels be filled; only the selectable items are missing.
                if (creditLimitOptionsResponse.Result.Options != null)
                {
                    creditLimitOptionsResponse.Result.Options.ForEach(option =>
                    {
                        // The int cast drops any fraction toward zero, so 25.7 becomes a
                        // CreditValue of 25 while CreditValueDisplay keeps "25.7".
                        // HasSecurityDeposit is true only when the deposit is strictly above zero.
                        creditLimitItemList.Add(
                            new Matrixx20CreditLimitItem() {
                            CreditValue = (int)option.CreditLimitValue,
                            CreditValueDisplay = option.CreditLimitValue.ToString(),
                            SecurityDepositValue = option.SecurityDeposit,
                            SecurityDepositValueDisplay = option.SecurityDeposit.ToString(),
                            HasSecurityDeposit = option.SecurityDeposit > 0,
                            CollateralType = option.CollateralType
                        });
                    });
                }

                // Assigning the property also refreshes TopCreditLimitValue through its setter.
                // The value is then copied to the singleton for the later steps.
                CurrentCreditLimit = creditLimitOptionsResponse.Result.CurrentCreditLimit;
                ASChangeCreditLimitDataManager.Instance.CurrentCreditLimitValue = CurrentCreditLimit;
                RemainingValueLabel = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, ASChangeCreditLimitDataManager.Instance.RemainingCreditLimitValue.ToString());
                InUseValueLabel = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, ASChangeCreditLimitDataManager.Instance.InUseCreditLimitValue.ToString());
                // If both amounts are zero or less, the in-use and remaining block is hidden even
                // though its labels were formatted.
                IsToShowInfoCurrentCreditLimit = ASChangeCreditLimitDataManager.Instance.InUseCreditLimitValue > 0 || ASChangeCreditLimitDataManager.Instance.RemainingCreditLimitValue > 0;
            }
            else
            {
                ShowErrorMessage(creditLimitOptionsResponse.ErrorMessage);
            }

            // Runs on both branches, so the displayed list always matches this fetch and nothing
            // is left over from a previous load.
            CreditLimitList.Reset(creditLimitItemList);
        }

        public void SelectCreditLimit(Matrixx20CreditLimitItem limit)
        {
            // Enables the footer whatever item was chosen, including the current limit.
            IsFooterEnabled = true;

            // Every item except the CURRENT one goes back to DEFAULT. If the chosen item is the
            // current one, the next line then overwrites that with SELECTED.
            CreditLimitList.ForEach(cl => cl.Status = cl.Status != CreditLimitAndBillingStatus.CURRENT ? CreditLimitAndBillingStatus.DEFAULT : CreditLimitAndBillingStatus.CURRENT);
            limit.Status = CreditLimitAndBillingStatus.SELECTED;

            // These three singleton values decide which path the change command takes. They are
            // also the values the warning flow and the update have available, since the update
            // call receives no arguments from here.
            ASChangeCreditLimitDataManager.Instance.NewCreditLimitValue = limit.CreditValue;
            ASChangeCreditLimitDataManager.Instance.SecurityDepositValue = limit.SecurityDepositValue;
            ASChangeCreditLimitDataManager.Instance.CollateralType = limit.CollateralType;
        }

        private async Task UpdateCreditLimitAsync()
        {
            // Takes no parameters, so nothing from this view model is passed to it directly.
            Matrixx20Response<string> response = await Matrixx20AfterSalesProcessesManager.Instance.Matrix20UpdateCreditLimit();

            if (response.HasSuccess)
            {
                // The dialog is an 80×80 success image followed by a message into which the new
                // limit is formatted as an int; for example, 30.0 is shown as 30.
                var infoDialogData = new System.Collections.Generic.List<InfoDialogElement>
                {
                    new InfoDialogElement { Type = InfoDialogElementTypeEnum.Image, Info = "ic_success", MarginTop = 30, ImageHeight = 80, ImageWidth = 80 },
                    new InfoDialogElement { Type = InfoDialogElementTypeEnum.Text, Info = string.Format(_languageManager.Language.Msg.ChangeCreditLimitSuccessfull, (int)ASChangeCreditLimitDataManager.Instance.NewCreditLimitValue), Font = FontStyleEnum.NotoSans, TextSize = 15, MarginBottom = 50, MarginTop = 20, SideMargin = 20}
                };

                // NavigateToMyAccont is passed as the button's action, so confirming the dialog
                // leaves this screen.
                djv.ShowInfoDialog(_languageManager.Language.Title.Success, _languageManager.Language.BtnLabel.Ok, NavigateToMyAccont, infoDialogData, null);
            }
            else {
                ShowErrorMessage(response.ErrorMessage);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Built once in the constructor; the branch is decided each time the command runs, from
        /// the singleton's current SecurityDepositValue.
        /// </summary>
        public RelayCommand ChangeCreditLimitCommand { get; private set; }
        private RelayCommand CreateChangeCreditLimitCommand()
        {
            return new RelayCommand(() => {
                // A positive deposit means the user must first pass through the warning view, and
                // IsLoading is raised before navigating there. With no deposit the change is
                // submitted right away, with no confirmation step.
                if (ASChangeCreditLimitDataManager.Instance.SecurityDepositValue > 0)
                {
                    IsLoading = true;
                    NavigateTo("ASIncreaseCreditLimitWarningView");
                }
                else
                {
                    UpdateCreditLimitAsync();
                }
            });
        }

        /// <summary>
        /// Used both as a command and as the success dialog's button action.
        /// </summary>
        public RelayCommand NavigateToMyAccont { get; private set; }
        private RelayCommand CreateNavigateToMyAccont()
        {
            return new RelayCommand(() => {
                IsLoading = true;
                // Passes CLEAR_STACK so the account view opens with the navigation stack cleared,
                // rather than being pushed on top of this screen.
                NavigateTo("ASMyAccountView", NavigationStackMode.CLEAR_STACK);
            });
        }
        #endregion
    }
}
