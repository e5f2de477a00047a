/*
 * Holds one plan's display values, its option identifiers and its editable quotas. The constructor
 * builds localized labels for the roaming types, and setting DataRoamingType picks the matching
 * label. The edit section stores quotas as text. The voice and data totals are computed by parsing
 * that text, and each quota setter raises a change for the total it feeds. ShowFullPlanCommand
 * opens the create-plan view.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.ViewModels.Base;
using Selfcare.PCL.ViewModels.B2B.Order;
using Selfcare.PCL.XamarinUtils;

namespace Selfcare.PCL.ViewModels.B2B
{
    public class PlanViewModel : BaseViewModel
    {
        #region Constructor
        public PlanViewModel()
        {
            ShowFullPlanCommand = CreateShowFullPlanCommand();
            // The labels are read from the language once, when the object is built, and must exist
            // before DataRoamingType is first set. Only LOCAL, GCC and WORLD are keys, so any
            // other value apart from NA would make the lookup in the DataRoamingType setter throw
            // KeyNotFoundException.
            RoamingTypeDictionary = new Dictionary<DataRoamingType, string>();
            RoamingTypeDictionary.Add(DataRoamingType.LOCAL, _languageManager.Language.BtnLabel.LocalBtn);
            RoamingTypeDictionary.Add(DataRoamingType.GCC, _languageManager.Language.BtnLabel.GCCBtn);
            RoamingTypeDictionary.Add(DataRoamingType.WORLD, _languageManager.Language.BtnLabel.WorldBtn);
        }

        /// <summary>
        /// Has no access modifier, so it is private; only the DataRoamingType setter reads it.
        /// </summary>
        Dictionary<DataRoamingType, string> RoamingTypeDictionary { get; set; }
        #endregion

        #region Properties
        private string _planName;
        public string PlanName
        {
            get { return _planName; }
            set { Set(() => PlanName, ref _planName, value); }
        }
        private string _id;
        public string ID
        {
            get { return _id; }
            set { Set(() => ID, ref _id, value); }
        }
        private string _cugTextLabel;
        public string CUGTextLabel
        {
            get { return _cugTextLabel; }
            set { Set(() => CUGTextLabel, ref _cugTextLabel, value); }
        }
        private int _cugValue;
        public int CUGValue
        {
            get { return _cugValue; }
            set { Set(() => CUGValue, ref _cugValue, value); }
        }
        private string _voiceTextLabel;
        public string VoiceTextLabel
        {
            get { return _voiceTextLabel; }
            set { Set(() => VoiceTextLabel, ref _voiceTextLabel, value); }
        }
        private int _voiceValueInMin;
        public int VoiceValueInMin
        {
            get { return _voiceValueInMin; }
            set { Set(() => VoiceValueInMin, ref _voiceValueInMin, value); }
        }
        private string _dataTextLabel;
        public string DataTextLabel
        {
            get { return _dataTextLabel; }
            set { Set(() => DataTextLabel, ref _dataTextLabel, value); }
        }
        private int _dataValueInGB;
        public int DataValueInGB
        {
            get { return _dataValueInGB; }
            set { Set(() => DataValueInGB, ref _dataValueInGB, value); }
        }
        private string _bonusData;
        public string BonusData
        {
            get { return _bonusData; }
            set { Set(() => BonusData, ref _bonusData, value); }
        }
        private string _importantInfoDescription;
        public string ImportantInfoDescription
        {
            get { return _importantInfoDescription; }
            set { Set(() => ImportantInfoDescription, ref _importantInfoDescription, value); }
        }
        private bool _isRecommended;
        public bool IsRecommended
        {
            get { return _isRecommended; }
            set { Set(() => IsRecommended, ref _isRecommended, value); }
        }
        /// <summary>
        /// Nullable, so a plan can leave roaming minutes unset, which differs from zero.
        /// </summary>
        private int? _roamingInMin;
        public int? RoamingInMin
        {
            get { return _roamingInMin; }
            set { Set(() => RoamingInMin, ref _roamingInMin, value); }
        }
        private int _internationalDiscount;
        public int InternationalDiscount
        {
            get { return _internationalDiscount; }
            set { Set(() => InternationalDiscount, ref _internationalDiscount, value); }
        }
        private float _cost;
        public float Cost
        {
            get { return _cost; }
            set { Set(() => Cost, ref _cost, value); }
        }
        private float _monthlyCost;
        public float MonthlyCost
        {
            get
            {
                return _monthlyCost;
            }
            set
            {
                Set(() => MonthlyCost, ref _monthlyCost, value);
            }
        }
        private string _currency;
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }
        private Price _priceInfo;
        public Price PriceInfo
        {
            get { return _priceInfo; }
            set { Set(() => PriceInfo, ref _priceInfo, value); }
        }
        public RelayCommand ShowFullPlanCommand
        {
            get;
            private set;
        }
        private PlanType _planType;
        public PlanType PlanType
        {
            get => _planType;
            set => Set(() => PlanType, ref _planType, value);
        }
        private DataRoamingType _dataRoamingType;
        public DataRoamingType DataRoamingType
        {
            get => _dataRoamingType;
            // NA is stored as LOCAL, so reading back an NA assignment gives LOCAL and the label
            // always resolves.
            set
            {
                if (value == DataRoamingType.NA)
                    Set(() => DataRoamingType, ref _dataRoamingType, DataRoamingType.LOCAL);
                else
                    Set(() => DataRoamingType, ref _dataRoamingType, value);

                // Looked up from the stored value after the NA mapping, and refreshed on every set
                // even when the type did not change.
                DataRoamingTypeLabel = RoamingTypeDictionary[_dataRoamingType];
            }
        }
        private string _dataRoamingTypeLabel;
        public string DataRoamingTypeLabel
        {
            get => _dataRoamingTypeLabel;
            set
            {
                Set(() => DataRoamingTypeLabel, ref _dataRoamingTypeLabel, value);
            }
        }
        private string _contractPeriod;
        public string ContractPeriod
        {
            get => _contractPeriod;
            set => Set(() => ContractPeriod, ref _contractPeriod, value);
        }
        private string _parentPlanName;
        public string ParentPlanName
        {
            get => _parentPlanName;
            set => Set(() => ParentPlanName, ref _parentPlanName, value);
        }
        private string _sKU;
        public string SKU
        {
            get => _sKU;
            set => Set(() => SKU, ref _sKU, value);
        }
        /// <summary>
        /// Derived from PlanType on every read. Setting PlanType raises no change for this
        /// property.
        /// </summary>
        public bool IsBYOP
        {
            get { return PlanType == PlanType.Saved; }
        }
        public string DataOptionId { get; set; }
        public string VoiceOptionId { get; set; }
        public string DataOptionSelection { get; set; }
        public string VoiceOptionSelection { get; set; }

        public string AccessOptionId { get; set; }  //for CUG
        public string AccessOptionSelection { get; set; } //for CUG        
        public string InternationalDiscountOptionId { get; set; }
        public bool IsEligible { get; set; }
        #endregion

        #region CommandHandlers
        /// <summary>
        /// The command opens CreatePlanView with normal stack behavior, so back returns here.
        /// </summary>
        private RelayCommand CreateShowFullPlanCommand()
        {
            return new RelayCommand(() =>
            {
                NavigateTo(ViewModelLocator.CreatePlanView.ToString(), NavigationStackMode.NORMAL);
            });
        }
        #endregion

        #region Edit Plan

        /// <summary>
        /// The quota fields below are strings, kept as the user types them. Each setter raises a
        /// change for the total it contributes to, so bindings re-read the sum.
        /// </summary>
        private string _anyNetMinutes;
        public string AnyNetMinutes
        {
            get => _anyNetMinutes;
            set
            {
                Set(() => AnyNetMinutes, ref _anyNetMinutes, value);
                this.RaisePropertyChanged(nameof(TotalVoiceInMin));
            }
        }
        private string _onNetMinutes;
        public string OnNetMinutes
        {
            get => _onNetMinutes;
            set
            {
                Set(() => OnNetMinutes, ref _onNetMinutes, value);
                this.RaisePropertyChanged(nameof(TotalVoiceInMin));
            }
        }
        /// <summary>
        /// Feeds no total, so its setter raises nothing extra.
        /// </summary>
        private string _smsQuota;
        public string SmsQuota
        {
            get => _smsQuota;
            set => Set(() => SmsQuota, ref _smsQuota, value);
        }
        private string _localDataQuota;
        public string LocalDataQuota
        {
            get => _localDataQuota;
            set
            {
                Set(() => LocalDataQuota, ref _localDataQuota, value);
                this.RaisePropertyChanged(nameof(TotalDataInGB));
            }
        }
        private string _gccDataQuota;
        public string GccDataQuota
        {
            get => _gccDataQuota;
            set
            {
                Set(() => GccDataQuota, ref _gccDataQuota, value);
                this.RaisePropertyChanged(nameof(TotalDataInGB));
            }
        }
        private string _worldDataQuota;
        public string WorldDataQuota
        {
            get => _worldDataQuota;
            set
            {
                Set(() => WorldDataQuota, ref _worldDataQuota, value);
                this.RaisePropertyChanged(nameof(TotalDataInGB));
            }
        }
        private string _internationalMinutes;
        public string InternationalMinutes
        {
            get => _internationalMinutes;
            set
            {
                Set(() => InternationalMinutes, ref _internationalMinutes, value);
                this.RaisePropertyChanged(nameof(TotalVoiceInMin));
            }
        }
        /// <summary>
        /// Read from the language on every get, so it follows the current language.
        /// </summary>
        public string RecommendedLabel
        {
            get => _languageManager.Language.Label.InclusionRecommendedLabel;
        }
        /// <summary>
        /// Null, empty, non-numeric or out-of-range text counts as 0; e.g. "100" + null + "50"
        /// gives 150.
        /// </summary>
        public int TotalVoiceInMin
        {
            get => (ParseQuota(AnyNetMinutes) + ParseQuota(OnNetMinutes) + ParseQuota(InternationalMinutes));
        }
        /// <summary>
        /// Adds the local, GCC and world quotas in the same way; for example, "2" + "abc" + "3"
        /// gives 5.
        /// </summary>
        public int TotalDataInGB
        {
            get => (ParseQuota(LocalDataQuota) + ParseQuota(GccDataQuota) + ParseQuota(WorldDataQuota));
        }
        /// <summary>
        /// int.TryParse accepts surrounding spaces and a leading sign, so " 20 " gives 20 and "-5"
        /// gives -5, which lowers a total. "1.5" gives 0.
        /// </summary>
        private static int ParseQuota(string value)
        {
            return int.TryParse(value, out var result) ? result : 0;
        }
        #endregion
    }
}
