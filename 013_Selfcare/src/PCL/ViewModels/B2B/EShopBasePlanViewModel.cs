/*
 * Backs a B2B eShop plan screen: it holds bindable inclusion values (voice, data, CUG, on-net,
 * any-net, international, SMS and roaming data, each with min, max and value), the roaming type,
 * cost figures, a contract-period picker and localized labels. LoadDataAsync prepares a load: it
 * reads whether the manager's selected plan is postpaid, builds the contract-period list behind a
 * placeholder with Id -1 for other plans, registers the rule that rejects that placeholder, fills
 * the labels and preselects the first fetched period. GetBYOPTemplate replaces the voice and data
 * ranges and bounds with values from the service price list. ChooseNumbersCommand runs validation
 * and navigates on success, and Cleanup returns the inclusion state to defaults. The roaming and
 * international texts are derived strings that only their protected update methods refresh; the
 * setters they read do not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.DAL.Base;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Manager;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.CymevikCore.Managers;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Base;
using Selfcare.PCL.XamarinUtils;
using Selfcare.Utils;
using Xamarin.Essentials;

namespace Selfcare.PCL.ViewModels.B2B
{
    /// <summary>
    /// Derived views can change behaviour through the virtual members GetBYOPTemplate,
    /// DataRoamingType and CreateChooseNumbersCommand, and can refresh derived texts through the
    /// protected update helpers. Members used here but not declared here, such as _languageManager,
    /// Validator, IsLoading, NavigateTo and ErrorShowWarningMessage, come from the base view model
    /// chain.
    /// </summary>
    public class EShopBasePlanViewModel : B2BBaseSideMenuViewModel
    {
        /// <summary>
        /// Resolved once in the constructor. Its SelectedPlan decides the postpaid flag and the
        /// flag passed when contract periods are fetched.
        /// </summary>
        protected IB2BEShopManager _eshopManager;
        /// <summary>
        /// A public field rather than a bindable property, so assigning it raises no change
        /// notification. Cleanup sets it back to null.
        /// </summary>
        public PlanViewModel selectedPlan;
        public Action SeekBarDataUpdatedAction;
        private FastObservableCollection<SeekBarModel> _seekBarModels;
        private FastObservableCollection<OoFixedValuesSeekbarElement> _voiceInMinValues;
        private FastObservableCollection<OoFixedValuesSeekbarElement> _dataInGBValues;
        private FastObservableCollection<Matrixx20PickerItem> _contractPeriods;

        /// <summary>
        /// The picker selection. An Id of -1 marks the placeholder row, which the validation rule
        /// rejects.
        /// </summary>
        private Matrixx20PickerItem _selectedPeriod;
        private string _contractPeriodHolderText;
        /// <summary>
        /// Set to true on every assignment to SelectedPeriod, including the programmatic
        /// preselection in LoadDataAsync and a null assignment. This class never resets it to
        /// false, and Cleanup leaves it unchanged.
        /// </summary>
        protected bool _contractPeriodHasBeenSelected;
        private string _planType;
        private string _planName;
        /// <summary>
        /// For voice and data, a max of 0 means unset: the Max property getters then report the
        /// current value instead of 0.
        /// </summary>
        private int _voiceMin;
        private int _voiceMax;
        private int _voiceValue;
        private int _dataMin;
        private int _dataMax;
        private int _dataValue;
        private float _cost;
        private float _monthlyCost;
        private string _monthlyLabel;
        private string _costLabel;
        /// <summary>
        /// Nullable. A null value formats as empty text in UpdateRoamingText.
        /// </summary>
        private int? _roamingInMin;
        private int _internationalDiscount;
        /// <summary>
        /// Rebuilt lazily by their getters when null, so assigning null forces a new two-item range
        /// on the next read.
        /// </summary>
        private FastObservableCollection<int> _dataRange;
        private FastObservableCollection<int> _voiceRange;
        private string _planTitle;
        private string _planDescriptionLabel;
        private string _planNameText;
        private string _requriedText;
        private string _voiceInMinutesText;
        private string _dataInGBText;
        private string _selectDataRoamingText;
        private string _dataRoamingNoteLabel;
        private string _selectDataRoamingNoteText;
        private string _localButtonText;
        private string _gccButtonText;
        private string _worldButtonText;
        private string _minutesRoamingIncludedText;
        private string _internationalDiscountLabel;
        private string _selectContractPeriodText;
        private bool _isCreatePlan;
        private bool _isChangePlan;
        private string planNamePlaceHolder;
        private string _dataUnitFormatLabel;
        private string _voiceUnitFormatLabel;
        private string _cugUnlimitedLabel;
        private bool _showOneButton;
        private bool _isEshopSaveFlow;
        private string _nextButtonText;
        private string _backButtonText;
        private string _saveButtonText;
        private string _activateButtonText;
        private bool _isPostpaidPlan;
        private int _cugMin;
        private int _cugMax;
        private int _cugValue;
        private string _cugInMinutesText;
        /// <summary>
        /// The on-net, any-net, international, SMS and roaming-data inclusions keep integer bounds
        /// but string values. Cleanup sets those values to null rather than to zero.
        /// </summary>
        private int _anyNetMin;
        private int _anyNetMax;
        private string _anyNetValue;
        private string _anyNetInMinutesText;
        private int _onNetMin;
        private int _onNetMax;
        private string _onNetValue;
        private string _onNetInMinutesText;
        private int _internationalMin;
        private int _internationalMax;
        private string _internationalValue;
        private string _InternationalInMinutesText;
        private int _smsMin;
        private int _smsMax;
        private string _smsValue;
        private string _smsText;
        private int _localDataMin;
        private int _localDataMax;
        private string _localDataValue;
        private string _localdataInGBText;
        private int _worldDataMin;
        private int _worldDataMax;
        private string _worldDataValue;
        private string _worlddataInGBText;
        private int _gccDataMin;
        private int _gccDataMax;
        private string _gccDataValue;
        private string _gccdataInGBText;
        private string _bonusDatatextInGB;
        private string _bonusDatatext;
        private string _localDataext;
        private string _unlimitedText;
        private string _voiceMinutesText;
        private string _eezeeatatextInGB;
        private string _roamingVoiceText;
        private string _passportWorldDataText;
        private string _dataText;
        private string _internationalText;
        private string _minutesAndDiscountText;
        private string _minutesAndDiscountValue;
        private string _recommendedText;
        private string _bonusData;
        private string _importantInfoDescription;

        /// <summary>
        /// Hides every toolbar button except the cart, resolves the eShop manager from the default
        /// container and creates the command. CreateChooseNumbersCommand is virtual and called
        /// here, so an override runs before the derived class's constructor body and cannot rely on
        /// anything that body sets.
        /// </summary>
        public EShopBasePlanViewModel()
        {
            IsToHideBackButton = true;
            IsToHideCloseButton = true;
            IsToHideCartButton = false;
            IsToHideHelpButton = true;
            IsToHideChatButton = true;
            _eshopManager = SimpleIoc.Default.GetInstance<IB2BEShopManager>();
            ChooseNumbersCommand = CreateChooseNumbersCommand();
        }

        /// <summary>
        /// The order of steps matters. LoadLabels resets ContractPeriodHolderText to the
        /// placeholder, and the SelectedPeriod assignment that follows replaces it with the chosen
        /// period's name. Running the preselection before LoadLabels would leave the placeholder
        /// text showing over a real selection.
        /// </summary>
        public override async Task LoadDataAsync()
        {
            await base.LoadDataAsync();

            // A fresh collection on every load drops periods from earlier loads. For postpaid
            // plans it stays empty.
            ContractPeriods = new FastObservableCollection<Matrixx20PickerItem>();
            // Outside the create flow both ranges are cleared, so their getters rebuild them from
            // the current min and value. For example, VoiceMin 0 and VoiceValue 300 give [0, 300].
            if (!IsCreatePlan)
            {
                DataRange = null;
                VoiceRange = null;
            }

            // The null-conditional reads make a missing manager or a missing SelectedPlan count as
            // not postpaid.
            IsPostpaidPlan = _eshopManager?.SelectedPlan?.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.PostPaid;

            FastObservableCollection<Matrixx20PickerItem> collection = null;
            if (!IsPostpaidPlan)
            {
                // The flag passed is true when creating a plan or when the selected plan is saved
                // or prepaid. When IsCreatePlan is false, the short-circuit goes on to read
                // SelectedPlan.PlanType without a null check, so SelectedPlan must be set in that
                // case.
                collection = EShopServiceManager.GetContractPeriods(IsCreatePlan ||
                    _eshopManager.SelectedPlan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.Saved ||
                    _eshopManager.SelectedPlan.PlanType == Selfcare.PCL.B2B.BL.Enums.PlanType.PrePaid);
                // The placeholder row, Id -1, sits at index 0 ahead of the fetched periods. The
                // contract-period rule fails if the user picks it.
                ContractPeriods.Insert(0, new Matrixx20PickerItem()
                {
                    Id = -1,
                    ItemName = _languageManager.Language.Placeholder.SelectContractPeriodPlaceHolder,
                });
                // Each fetched period is copied into a new picker item with EngText taken from
                // ItemName. ContractPeriods therefore holds different instances from collection.
                foreach (var period in collection)
                {
                    ContractPeriods.Add(new Matrixx20PickerItem()
                    {
                        ItemName = period.ItemName,
                        Id = period.Id,
                        Other = period.Other,
                        EngText = period.ItemName
                    });
                }
            }
            // Raised by name after the list is filled, so bindings re-read the populated list; the
            // assignment above notified only while the list was still empty.
            RaisePropertyChanged("ContractPeriods");

            // Registers the contract-period rule along with the base rules. This happens on every
            // load.
            AddValidationRules();
            LoadLabels();
            if (!IsPostpaidPlan)
            {
                // Preselects the first fetched item itself, not the placeholder, so the rule
                // passes without user input. An empty fetch gives null, which also passes because
                // null?.Id is not -1; the holder text then keeps the placeholder set by
                // LoadLabels.
                SelectedPeriod = collection?.FirstOrDefault();
            }
            // Raised for postpaid plans too, even though SelectedPeriod is not assigned on that
            // path.
            RaisePropertyChanged("SelectedPeriod");
            IsEshopSaveFlow = false;
            // Recomputes the international text after loading, because inclusion values may have
            // changed since LoadLabels first ran it.
            UpdateInternationalDiscountText();
        }

        /// <summary>
        /// Fetches the price list and turns each entry's data and voice quota into the slider
        /// ranges, with the bounds taken from the extremes. For example, data quotas 1, 5 and 20
        /// give DataRange [1, 5, 20], DataMin 1 and DataMax 20. A null response leaves the existing
        /// ranges untouched. An empty price list replaces both ranges with empty collections, and
        /// Min() then throws InvalidOperationException, which the general catch shows as a warning.
        /// </summary>
        protected virtual async Task GetBYOPTemplate()
        {
            try
            {
                // The finally block clears this loading flag on every path, including both catch
                // paths.
                IsLoading = true;
                BYOPResponse BYOPResponse = await EShopServiceManager.GetBYOP();
                if (BYOPResponse != null)
                {
                    // A new collection is assigned before it is filled, so the setter's
                    // notification fires while it is still empty.
                    DataRange = new FastObservableCollection<int>();
                    DataRange.AddRange(BYOPResponse.ByopPrices.Select(item => Convert.ToInt32(item.DataQuota)).ToList());

                    VoiceRange = new FastObservableCollection<int>();
                    VoiceRange.AddRange(BYOPResponse.ByopPrices.Select(item => Convert.ToInt32(item.VoiceQuota)).ToList());

                    // The bounds are taken after both ranges are filled. Set only notifies when a
                    // bound actually changes.
                    VoiceMin = VoiceRange.Min();
                    VoiceMax = VoiceRange.Max();
                    DataMin = DataRange.Min();
                    DataMax = DataRange.Max();

                    // Notifies again once the ranges and bounds are complete, so views bound to
                    // the ranges read the populated values.
                    RaisePropertyChanged(() => DataRange);
                    RaisePropertyChanged(() => VoiceRange);
                }
            }
            catch (RequestError requestError)
            {
                // The message of a service request error is shown as a warning. Any other
                // exception gets the same treatment in the next catch.
                ErrorShowWarningMessage(requestError.Message);
            }
            catch (Exception ex)
            {
                ErrorShowWarningMessage(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Copies localized strings from _languageManager.Language into the bindable label
        /// properties. It reads the language at call time, so the labels match whichever language
        /// is loaded when it runs.
        /// </summary>
        private void LoadLabels()
        {
            PlanDescriptionLabel = _languageManager.Language.Label.StandardPlanHelpTextLabel;
            RequriedText = _languageManager.Language.Label.Required;
            PlanNameText = _languageManager.Language.Label.PlanNameLabel;
            VoiceInMinutesText = _languageManager.Language.Label.InclusionVoiceMinutesLabel;
            DataInGBText = _languageManager.Language.Label.DataPlanInGBLabel;
            SelectDataRoamingText = _languageManager.Language.Label.InclusionRoamingTypeLabel;
            DataRoamingNoteLabel = _languageManager.Language.Label.StandardPlanLocalDataDescriptionLabel;
            SelectContractPeriodText = _languageManager.Language.Label.SelectContractPeriodLabel;
            NextButtonText = _languageManager.Language.BtnLabel.Next;
            BackButtonText = _languageManager.Language.BtnLabel.Back;
            SaveButtonText = _languageManager.Language.BtnLabel.Save;
            ActivateButtonText = _languageManager.Language.BtnLabel.Activate;
            // Overwrites any period name shown in the picker with the placeholder text.
            // LoadDataAsync preselects a period afterwards to restore a name.
            ContractPeriodHolderText = _languageManager.Language.Placeholder.SelectContractPeriodPlaceHolder;
            MonthlyLabel = _languageManager.Language.Label.MonthlyLabel;
            LocalButtonText = _languageManager.Language.BtnLabel.LocalBtn;
            GCCButtonText = _languageManager.Language.BtnLabel.GCCBtn;
            WorldButtonText = _languageManager.Language.BtnLabel.WorldBtn;
            // A null or empty VAT suffix becomes "", so CostLabel always ends with a space. With
            // no VAT text, the footer cost label followed by a single space is the result.
            string vatStr = string.IsNullOrEmpty(Globals.VAT_PLUS_TEXT) ? "" : Globals.VAT_PLUS_TEXT;
            CostLabel = _languageManager.Language.Label.FooterCostLabel + " " + vatStr;
            PlanNamePlaceHolder = _languageManager.Language.Placeholder.PlanNamePlaceHolder;
            DataUnitFormatLabel = _languageManager.Language.Unit.GBWithValue;
            VoiceUnitFormatLabel = _languageManager.Language.Unit.MinWithValue;
            CUGUnLimitedLabel = _languageManager.Language.Label.CUGUnlimitedLabel;
            UnlimitedText = _languageManager.Language.Label.Unlimited;
            VoiceMinutesText = _languageManager.Language.Label.InclusionVoiceMinutesLabel;
            EEZEEDataTextInGB = _languageManager.Language.Label.InclusionEEZEEDataLabel;
            BonusDataTextInGB = _languageManager.Language.Label.InclusionBonusDataWithGBLabel;
            BonusDataText = _languageManager.Language.Label.InclusionBonusDataLabel;
            LocalDataText = _languageManager.Language.Label.InclusionLocalDataonlyLabel;
            RoamingVoiceText = _languageManager.Language.Label.InclusionRoamingVoiceLabel;
            PassportWorldDataText = _languageManager.Language.Label.InclusionPassportWorldDataLabel;
            DataText = _languageManager.Language.Label.Data;
            InternationalText = _languageManager.Language.Label.InclusionInternationalLabel;
            RecommendedText = _languageManager.Language.Label.InclusionRecommendedLabel;
            // Recomputes the international text now that its format strings are loaded.
            UpdateInternationalDiscountText();
        }

        /// <summary>
        /// Adds the contract-period rule on top of the base rules. The assertion fails only when
        /// SelectedPeriod's Id is -1, the placeholder row. A null SelectedPeriod passes because
        /// null?.Id is null, which is not equal to -1.
        /// </summary>
        protected override void AddValidationRules()
        {
            base.AddValidationRules();
            try
            {
                Validator.AddRule(() => SelectedPeriod,
                    () => MvvmValidation.RuleResult.Assert(SelectedPeriod?.Id != -1,
                    _languageManager.Language.Error.ValidationContractPeriod));
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }

        /// <summary>
        /// Returns the bindable inclusion state to defaults: numeric bounds and values become 0 and
        /// string values become null. DataMin and VoiceRange are not touched here.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            selectedPlan = null;
            PlanName = null;
            PlanType = null;
            VoiceMin = 0;
            VoiceMax = 0;
            VoiceValue = 0;
            DataValue = 0;
            CUGMin = 0;
            CUGMax = 0;
            CUGValue = 0;
            OnNetMin = 0;
            OnNetMax = 0;
            OnNetValue = null;
            AnyNetMax = 0;
            AnyNetMin = 0;
            AnyNetValue = null;
            InternationalMax = 0;
            InternationalMin = 0;
            InternationalValue = null;
            SMSMin = 0;
            SMSMax = 0;
            SMSValue = null;
            LocalDataMax = 0;
            LocalDataMin = 0;
            LocalDataValue = null;
            WorldDataMin = 0;
            WorldDataMax = 0;
            WorldDataValue = null;
            GCCDataMin = 0;
            GCCDataMax = 0;
            GCCDataValue = null;
            // Assigned through the setter, so the roaming note label also goes back to the local
            // description.
            DataRoamingType = DataRoamingType.LOCAL;
            ContractPeriods = null;
            // The next read of DataRange rebuilds a pair from DataMin and DataValue, which here is
            // [DataMin, 0].
            DataRange = null;
        }

        public FastObservableCollection<SeekBarModel> SeekBarModels
        {
            get => _seekBarModels;
            set => Set(() => SeekBarModels, ref _seekBarModels, value);
        }

        public FastObservableCollection<OoFixedValuesSeekbarElement> VoiceInMinValues
        {
            get => _voiceInMinValues;
            set => Set(() => VoiceInMinValues, ref _voiceInMinValues, value);
        }

        public FastObservableCollection<OoFixedValuesSeekbarElement> DataInGBValues
        {
            get => _dataInGBValues;
            set => Set(() => DataInGBValues, ref _dataInGBValues, value);
        }

        public FastObservableCollection<Matrixx20PickerItem> ContractPeriods
        {
            get { return _contractPeriods; }
            set { Set(() => ContractPeriods, ref _contractPeriods, value); }
        }

        /// <summary>
        /// The setter first stores the value through Set. It then copies the item's name into the
        /// holder text, keeping the old text when the value or its name is null, and marks a
        /// selection as made. These last two steps run even when Set found the value unchanged.
        /// </summary>
        public Matrixx20PickerItem SelectedPeriod
        {
            get => _selectedPeriod;
            set
            {
                Set(() => SelectedPeriod, ref _selectedPeriod, value);
                ContractPeriodHolderText = value?.ItemName ?? ContractPeriodHolderText;
                ContractPeriodHasBeenSelected = true;
            }
        }

        public string ContractPeriodHolderText
        {
            get => _contractPeriodHolderText;
            set => Set(() => ContractPeriodHolderText, ref _contractPeriodHolderText, value);
        }

        public bool ContractPeriodHasBeenSelected
        {
            get => _contractPeriodHasBeenSelected;
            set => Set(() => ContractPeriodHasBeenSelected, ref _contractPeriodHasBeenSelected, value);
        }

        public string PlanType
        {
            get { return _planType; }
            set { Set(() => PlanType, ref _planType, value); }
        }

        public string PlanName
        {
            get { return _planName; }
            set { Set(() => PlanName, ref _planName, value); }
        }

        public int VoiceMin
        {
            get { return _voiceMin; }
            set { Set(() => VoiceMin, ref _voiceMin, value); }
        }

        /// <summary>
        /// A stored max of 0 makes the getter report VoiceValue instead; for example, VoiceValue
        /// 250 with no max gives VoiceMax 250. Only the getter applies this fallback, and the
        /// setter stores 0 as given.
        /// </summary>
        public int VoiceMax
        {
            get
            {
                if (_voiceMax == 0)
                {
                    return VoiceValue;
                }
                return _voiceMax;
            }
            set { Set(() => VoiceMax, ref _voiceMax, value); }
        }

        public int VoiceValue
        {
            get { return _voiceValue; }
            set { Set(() => VoiceValue, ref _voiceValue, value); }
        }

        public int DataMin
        {
            get { return _dataMin; }
            set { Set(() => DataMin, ref _dataMin, value); }
        }

        /// <summary>
        /// The same fallback applies to data: a stored max of 0 reports DataValue, so DataValue 10
        /// with no max gives DataMax 10.
        /// </summary>
        public int DataMax
        {
            get
            {
                if (_dataMax == 0)
                {
                    return DataValue;
                }
                return _dataMax;
            }
            set { Set(() => DataMax, ref _dataMax, value); }
        }

        public int DataValue
        {
            get { return _dataValue; }
            set { Set(() => DataValue, ref _dataValue, value); }
        }

        /// <summary>
        /// Starts as LOCAL, and Cleanup restores LOCAL.
        /// </summary>
        private DataRoamingType _dataRoamingType = DataRoamingType.LOCAL;
        /// <summary>
        /// After storing, the setter picks the note text: the local description for LOCAL, the GCC
        /// note for GCC and the general roaming note for any other value. The note is reassigned
        /// even when the type did not change. An override replaces all of this unless it calls the
        /// base setter.
        /// </summary>
        public virtual DataRoamingType DataRoamingType
        {
            get { return _dataRoamingType; }
            set
            {
                Set(() => DataRoamingType, ref _dataRoamingType, value);
                if (_dataRoamingType == DataRoamingType.LOCAL)
                {
                    DataRoamingNoteLabel = _languageManager.Language.Label.StandardPlanLocalDataDescriptionLabel;
                }
                else if (_dataRoamingType == DataRoamingType.GCC)
                {
                    DataRoamingNoteLabel = _languageManager.Language.Label.DataRoamingGCCNoteLabel;
                }
                else
                {
                    DataRoamingNoteLabel = _languageManager.Language.Label.DataRoamingNoteLabel;
                }
            }
        }

        public float Cost
        {
            get { return _cost; }
            set { Set(() => Cost, ref _cost, value); }
        }

        public float MonthlyCost
        {
            get { return _monthlyCost; }
            set { Set(() => MonthlyCost, ref _monthlyCost, value); }
        }

        public string MonthlyLabel
        {
            get { return _monthlyLabel; }
            set { Set(() => MonthlyLabel, ref _monthlyLabel, value); }
        }

        public string CostLabel
        {
            get { return _costLabel; }
            set { Set(() => CostLabel, ref _costLabel, value); }
        }

        public int? RoamingInMin
        {
            get { return _roamingInMin; }
            set { Set(() => RoamingInMin, ref _roamingInMin, value); }
        }

        /// <summary>
        /// Builds the line for included roaming minutes. In left-to-right layouts the count comes
        /// first: RoamingInMin 100 with GCC gives 100, then the label, then the GCC button text in
        /// brackets. In other layouts the label comes first, followed by the count and the roaming
        /// type, each in brackets. Neither the RoamingInMin setter nor the DataRoamingType setter
        /// calls this, so callers must refresh it themselves.
        /// </summary>
        protected void UpdateRoamingText()
        {
            string min = "{0} " + _languageManager.Language.Label.MinutesIncludedInRoamingLabel + " ({1})";
            if (!SettingsManager.IsLTR)
            {
                min = _languageManager.Language.Label.MinutesIncludedInRoamingLabel + " ({0}) ({1})";
            }

            // Any roaming type other than GCC or WORLD falls back to the local button text.
            string roamingType = LocalButtonText;
            if (DataRoamingType == DataRoamingType.GCC)
            {
                roamingType = GCCButtonText;
            }
            else if (DataRoamingType == DataRoamingType.WORLD)
            {
                roamingType = WorldButtonText;
            }
            // A null RoamingInMin formats as an empty string inside the brackets or before the
            // label.
            MinutesRoamingIncludedText = string.Format(min, RoamingInMin, roamingType);
        }

        public int InternationalDiscount
        {
            get { return _internationalDiscount; }
            // Set notifies only when the value changes, but the extra RaisePropertyChanged
            // notifies on every assignment, including unchanged values. CUGValue and the string
            // inclusion values follow the same pattern.
            set { Set(() => InternationalDiscount, ref _internationalDiscount, value); RaisePropertyChanged("InternationalDiscount"); }
        }

        /// <summary>
        /// Chooses the international line from the minutes string and the discount. Minutes count
        /// as present when InternationalValue is non-empty and not exactly "0"; the check compares
        /// text, so "00" counts as present. For example, "60" minutes with discount 15 uses the
        /// combined format, no minutes with discount 15 uses the discount-only format, and "60"
        /// with discount 0 uses the minutes-only format. Any other case, including a negative
        /// discount, clears the value but leaves MinutesAndDiscountText as it was.
        /// </summary>
        protected void UpdateInternationalDiscountText()
        {
            // The InternationalValue and InternationalDiscount setters do not call this method, so
            // the text reflects their values only as of its last run.
            if (!string.IsNullOrEmpty(InternationalValue) && !InternationalValue.Equals("0") && InternationalDiscount > 0)
            {
                InternationalMinutesAndDiscountValue = string.Format(_languageManager.Language.Label.InclusionMinutesAndDiscountValue, InternationalValue, InternationalDiscount.ToString());
                MinutesAndDiscountText = _languageManager.Language.Label.InclusionMinutesAndDiscountLabel;
            }
            else if ((string.IsNullOrEmpty(InternationalValue) || InternationalValue.Equals("0")) && InternationalDiscount > 0)
            {
                InternationalMinutesAndDiscountValue = string.Format(_languageManager.Language.Label.InclusionDiscount, InternationalDiscount.ToString());
                MinutesAndDiscountText = _languageManager.Language.Label.InclusionDiscountLabel;
            }
            else if (!string.IsNullOrEmpty(InternationalValue) && !InternationalValue.Equals("0") && InternationalDiscount == 0)
            {
                InternationalMinutesAndDiscountValue = string.Format(_languageManager.Language.Label.InclusionMinutes, InternationalValue.ToString());
                MinutesAndDiscountText = _languageManager.Language.Label.InclusionMinutesLabel;
            }
            else
            {
                InternationalMinutesAndDiscountValue = string.Empty;
            }
        }

        /// <summary>
        /// When the backing field is null, the getter builds a new range [DataMin, DataValue]; for
        /// example, DataMin 1 and DataValue 8 give [1, 8]. It assigns through the setter, so
        /// PropertyChanged is raised during the read. Later reads return the same instance until
        /// DataRange is assigned again.
        /// </summary>
        public FastObservableCollection<int> DataRange
        {
            get
            {
                if (_dataRange != null)
                {
                    return _dataRange;
                }
                DataRange = new FastObservableCollection<int>();
                DataRange.Add(DataMin);
                DataRange.Add(DataValue);
                return DataRange;
            }
            set { Set(() => DataRange, ref _dataRange, value); }
        }

        /// <summary>
        /// The same lazy rebuild applies to voice: a null field becomes [VoiceMin, VoiceValue], so
        /// 0 and 300 give [0, 300].
        /// </summary>
        public FastObservableCollection<int> VoiceRange
        {
            get
            {
                if (_voiceRange != null)
                {
                    return _voiceRange;
                }
                VoiceRange = new FastObservableCollection<int>();
                VoiceRange.Add(VoiceMin);
                VoiceRange.Add(VoiceValue);
                return VoiceRange;
            }
            set { Set(() => VoiceRange, ref _voiceRange, value); }
        }

        public string PlanTitle
        {
            get { return _planTitle; }
            set { Set(() => PlanTitle, ref _planTitle, value); }
        }

        public string PlanDescriptionLabel
        {
            get { return _planDescriptionLabel; }
            set { Set(() => PlanDescriptionLabel, ref _planDescriptionLabel, value); }
        }

        public string PlanNameText
        {
            get { return _planNameText; }
            set { Set(() => PlanNameText, ref _planNameText, value); }
        }

        public string RequriedText
        {
            get { return _requriedText; }
            set { Set(() => RequriedText, ref _requriedText, value); }
        }

        public string VoiceInMinutesText
        {
            get { return _voiceInMinutesText; }
            set { Set(() => VoiceInMinutesText, ref _voiceInMinutesText, value); }
        }

        public string DataInGBText
        {
            get { return _dataInGBText; }
            set { Set(() => DataInGBText, ref _dataInGBText, value); }
        }

        public string SelectDataRoamingText
        {
            get { return _selectDataRoamingText; }
            set { Set(() => SelectDataRoamingText, ref _selectDataRoamingText, value); }
        }

        public string DataRoamingNoteLabel
        {
            get { return _dataRoamingNoteLabel; }
            set { Set(() => DataRoamingNoteLabel, ref _dataRoamingNoteLabel, value); }
        }

        public string SelectDataRoamingNoteText
        {
            get { return _selectDataRoamingNoteText; }
            set { Set(() => SelectDataRoamingNoteText, ref _selectDataRoamingNoteText, value); }
        }

        public string LocalButtonText
        {
            get { return _localButtonText; }
            set { Set(() => LocalButtonText, ref _localButtonText, value); }
        }

        public string GCCButtonText
        {
            get { return _gccButtonText; }
            set { Set(() => GCCButtonText, ref _gccButtonText, value); }
        }

        public string WorldButtonText
        {
            get { return _worldButtonText; }
            set { Set(() => WorldButtonText, ref _worldButtonText, value); }
        }

        public string MinutesRoamingIncludedText
        {
            get { return _minutesRoamingIncludedText; }
            set { Set(() => MinutesRoamingIncludedText, ref _minutesRoamingIncludedText, value); }
        }

        public string InternationalDiscountLabel
        {
            get { return _internationalDiscountLabel; }
            set { Set(() => InternationalDiscountLabel, ref _internationalDiscountLabel, value); }
        }

        public string SelectContractPeriodText
        {
            get { return _selectContractPeriodText; }
            set { Set(() => SelectContractPeriodText, ref _selectContractPeriodText, value); }
        }

        public bool IsCreatePlan
        {
            get { return _isCreatePlan; }
            set { Set(() => IsCreatePlan, ref _isCreatePlan, value); }
        }

        public bool IsChangePlan
        {
            get { return _isChangePlan; }
            set { Set(() => IsChangePlan, ref _isChangePlan, value); }
        }

        public string PlanNamePlaceHolder
        {
            get { return planNamePlaceHolder; }
            set { Set(() => PlanNamePlaceHolder, ref planNamePlaceHolder, value); }
        }

        public string DataUnitFormatLabel
        {
            get { return _dataUnitFormatLabel; }
            set { Set(() => DataUnitFormatLabel, ref _dataUnitFormatLabel, value); }
        }

        public string VoiceUnitFormatLabel
        {
            get { return _voiceUnitFormatLabel; }
            set { Set(() => VoiceUnitFormatLabel, ref _voiceUnitFormatLabel, value); }
        }

        public string CUGUnLimitedLabel
        {
            get { return _cugUnlimitedLabel; }
            set { Set(() => CUGUnLimitedLabel, ref _cugUnlimitedLabel, value); }
        }

        public bool ShowTwoButtons
        {
            get { return _showOneButton; }
            set { Set(() => ShowTwoButtons, ref _showOneButton, value); }
        }

        public bool IsEshopSaveFlow
        {
            get { return _isEshopSaveFlow; }
            set { Set(() => IsEshopSaveFlow, ref _isEshopSaveFlow, value); }
        }

        public string NextButtonText
        {
            get { return _nextButtonText; }
            set { Set(() => NextButtonText, ref _nextButtonText, value); }
        }

        public string BackButtonText
        {
            get { return _backButtonText; }
            set { Set(() => BackButtonText, ref _backButtonText, value); }
        }

        public string SaveButtonText
        {
            get { return _saveButtonText; }
            set { Set(() => SaveButtonText, ref _saveButtonText, value); }
        }

        public string ActivateButtonText
        {
            get { return _activateButtonText; }
            set { Set(() => ActivateButtonText, ref _activateButtonText, value); }
        }

        public bool IsPostpaidPlan
        {
            get { return _isPostpaidPlan; }
            set { Set(() => IsPostpaidPlan, ref _isPostpaidPlan, value); }
        }

        public int CUGMin
        {
            get { return _cugMin; }
            set { Set(() => CUGMin, ref _cugMin, value); }
        }

        public int CUGMax
        {
            get { return _cugMax; }
            set { Set(() => CUGMax, ref _cugMax, value); }
        }

        public int CUGValue
        {
            get { return _cugValue; }
            // This setter notifies twice, the same way InternationalDiscount does.
            set { Set(() => CUGValue, ref _cugValue, value); RaisePropertyChanged("CUGValue"); }
        }

        public string CUGInMinutesText
        {
            get { return _cugInMinutesText; }
            set { Set(() => CUGInMinutesText, ref _cugInMinutesText, value); }
        }

        public int AnyNetMin
        {
            get { return _anyNetMin; }
            set { Set(() => AnyNetMin, ref _anyNetMin, value); }
        }
        public int AnyNetMax
        {
            get { return _anyNetMax; }
            set { Set(() => AnyNetMax, ref _anyNetMax, value); }
        }
        public string AnyNetValue
        {
            get { return _anyNetValue; }
            set { Set(() => AnyNetValue, ref _anyNetValue, value); RaisePropertyChanged("AnyNetValue"); }
        }
        public string AnyNetInMinutesText
        {
            get { return _anyNetInMinutesText; }
            set { Set(() => AnyNetInMinutesText, ref _anyNetInMinutesText, value); }
        }

        public int OnNetMin
        {
            get { return _onNetMin; }
            set { Set(() => OnNetMin, ref _onNetMin, value); }
        }
        public int OnNetMax
        {
            get { return _onNetMax; }
            set { Set(() => OnNetMax, ref _onNetMax, value); }
        }
        public string OnNetValue
        {
            get { return _onNetValue; }
            set { Set(() => OnNetValue, ref _onNetValue, value); RaisePropertyChanged("OnNetValue"); }
        }
        public string OnNetInMinutesText
        {
            get { return _onNetInMinutesText; }
            set { Set(() => OnNetInMinutesText, ref _onNetInMinutesText, value); }
        }
        public int InternationalMin
        {
            get { return _internationalMin; }
            set { Set(() => InternationalMin, ref _internationalMin, value); }
        }
        public int InternationalMax
        {
            get { return _internationalMax; }
            set { Set(() => InternationalMax, ref _internationalMax, value); }
        }
        public string InternationalValue
        {
            get { return _internationalValue; }
            set { Set(() => InternationalValue, ref _internationalValue, value); RaisePropertyChanged("InternationalValue"); }
        }
        public string InternationalInMinutesText
        {
            get { return _InternationalInMinutesText; }
            set { Set(() => InternationalInMinutesText, ref _InternationalInMinutesText, value); }
        }

        public int SMSMin
        {
            get { return _smsMin; }
            set { Set(() => SMSMin, ref _smsMin, value); }
        }

        public int SMSMax
        {
            get { return _smsMax; }
            set { Set(() => SMSMax, ref _smsMax, value); }
        }
        public string SMSValue
        {
            get { return _smsValue; }
            set { Set(() => SMSValue, ref _smsValue, value); RaisePropertyChanged("SMSValue"); }
        }
        public string SMSText
        {
            get { return _smsText; }
            set { Set(() => SMSText, ref _smsText, value); }
        }

        public int LocalDataMin
        {
            get { return _localDataMin; }
            set { Set(() => LocalDataMin, ref _localDataMin, value); }
        }

        public int LocalDataMax
        {
            get { return _localDataMax; }
            set { Set(() => LocalDataMax, ref _localDataMax, value); }
        }

        public string LocalDataValue
        {
            get { return _localDataValue; }
            set { Set(() => LocalDataValue, ref _localDataValue, value); RaisePropertyChanged("LocalDataValue"); }
        }

        public string LocalDataInGBText
        {
            get { return _localdataInGBText; }
            set { Set(() => LocalDataInGBText, ref _localdataInGBText, value); }
        }

        public int WorldDataMin
        {
            get { return _worldDataMin; }
            set { Set(() => WorldDataMin, ref _worldDataMin, value); }
        }

        public int WorldDataMax
        {
            get { return _worldDataMax; }
            set { Set(() => WorldDataMax, ref _worldDataMax, value); }
        }

        public string WorldDataValue
        {
            get { return _worldDataValue; }
            set { Set(() => WorldDataValue, ref _worldDataValue, value); RaisePropertyChanged("WorldDataValue"); }
        }

        public string WorldDataInGBText
        {
            get { return _worlddataInGBText; }
            set { Set(() => WorldDataInGBText, ref _worlddataInGBText, value); }
        }

        public int GCCDataMin
        {
            get { return _gccDataMin; }
            set { Set(() => GCCDataMin, ref _gccDataMin, value); }
        }

        public int GCCDataMax
        {
            get { return _gccDataMax; }
            set { Set(() => GCCDataMax, ref _gccDataMax, value); }
        }

        public string GCCDataValue
        {
            get { return _gccDataValue; }
            set { Set(() => GCCDataValue, ref _gccDataValue, value); RaisePropertyChanged("GCCDataValue"); }
        }

        public string GCCDataInGBText
        {
            get { return _gccdataInGBText; }
            set { Set(() => GCCDataInGBText, ref _gccdataInGBText, value); }
        }

        public string BonusDataTextInGB
        {
            get { return _bonusDatatextInGB; }
            set { Set(() => BonusDataTextInGB, ref _bonusDatatextInGB, value); }
        }

        public string BonusDataText
        {
            get { return _bonusDatatext; }
            set { Set(() => BonusDataText, ref _bonusDatatext, value); }
        }
        public string LocalDataText
        {
            get { return _localDataext; }
            set { Set(() => LocalDataText, ref _localDataext, value); }
        }

        public string UnlimitedText
        {
            get { return _unlimitedText; }
            set { Set(() => UnlimitedText, ref _unlimitedText, value); }
        }

        public string VoiceMinutesText
        {
            get { return _voiceMinutesText; }
            set { Set(() => VoiceMinutesText, ref _voiceMinutesText, value); }
        }

        public string EEZEEDataTextInGB
        {
            get { return _eezeeatatextInGB; }
            set { Set(() => EEZEEDataTextInGB, ref _eezeeatatextInGB, value); }
        }

        public string RoamingVoiceText
        {
            get { return _roamingVoiceText; }
            set { Set(() => RoamingVoiceText, ref _roamingVoiceText, value); }
        }
        public string PassportWorldDataText
        {
            get { return _passportWorldDataText; }
            set { Set(() => PassportWorldDataText, ref _passportWorldDataText, value); }
        }
        public string DataText
        {
            get { return _dataText; }
            set { Set(() => DataText, ref _dataText, value); }
        }
        public string InternationalText
        {
            get { return _internationalText; }
            set { Set(() => InternationalText, ref _internationalText, value); }
        }
        public string MinutesAndDiscountText
        {
            get { return _minutesAndDiscountText; }
            set { Set(() => MinutesAndDiscountText, ref _minutesAndDiscountText, value); }
        }
        public string InternationalMinutesAndDiscountValue
        {
            get { return _minutesAndDiscountValue; }
            set { Set(() => InternationalMinutesAndDiscountValue, ref _minutesAndDiscountValue, value); }
        }
        public string RecommendedText
        {
            get { return _recommendedText; }
            set { Set(() => RecommendedText, ref _recommendedText, value); }
        }

        public string BonusData
        {
            get { return _bonusData; }
            set { Set(() => BonusData, ref _bonusData, value); }
        }
        public string ImportantInfoDescription
        {
            get { return _importantInfoDescription; }
            set { Set(() => ImportantInfoDescription, ref _importantInfoDescription, value); }
        }
        /// <summary>
        /// Created once in the constructor by the virtual factory. The private setter means only
        /// this class can replace it.
        /// </summary>
        public RelayCommand ChooseNumbersCommand { get; private set; }

        /// <summary>
        /// Runs every registered rule before moving to the number selection view, and stays on the
        /// current view if validation fails. The contract-period rule exists only after
        /// LoadDataAsync has called AddValidationRules. RelayCommand takes an Action, so this async
        /// lambda returns to its caller at the first await, and navigation happens later once
        /// validation completes.
        /// </summary>
        protected virtual RelayCommand CreateChooseNumbersCommand()
        {
            return new RelayCommand(async () =>
            {
                if (await ValidateModel())
                {
                    // Normal stack mode pushes the number selection view on top of this one.
                    NavigateTo("ChooseNumbersView", NavigationStackMode.NORMAL);
                }
            });
        }
    }
}
