/*
 * Drives a plan-customization screen where the user picks a period (daily, weekly or monthly),
 * moves data and voice sliders, and sees the matching price. DataAccessAsync requests the BYOP
 * offers for CurrentNumber, stores each offer on Plan by its validity, enables the matching period
 * buttons and selects a period through SetPeriod. Each slider index setter formats its extra text,
 * looks up the allowance whose grants match both slider values, and fills the price labels. It
 * then recomputes whether the footer is enabled. Plan must exist before any index setter runs,
 * because those setters read Plan's lists without a null check; LoadDataAsync creates it first.
 */
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikData.Matrixx20.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base.Plan;
using Selfcare.PCL.CymevikWidgetsElements.Enums;
using Selfcare.PCL.Resources;
using Selfcare.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Selfcare.PCL.ViewModels.Base
{
    public class BaseBYOPViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Passed with SelectedPlanType to the BYOP request in DataAccessAsync; nothing in this
        /// class assigns either of them.
        /// </summary>
        protected string CurrentNumber { get; set; }
        protected Matrixx20SubscriptionTypeEnum? SelectedPlanType { get; set; }
        /// <summary>
        /// Subscription wraps Plan, and LoadDataAsync replaces both on every load, so slider or
        /// period state kept on an earlier Plan does not carry over.
        /// </summary>
        public Matrixx20PlanSubscription Subscription;
        public Matrixx20UnsubscribedPlan Plan;
        /// <summary>
        /// The three period flags start false and are set true in DataAccessAsync only for periods
        /// that appear in the response; the select commands ignore taps while their flag is false.
        /// </summary>
        protected bool _isDailyButtonEnable = false;
        public bool IsDailyButtonEnable
        {
            get => _isDailyButtonEnable;
            set => Set(() => IsDailyButtonEnable, ref _isDailyButtonEnable, value);
        }

        protected bool _isWeeklyButtonEnable = false;
        public bool IsWeeklyButtonEnable
        {
            get => _isWeeklyButtonEnable;
            set => Set(() => IsWeeklyButtonEnable, ref _isWeeklyButtonEnable, value);
        }
        protected bool _isMonthlyButtonEnable = false;
        public bool IsMonthlyButtonEnable
        {
            get => _isMonthlyButtonEnable;
            set => Set(() => IsMonthlyButtonEnable, ref _isMonthlyButtonEnable, value);
        }
        /// <summary>
        /// Computed on each read and raises no change notification of its own: true when either
        /// slider is off position 0, e.g. InternetListIndex 2 with VoiceListIndex 0 gives true.
        /// </summary>
        public bool IsSubscriptionEdited
        {
            get => InternetListIndex != 0 || VoiceListIndex != 0;
        }

        protected string _continueButtonText;
        public string ContinueButtonText
        {
            get { return _continueButtonText; }
            set { Set(() => ContinueButtonText, ref _continueButtonText, value); }
        }
        protected string _extraInternetText;
        public string ExtraInternetText
        {
            get { return _extraInternetText; }
            set { Set(() => ExtraInternetText, ref _extraInternetText, value); }
        }
        protected string _extraVoiceText;
        public string ExtraVoiceText
        {
            get { return _extraVoiceText; }
            set { Set(() => ExtraVoiceText, ref _extraVoiceText, value); }
        }
        protected string _extraInternetIconId;
        public string ExtraInternetIconId
        {
            get { return _extraInternetIconId; }
            set { Set(() => ExtraInternetIconId, ref _extraInternetIconId, value); }
        }
        protected string _extraVoiceIconId;
        public string ExtraVoiceIconId
        {
            get { return _extraVoiceIconId; }
            set { Set(() => ExtraVoiceIconId, ref _extraVoiceIconId, value); }
        }


        protected OoPlanPeriodEnum _selectedPeriod = OoPlanPeriodEnum.NONE;
        public OoPlanPeriodEnum SelectedPeriod
        {
            get => _selectedPeriod;
            set
            {
                // Every period change re-evaluates the footer, and the VAT text is shown exactly
                // when the footer is enabled.
                Set(() => SelectedPeriod, ref _selectedPeriod, value);
                IsFooterEnabled = CheckIfFooterIsEnabled();
                AddonsFooterVatTextVisibility = IsFooterEnabled;
            }
        }
        protected bool _addonsFooterVatVisibility;
        public bool AddonsFooterVatTextVisibility
        {
            get { return _addonsFooterVatVisibility; }
            set { Set(() => AddonsFooterVatTextVisibility, ref _addonsFooterVatVisibility, value); }
        }

        protected string _dataLabelText;
        public string DataLabelText
        {
            get { return _dataLabelText; }
            set { Set(() => DataLabelText, ref _dataLabelText, value); }
        }
        protected string _dataPriceLabelText;
        public string DataValueLabelText
        {
            get { return _dataPriceLabelText; }
            set { Set(() => DataValueLabelText, ref _dataPriceLabelText, value); }
        }

        protected string _voiceLabelText;
        public string VoiceLabelText
        {
            get { return _voiceLabelText; }
            set { Set(() => VoiceLabelText, ref _voiceLabelText, value); }
        }
        protected string _voicePriceLabelText;
        public string VoiceValueLabelText
        {
            get { return _voicePriceLabelText; }
            set { Set(() => VoiceValueLabelText, ref _voicePriceLabelText, value); }
        }

        protected string _totalLabelText;
        public string TotalLabelText
        {
            get { return _totalLabelText; }
            set { Set(() => TotalLabelText, ref _totalLabelText, value); }
        }
        protected string _totalPriceLabelText;
        public string TotalPriceLabelText
        {
            get { return _totalPriceLabelText; }
            set { Set(() => TotalPriceLabelText, ref _totalPriceLabelText, value); }
        }

        protected string _priceUnit;
        public string PriceUnit
        {
            get { return _priceUnit; }
            set { Set(() => PriceUnit, ref _priceUnit, value); }
        }

        protected string _dailyButtonText;
        public string DailyButtonText
        {
            get { return _dailyButtonText; }
            set { Set(() => DailyButtonText, ref _dailyButtonText, value); }
        }
        protected string _weeklyButtonText;
        public string WeeklyButtonText
        {
            get { return _weeklyButtonText; }
            set { Set(() => WeeklyButtonText, ref _weeklyButtonText, value); }
        }
        protected string _monthlyButtonText;
        public string MonthlyButtonText
        {
            get { return _monthlyButtonText; }
            set { Set(() => MonthlyButtonText, ref _monthlyButtonText, value); }
        }


        protected int _internetExtraIndex;
        public int InternetListIndex
        {
            get => _internetExtraIndex;
            set
            {
                // The backing field is stored first because UpdateAllowance and
                // CheckIfFooterIsEnabled read InternetListIndex, not the incoming value.
                Set(() => InternetListIndex, ref _internetExtraIndex, value);
                if (Plan.ByopInternetList.Count > 0)
                {
                    // The grant is rounded to a whole number with format "0" before it is turned
                    // into a readable amount and unit, e.g. 1536.4 becomes "1536" first.
                    double value1 = Plan.ByopInternetList[value];
                    string value2 = value1.ToString("0");
                    value1 = Plan.ByopInternetList[value];
                    ExtraInternetText = GeneralUtils.ToReadableDataGrantValue(value2, 2).ToString() + GeneralUtils.ToReadableDataGrantUnit(value1.ToString("0"));
                    UpdateAllowance();
                }
                // Must follow UpdateAllowance, because the footer check reads the total price
                // label that UpdateAllowance has just written; with an empty list that label is
                // not refreshed and the check sees its previous text.
                IsFooterEnabled = CheckIfFooterIsEnabled();
                AddonsFooterVatTextVisibility = IsFooterEnabled;
            }
        }
        protected int _voiceExtraIndex;
        public int VoiceListIndex
        {
            get => _voiceExtraIndex;
            set
            {
                Set(() => VoiceListIndex, ref _voiceExtraIndex, value);
                if (Plan.ByopVoiceList.Count > 0)
                {
                    // Voice shows the grant rounded to a whole number followed by its unit; unlike
                    // data, the number itself is not converted to a readable amount.
                    ExtraVoiceText = Plan.ByopVoiceList[value].ToString("0") + GeneralUtils.ToReadableVoiceGrantUnit(Plan.ByopVoiceList[value].ToString("0"));
                    UpdateAllowance();
                }
                IsFooterEnabled = CheckIfFooterIsEnabled();
                AddonsFooterVatTextVisibility = IsFooterEnabled;
            }
        }

        protected int _numberOfVoiceExtras;
        /// <summary>
        /// The voice and internet extra counts are the slider sizes, taken from the list counts in
        /// SetPeriod.
        /// </summary>
        public int NumberOfVoiceExtras
        {
            get { return _numberOfVoiceExtras; }
            set { Set(() => NumberOfVoiceExtras, ref _numberOfVoiceExtras, value); }
        }

        protected int _numberOfInternetExtras;
        public int NumberOfInternetExtras
        {
            get { return _numberOfInternetExtras; }
            set { Set(() => NumberOfInternetExtras, ref _numberOfInternetExtras, value); }
        }
        protected string _selectExtraText;
        public string SelectPeriodText
        {
            get { return _selectExtraText; }
            set { Set(() => SelectPeriodText, ref _selectExtraText, value); }
        }

        protected string _extraText;
        public string ExtraText
        {
            get { return _extraText; }
            set { Set(() => ExtraText, ref _extraText, value); }
        }

        private bool _isDataSliderEnabled;

        public bool IsDataSliderEnabled
        {
            get { return _isDataSliderEnabled; }
            set { Set(() => IsDataSliderEnabled, ref _isDataSliderEnabled, value); }
        }

        private bool _isVoiceSliderEnabled;

        public bool IsVoiceSliderEnabled
        {
            get { return _isVoiceSliderEnabled; }
            set { Set(() => IsVoiceSliderEnabled, ref _isVoiceSliderEnabled, value); }
        }

        protected string _scrollViewColor;

        public string ScrollViewColor
        {
            get { return _scrollViewColor; }
            set { Set(() => ScrollViewColor, ref _scrollViewColor, value); }
        }

        protected string _selectPeriodBackgroundColor;
        public string SelectPeriodBackgroundColor
        {
            get { return _selectPeriodBackgroundColor; }
            set { Set(() => SelectPeriodBackgroundColor, ref _selectPeriodBackgroundColor, value); }
        }

        protected string _selectExtraTextColor;

        public string SelectPeriodTextColor
        {
            get { return _selectExtraTextColor; }
            set { Set(() => SelectPeriodTextColor, ref _selectExtraTextColor, value); }
        }

        protected string _separatorViewColor;

        public string SeparatorViewColor
        {
            get { return _separatorViewColor; }
            set { Set(() => SeparatorViewColor, ref _separatorViewColor, value); }
        }
        protected string _autoRenewTextColor;

        public string AutoRenewTextColor
        {
            get { return _autoRenewTextColor; }
            set { Set(() => AutoRenewTextColor, ref _autoRenewTextColor, value); }
        }
        public BaseBYOPViewModel()
        {
            // Fixes the screen colours and addon icons, and builds each command once here so that
            // the command properties are set from construction on.
            FooterType = OnboardingFooterTypeEnum.CUSTOMIZE_PLAN;
            CurrentOnboardingStep = Matrixx20OnboardingStepEnum.NONE;
            NavigationBarColor = "#C2E8F1";
            SelectPeriodBackgroundColor = "#F9F9F9";
            ScrollViewColor = "#FFFFFF";
            SelectPeriodTextColor = "#000000";
            SeparatorViewColor = "#B4B3B3";
            AutoRenewTextColor = "#000000";
            ExtraVoiceIconId = PclImages.Addons.Voice;
            ExtraInternetIconId = PclImages.Addons.Data;
            SelectDailyCommand = CreateSelectDailyCommand();
            SelectWeeklyCommand = CreateSelectWeeklyCommand();
            SelectMonthlyCommand = CreateSelectMonthlyCommand();
            ContinueCommand = CreateContinueCommand();
        }

        public override async Task LoadDataAsync()
        {
            IsLoading = true;
            LoadLabels();
            // Plan and Subscription are built before base.LoadDataAsync is awaited, so slider or
            // period code reached during that load finds a Plan. A new Plan starts with auto-renew
            // on and an empty item list.
            Plan = new Matrixx20UnsubscribedPlan
            {
                PlanItems = new List<Matrixx20UnsubscribedPlanItem>()
            };
            Subscription = new Matrixx20PlanSubscription
            {
                Plan = this.Plan
            };
            Plan.IsAutoRenewable = true;
            await base.LoadDataAsync();
            // Copies the period Plan holds after base loading back into the bound property, which
            // also re-evaluates the footer.
            SelectedPeriod = Plan.SelectedPeriod;

            IsLoading = false;
        }

        /// <summary>
        /// All price-related labels start as the placeholder text. CheckIfFooterIsEnabled treats
        /// that placeholder as "no price found", so the footer stays disabled until a matching
        /// allowance is shown.
        /// </summary>
        void LoadLabels()
        {
            TitleView = _languageManager.Language.Title.CustomizePlanTitle;
            SelectPeriodText = _languageManager.Language.Label.SelectPeriod;
            DailyButtonText = _languageManager.Language.BtnLabel.Daily;
            WeeklyButtonText = _languageManager.Language.BtnLabel.Weekly;
            MonthlyButtonText = _languageManager.Language.BtnLabel.Monthly;
            TotalLabelText = _languageManager.Language.Label.TotalCostLabel;
            TotalPriceLabelText = _languageManager.Language.Placeholder.Price;
            DataLabelText = _languageManager.Language.Label.Data;
            DataValueLabelText = _languageManager.Language.Placeholder.Price;
            VoiceLabelText = _languageManager.Language.Label.Voice;
            VoiceValueLabelText = _languageManager.Language.Placeholder.Price;
            ContinueButtonText = _languageManager.Language.BtnLabel.Continue;
            PriceUnit = _languageManager.Language.Unit.OmrSymbol;
            ExtraText = _languageManager.Language.Label.Extra;
            ExtraVoiceText = _languageManager.Language.Placeholder.Price;
            ExtraInternetText = _languageManager.Language.Placeholder.Price;
        }

        protected void SetPeriod(OoPlanPeriodEnum period)
        {
            // Plan.SelectedPeriod is assigned before the list counts are read, so the counts come
            // from Plan as it stands after the change. Both indices are then reset to 0, internet
            // first. While the internet setter runs, VoiceListIndex still holds its old value: if
            // that value is beyond the new voice list, GetSelectedAllowance returns null and
            // placeholders show. The voice setter then repeats the lookup with index 0. A slider
            // is enabled only when its list has entries.
            SelectedPeriod = period;
            Plan.SelectedPeriod = period;
            NumberOfVoiceExtras = Plan.ByopVoiceList.Count;
            NumberOfInternetExtras = Plan.ByopInternetList.Count;
            InternetListIndex = 0;
            VoiceListIndex = 0;
            IsDataSliderEnabled = NumberOfInternetExtras > 0;
            IsVoiceSliderEnabled = NumberOfVoiceExtras > 0;
        }

        private void UpdateAllowance()
        {
            // The total uses the iOS-specific price format on iOS and the general one elsewhere.
            // Data is shown as a readable value and unit, and voice as a whole number and unit.
            // When no allowance matches, all three price labels fall back to the placeholder,
            // which in turn disables the footer.
            CymevikData.Matrixx20.Models.ResponseModels.Byop.Allowance allowanceaa = GetSelectedAllowance();
            if (allowanceaa != null)
            {
                TotalPriceLabelText = string.Format(Globals.OPERATIVE_SYSTEM == OperativeSystem.iOS ? _languageManager.Language.Unit.OmrSymbolWithValueForiOS : _languageManager.Language.Unit.OmrSymbolWithValue, allowanceaa.Price);
                DataValueLabelText = string.Format(_languageManager.Language.Label.TwoValuesText, GeneralUtils.ToReadableDataGrantValue(allowanceaa.DataGrant.ToString()).ToString(), GeneralUtils.ToReadableDataGrantUnit(allowanceaa.DataGrant.ToString()));
                VoiceValueLabelText = string.Format(_languageManager.Language.Label.TwoValuesText, allowanceaa.VoiceGrant.ToString("0"), GeneralUtils.ToReadableVoiceGrantUnit(allowanceaa.VoiceGrant.ToString()));
            }
            else
            {
                TotalPriceLabelText = _languageManager.Language.Placeholder.Price;
                DataValueLabelText = _languageManager.Language.Placeholder.Price;
                VoiceValueLabelText = _languageManager.Language.Placeholder.Price;
            }
        }

        /// <summary>
        /// Returns the first allowance whose data grant and, when voice extras exist, voice grant
        /// equal the values at the current slider positions, or null when no allowances are loaded
        /// or the voice index lies past the voice list. The grants are compared by
        /// exact equality, so a value that differs only by rounding finds no match.
        /// </summary>
        protected CymevikData.Matrixx20.Models.ResponseModels.Byop.Allowance GetSelectedAllowance()
        {
            if (Plan.SelectedAllowances != null && (Plan.ByopVoiceList.Count == 0 || VoiceListIndex < Plan.ByopVoiceList.Count))
                return Plan.SelectedAllowances.FirstOrDefault(a => a.DataGrant.Equals(Plan.ByopInternetList[InternetListIndex]) && (Plan.ByopVoiceList.Count == 0 || a.VoiceGrant.Equals(Plan.ByopVoiceList[VoiceListIndex])));
            else
                return null;
        }

        public RelayCommand SelectDailyCommand { get; private set; }
        private RelayCommand CreateSelectDailyCommand() => new RelayCommand(() =>
        {
            // Ignores taps on a disabled period and on the period already selected, so re-tapping
            // the current period does not reset both sliders to 0.
            if (!IsDailyButtonEnable || OoPlanPeriodEnum.DAILY == Plan.SelectedPeriod)
            {
                return;
            }
            SetPeriod(OoPlanPeriodEnum.DAILY);
        });

        public RelayCommand SelectWeeklyCommand { get; private set; }
        private RelayCommand CreateSelectWeeklyCommand() => new RelayCommand(() =>
        {
            // Same guard as the daily command, for the weekly period.
            if (!IsWeeklyButtonEnable || OoPlanPeriodEnum.WEEKLY == Plan.SelectedPeriod)
            {
                return;
            }
            SetPeriod(OoPlanPeriodEnum.WEEKLY);
        });

        public RelayCommand SelectMonthlyCommand { get; private set; }
        private RelayCommand CreateSelectMonthlyCommand() => new RelayCommand(() =>
        {
            // Same guard as the daily command, for the monthly period.
            if (!IsMonthlyButtonEnable || OoPlanPeriodEnum.MONTHLY == Plan.SelectedPeriod)
            {
                return;
            }
            SetPeriod(OoPlanPeriodEnum.MONTHLY);
        });

        public override void Clean(string key)
        {
            base.Clean(key);
            // Resetting both sliders to 0 reruns the allowance lookup and footer check through
            // their setters before the period is cleared to NONE.
            InternetListIndex = 0;
            VoiceListIndex = 0;
            SelectedPeriod = OoPlanPeriodEnum.NONE;
        }

        public RelayCommand ContinueCommand { get; set; }
        private RelayCommand CreateContinueCommand() => new RelayCommand(ContinueClick);
        /// <summary>
        /// Bound through ContinueCommand; it is empty here, so Continue does nothing unless a
        /// derived class overrides it.
        /// </summary>
        public virtual void ContinueClick()
        {
        }

        private bool CheckIfFooterIsEnabled()
        {
            // True only when Plan exists, at least one slider differs from the index saved on
            // Plan, and the total price is not the placeholder. Example: with saved internet index
            // 1 and voice index 0, moving data to 2 with a matching allowance gives true, and
            // moving it back to 1 gives false.
            if (Plan != null && (Plan.ByopVoiceSelectedIndex != VoiceListIndex || Plan.ByopInternetSelectedIndex != InternetListIndex))
            {
                if (TotalPriceLabelText != null)
                    return !TotalPriceLabelText.Equals(_languageManager.Language.Placeholder.Price);
            }
            return false;
        }
        protected override async Task DataAccessAsync()
        {
            base.DataAccessAsync();
            // Requests the BYOP offers using CurrentNumber, Globals.BYOP and SelectedPlanType.
            var apiResponse = await Matrixx20OnBoardingManager.GetIdTypesBundlePlanByop(CurrentNumber, Globals.BYOP, SelectedPlanType);
            if (apiResponse.HasSuccess)
            {
                IsLoading = false;
                if (apiResponse.Result.Byops != null && apiResponse.Result.Byops.Count > 0)
                {
                    // Plan.Id is taken from the first offer only, even when several are returned.
                    Plan.Id = apiResponse.Result.Byops[0].ProductSerialNumber;
                    foreach (var item in apiResponse.Result.Byops)
                    {
                        // An offer with any other validity is stored nowhere and enables no
                        // button, but SetPeriod is still called with its validity.
                        switch (item.Validity)
                        {
                            case OoPlanPeriodEnum.DAILY:
                                Plan.DailyByop = item;
                                IsDailyButtonEnable = true;
                                break;
                            case OoPlanPeriodEnum.WEEKLY:
                                Plan.WeeklyByop = item;

                                IsWeeklyButtonEnable = true;
                                break;
                            case OoPlanPeriodEnum.MONTHLY:
                                Plan.MontlyByop = item;
                                IsMonthlyButtonEnable = true;
                                break;
                        }
                        // Each offer's SetPeriod overwrites the previous one, so the period left
                        // selected is that of the last offer in the response. For example, offers
                        // daily then monthly end on monthly, with both buttons enabled.
                        SetPeriod(item.Validity);
                    }
                    // Runs after the loop, so the slider positions saved on Plan replace the zeros
                    // SetPeriod wrote; this also recomputes the prices and the footer.
                    InternetListIndex = Plan.ByopInternetSelectedIndex;
                    VoiceListIndex = Plan.ByopVoiceSelectedIndex;
                }
                else
                {
                    IsLoading = false;
                    // A successful response with no offers shows a warning, while a failed
                    // response shows a retry message with its error text.
                    ErrorShowWarningMessage(_languageManager.Language.Msg.NoBYOPsToShow);
                }
            }
            else
            {
                IsLoading = false;
                ShowRetryMessage(apiResponse.ErrorMessage);
            }
        }
    }
}
