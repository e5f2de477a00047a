/*
 * Backs a screen that warns that a credit limit is exceeded, shows the security deposit as the
 * total cost and offers three actions: proceed, choose another plan or review add-ons. The
 * constructor sets navigation flags, default colours, button visibility and the three commands.
 * LoadDataAsync then runs the base load, calls the LoadCreditValues hook and fills in the
 * localized texts. A subclass supplies the credit data by overriding LoadCreditValues and calling
 * SetCreditLimitValues. It also implements the three click handlers and the two visibility checks.
 */
using Selfcare.DAL.Base;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using System.Globalization;
using Selfcare.Utils;
using Selfcare.PCL.CymevikData.Matrixx20.Models.ResponseModels;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using static Selfcare.Utils.GeneralUtils;
using GalaSoft.MvvmLight.Command;

namespace Selfcare.PCL.ViewModels.Base
{
    public abstract class BaseCreditLimitExceededWarningViewModel : Matrixx20BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Backing fields for the bindable properties below. A subclass that writes a field
        /// directly skips the property setter, so no change notification reaches the bindings.
        /// </summary>
        protected string _attentionDescriptionText;
        protected string _totalCostText;
        protected string _totalCostValue;
        protected string _securityDepositValue;
        protected string _proceedButtonText;
        protected string _orSeparatorText;
        protected string _choosePlanButtonText;
        protected string _reviewAddonsButtonText;
        protected bool _showAddonsButton;
        protected bool _showChoosePlanButton;
        protected string _topSeparatorColor;
        protected string _attentionTitleDescTextColor;
        protected string _totalCostTextColor;
        protected string _totalCostValueTextColor;
        protected string _orSeparatorTextColor;
        /// <summary>
        /// Backs ProceedButtonTextColor under this spelling.
        /// </summary>
        protected string _preceedButtonTextColor;
        protected string _choosePlanTextColor;
        protected string _reviewAddonsTextColor;

        #endregion Members

        #region Properties

        public string AttentionDescriptionText
        {
            get => _attentionDescriptionText;
            set => Set(() => AttentionDescriptionText, ref _attentionDescriptionText, value);
        }

        public string TotalCostText
        {
            get => _totalCostText;
            set => Set(() => TotalCostText, ref _totalCostText, value);
        }

        public string TotalCostValue
        {
            get => _totalCostValue;
            set => Set(() => TotalCostValue, ref _totalCostValue, value);
        }

        /// <summary>
        /// Holds either a number written by GetCreditValue or the placeholder text.
        /// GetSecurityDepositAsDouble reads it back as a number.
        /// </summary>
        public string SecurityDepositValue
        {
            get => _securityDepositValue;
            set => Set(() => SecurityDepositValue, ref _securityDepositValue, value);
        }

        public string ProceedButtonText
        {
            get => _proceedButtonText;
            set => Set(() => ProceedButtonText, ref _proceedButtonText, value);
        }

        public string OrSeparatorText
        {
            get => _orSeparatorText;
            set => Set(() => OrSeparatorText, ref _orSeparatorText, value);
        }

        public string ChoosePlanButtonText
        {
            get => _choosePlanButtonText;
            set => Set(() => ChoosePlanButtonText, ref _choosePlanButtonText, value);
        }

        public string ReviewAddonsButtonText
        {
            get => _reviewAddonsButtonText;
            set => Set(() => ReviewAddonsButtonText, ref _reviewAddonsButtonText, value);
        }

        public bool ShowAddonsButton
        {
            get => _showAddonsButton;
            set => Set(() => ShowAddonsButton, ref _showAddonsButton, value);
        }

        public bool ShowChoosePlanButton
        {
            get => _showChoosePlanButton;
            set => Set(() => ShowChoosePlanButton, ref _showChoosePlanButton, value);
        }

        #endregion Properties

        public BaseCreditLimitExceededWarningViewModel()
        {
            // Navigation settings for the base view model: no onboarding step, no footer, a
            // toolbar shadow and a hidden back button.
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            IsToShowToolbarShadow = true;
            FooterType = OnboardingFooterTypeEnum.NONE;
            IsToHideBackButton = true;

            // setup default colours
            AttentionTitleDescTextColor = "#000000";
            TotalCostTextColor = "#000000";
            TotalCostValueTextColor = "#ED1C24";
            ProceedButtonTextColor = "#FFFFFF";
            ChoosePlanTextColor = "#ED1C24";
            ReviewAddonsTextColor = "#ED1C24";
            // This is an eight-digit hex value with a zero alpha byte, so the top separator stays
            // transparent until a subclass sets another colour.
            TopSeparatorColor = "#00FFFFFF";
            // These abstract checks run inside the base constructor, before any subclass
            // constructor body. Overrides must not rely on fields that a subclass constructor
            // assigns.
            ShowAddonsButton = IsAddOnsButtonVisible();
            ShowChoosePlanButton = IsPlanButtonVisible();

            // Each command wraps an abstract click handler. The commands are built once here and
            // have private setters, so views bind to the same instances for the life of the view
            // model.
            GoToCheckOutCommand = CreateGoToCheckOutCommand();
            GoToCustomizePlanCommand = CreateGoToCustomizePlanCommand();
            GoToReviewAddonsCommand = CreateGoToReviewAddonsCommand();
        }

        public override async System.Threading.Tasks.Task LoadDataAsync()
        {
            IsLoading = true;

            // LoadCreditValues runs only after the base load has finished. IsLoading stays true
            // across the whole sequence until the texts are set.
            await base.LoadDataAsync();

            LoadCreditValues();

            TitleView = _languageManager.Language.Title.CreditLimitExceededWarningTitle;
            AttentionDescriptionText = _languageManager.Language.Label.CreditLimitWarningDescription;
            TotalCostText = _languageManager.Language.Label.TotalCostLabel;
            // ToUpper without arguments upper-cases the label with the current culture.
            OrSeparatorText = _languageManager.Language.Label.Or.ToUpper();
            ProceedButtonText = _languageManager.Language.BtnLabel.Proceed;
            ChoosePlanButtonText = _languageManager.Language.BtnLabel.ChooseAnotherPlan;
            ReviewAddonsButtonText = _languageManager.Language.BtnLabel.ReviewAddons;
            IsLoading = false;
        }

        protected double GetSecurityDepositAsDouble()
        {
            // Only digits and one decimal point are accepted, read in the invariant culture. If
            // the text is null or does not parse, TryParse leaves the out value at 0 and 0 is
            // returned. For example, "25.0" gives 25.
            double.TryParse(SecurityDepositValue, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var securityDeposit);
            return securityDeposit;
        }

        /// <summary>
        /// Hook called from LoadDataAsync. The default does nothing, so SecurityDepositValue and
        /// TotalCostValue stay unset unless an override calls SetCreditLimitValues.
        /// </summary>
        protected virtual void LoadCreditValues()
        {
        }

        protected void SetCreditLimitValues(CymevikData.CreditLimitWarningData creditValues)
        {
            // A null argument and a deposit that is not required take the same path: both values
            // show the placeholder.
            if (creditValues != null && creditValues.SecurityDepositRequired)
            {
                // Example: a deposit of 25 gives SecurityDepositValue "25.0", and TotalCostValue
                // is the currency template filled with "25.0". Because the invariant format is
                // kept, GetSecurityDepositAsDouble can parse the value back.
                SecurityDepositValue = GetCreditValue(creditValues.SecurityDepositValue);
                // iOS uses its own currency template. Both templates receive the same formatted
                // amount.
                TotalCostValue = string.Format(
                    Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS
                        ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS
                        : _languageManager.Language.Unit.OmrSymbolWithValue,
                    GetCreditValue(creditValues.SecurityDepositValue));
            }
            else
            {
                SecurityDepositValue = _languageManager.Language.Placeholder.DefaultPlaceHolder;
                TotalCostValue = string.Format(
                    Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS
                        ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS
                        : _languageManager.Language.Unit.OmrSymbolWithValue,
                    _languageManager.Language.Placeholder.DefaultPlaceHolder);
            }
        }

        /// <summary>
        /// Keeps at least one and at most three decimals, rounding the rest: 12 becomes "12.0" and
        /// 12.34567 becomes "12.346". The invariant culture is used, so the text always parses in
        /// GetSecurityDepositAsDouble.
        /// </summary>
        protected string GetCreditValue(double value)
        {
            return value.ToString("#0.0##", CultureInfo.InvariantCulture);
        }

        #region Commands

        public RelayCommand GoToCheckOutCommand { get; private set; }
        protected RelayCommand CreateGoToCheckOutCommand() => new RelayCommand(GoToCheckOutClick);

        public RelayCommand GoToCustomizePlanCommand { get; private set; }
        protected RelayCommand CreateGoToCustomizePlanCommand() => new RelayCommand(GoToCustomizePlanClick);

        public RelayCommand GoToReviewAddonsCommand { get; private set; }
        protected RelayCommand CreateGoToReviewAddonsCommand() => new RelayCommand(GoToReviewAddonsClick);

        protected abstract void GoToCheckOutClick();

        protected abstract void GoToCustomizePlanClick();

        protected abstract void GoToReviewAddonsClick();

        protected abstract bool IsAddOnsButtonVisible();

        protected abstract bool IsPlanButtonVisible();

        #endregion Commands

        #region Getters

        public string TopSeparatorColor
        {
            get => _topSeparatorColor;
            set => Set(() => TopSeparatorColor, ref _topSeparatorColor, value);
        }

        public string AttentionTitleDescTextColor
        {
            get => _attentionTitleDescTextColor;
            set => Set(() => AttentionTitleDescTextColor, ref _attentionTitleDescTextColor, value);
        }

        public string TotalCostTextColor
        {
            get => _totalCostTextColor;
            set => Set(() => TotalCostTextColor, ref _totalCostTextColor, value);
        }

        public string TotalCostValueTextColor
        {
            get => _totalCostValueTextColor;
            set => Set(() => TotalCostValueTextColor, ref _totalCostValueTextColor, value);
        }

        public string OrSeparatorTextColor
        {
            get => _orSeparatorTextColor;
            set => Set(() => OrSeparatorTextColor, ref _orSeparatorTextColor, value);
        }

        public string ProceedButtonTextColor
        {
            get => _preceedButtonTextColor;
            set => Set(() => ProceedButtonTextColor, ref _preceedButtonTextColor, value);
        }

        public string ChoosePlanTextColor
        {
            get => _choosePlanTextColor;
            set => Set(() => ChoosePlanTextColor, ref _choosePlanTextColor, value);
        }

        public string ReviewAddonsTextColor
        {
            get => _reviewAddonsTextColor;
            set => Set(() => ReviewAddonsTextColor, ref _reviewAddonsTextColor, value);
        }

        #endregion Getters
    }
}
