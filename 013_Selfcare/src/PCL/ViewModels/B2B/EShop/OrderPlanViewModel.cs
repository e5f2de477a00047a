/*
 * Holds one plan line of an e-shop order as a bindable view model: the plan's details, prices and
 * option choices, plus two lists of numbers attached to it, silver and free. Most properties raise
 * change notifications through Set. The minute and data quota setters also raise TotalVoiceInMin
 * or TotalDataInGB, because those getters parse and add the quota strings. The four commands built
 * in the constructor take a PhoneNumberViewModel and look up the matching entry by PhoneNumber in
 * the silver or free list. Depending on the command, they remove that entry, or they store
 * CopyFrom().ConvertToViewModel() of this plan as the e-shop manager's selected plan and open the
 * number choice view.
 */
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Selfcare.PCL.B2B.BL.Enums;
using Selfcare.PCL.B2B.BL.Helpers;
using Selfcare.PCL.B2B.DAL.Models;
using Selfcare.PCL.B2B.UI;
using Selfcare.PCL.Extensions;
using Selfcare.PCL.Utils;
using Selfcare.PCL.ViewModels.Base;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using Selfcare.PCL.CymevikCore.Managers;

namespace Selfcare.PCL.ViewModels.B2B.EShop
{
    public partial class OrderPlanViewModel : BaseViewModel
    {
        private string _itemId;
        private double _vatPrice;
        private double _totalCartPrice;
        private string _planId;
        private string _planName;
        private string _parentPlanName;
        private string _contractPeriod;
        private PlanType _planType;
        private int _voice;
        private int _data;
        private string _bonusData;
        private string _importantInfoDescription;
        private int _gcc;
        private int? _roamingInMin;
        private int _internationalDiscount;
        private float _cost;
        private DataRoamingType _dataRoamingType;
        private string _quoteId;
        private bool _savedOnServer;
        /// <summary>
        /// Both lists start empty rather than null, so the counts and sums work before anything is
        /// assigned. The setters can still store null, which is why the count and cost getters
        /// check for it.
        /// </summary>
        private FastObservableCollection<PhoneNumberViewModel> _silverNumbers = new FastObservableCollection<PhoneNumberViewModel>();
        private FastObservableCollection<PhoneNumberViewModel> _freeNumbers = new FastObservableCollection<PhoneNumberViewModel>();
        private bool _isViewCollapsed;
        private float _monthlyCost;
        private int _cug;
        private string _sKU;

        private string _anyNetMinutes;
        private string _onNetMinutes;
        private string _smsQuota;
        private string _localDataQuota;
        private string _gccDataQuota;
        private string _worldDataQuota;
        private string _internationalMinutes;

        /// <summary>
        /// Each command wraps a private handler that finds the list entry by PhoneNumber, so the
        /// instance passed in does not have to be the same object as the one held in the list.
        /// </summary>
        public OrderPlanViewModel()
        {
            RemoveSilverPhoneCommand = new RelayCommand<PhoneNumberViewModel>(phone => removeSilverPhone(phone));
            RemoveFreePhoneCommand = new RelayCommand<PhoneNumberViewModel>(phone => removeFreePhone(phone));
            ChangeSilverPhoneCommand = new RelayCommand<PhoneNumberViewModel>(phone => changeSilverPhone(phone));
            ChangeFreePhoneCommand = new RelayCommand<PhoneNumberViewModel>(phone => changeFreePhone(phone));
        }


        /// <summary>
        /// These option ids and selections are plain auto-properties and raise no change
        /// notification, unlike the Set-backed properties below.
        /// </summary>
        public string DataOptionId { get; set; }
        public string VoiceOptionId { get; set; }
        public string DataOptionSelection { get; set; }
        public string VoiceOptionSelection { get; set; }
        public string AccessOptionId { get; set; }
        public string AccessOptionSelection { get; set; }
        public string InternationalDiscountOptionId { get; set; }


        public string ItemId
        {
            get => _itemId;
            set => Set(() => ItemId, ref _itemId, value);
        }

        public double VatPrice
        {
            get => _vatPrice;
            set => Set(() => VatPrice, ref _vatPrice, value);
        }

        public double TotalCartPrice
        {
            get => _totalCartPrice;
            set => Set(() => TotalCartPrice, ref _totalCartPrice, value);
        }

        public string PlanId
        {
            get => _planId;
            set => Set(() => PlanId, ref _planId, value);
        }

        public string PlanName
        {
            get => _planName;
            set => Set(() => PlanName, ref _planName, value);
        }

        public string ParentPlanName
        {
            get => _parentPlanName;
            set => Set(() => ParentPlanName, ref _parentPlanName, value);
        }

        public string ContractPeriod
        {
            get => _contractPeriod;
            set => Set(() => ContractPeriod, ref _contractPeriod, value);
        }

        public PlanType PlanType
        {
            get => _planType;
            set => Set(() => PlanType, ref _planType, value);
        }

        public int Voice
        {
            get => _voice;
            set => Set(() => Voice, ref _voice, value);
        }

        public int Data
        {
            get => _data;
            set => Set(() => Data, ref _data, value);
        }

        public string BonusData
        {
            get => _bonusData;
            set => Set(() => BonusData, ref _bonusData, value);
        }

        public string ImportantInfoDescription
        {
            get => _importantInfoDescription;
            set => Set(() => ImportantInfoDescription, ref _importantInfoDescription, value);
        }

        public int Gcc
        {
            get => _gcc;
            set => Set(() => Gcc, ref _gcc, value);
        }

        public int? RoamingInMin
        {
            get => _roamingInMin;
            set => Set(() => RoamingInMin, ref _roamingInMin, value);
        }

        public int InternationalDiscount
        {
            get => _internationalDiscount;
            set => Set(() => InternationalDiscount, ref _internationalDiscount, value);
        }

        public float Cost
        {
            get => _cost;
            set => Set(() => Cost, ref _cost, value);
        }

        public DataRoamingType DataRoamingType
        {
            get => _dataRoamingType;
            set => Set(() => DataRoamingType, ref _dataRoamingType, value);
        }

        public string QuoteId
        {
            get => _quoteId;
            set => Set(() => QuoteId, ref _quoteId, value);
        }

        public bool SavedOnServer
        {
            get => _savedOnServer;
            set => Set(() => SavedOnServer, ref _savedOnServer, value);
        }

        public FastObservableCollection<PhoneNumberViewModel> SilverNumbers
        {
            get => _silverNumbers;
            set => Set(() => SilverNumbers, ref _silverNumbers, value);
        }

        public FastObservableCollection<PhoneNumberViewModel> FreeNumbers
        {
            get => _freeNumbers;
            set => Set(() => FreeNumbers, ref _freeNumbers, value);
        }

        /// <summary>
        /// Adds Cost over the silver numbers, and gives 0 when the list is null. For example, two
        /// numbers costing 5 and 7.5 give 12.5.
        /// </summary>
        public float TotalSilverNumberCost
        {
            get
            {
                if (SilverNumbers != null)
                    return SilverNumbers.Sum(item => item.Cost);
                return 0;
            }
        }

        /// <summary>
        /// Used in place of a price for free numbers; it reads the current language's free label
        /// and upper-cases it.
        /// </summary>
        public string FreeNumberCostString => _languageManager.Language.Label.FreeLabel.ToUpper();

        /// <summary>
        /// A null list and an empty list both count as 0; otherwise the value is the list's Count.
        /// </summary>
        public int FreeNumberCount
        {
            get
            {
                if (FreeNumbers == null || !FreeNumbers.Any())
                    return 0;

                return FreeNumbers.Count;
            }
        }

        public int SilverNumberCount
        {
            get
            {
                if (SilverNumbers == null || !SilverNumbers.Any())
                    return 0;

                return SilverNumbers.Count;
            }
        }

        /// <summary>
        /// The word order follows SettingsManager.IsLTR. With 2 free numbers, left-to-right gives
        /// "label x 2" and right-to-left gives "2 x label".
        /// </summary>
        public string DisplayFreeNumberCount
        {
            get
            {
                return SettingsManager.IsLTR ?
                    _languageManager.Language.Label.FooterNormalNumberLabel + " x " + FreeNumberCount :
                    FreeNumberCount + " x " + _languageManager.Language.Label.FooterNormalNumberLabel;
            }
        }

        public string DisplaySilverNumberCount
        {
            get
            {
                return SettingsManager.IsLTR ?
                    _languageManager.Language.Label.FooterSpecialNumberLabel + " x " + SilverNumberCount :
                    SilverNumberCount + " x " + _languageManager.Language.Label.FooterSpecialNumberLabel;
            }
        }

        /// <summary>
        /// The setter writes the field directly instead of calling Set, so changing this value
        /// raises no property change.
        /// </summary>
        public bool IsViewCollapsed
        {
            get => _isViewCollapsed;
            set => _isViewCollapsed = value;
        }

        public float MonthlyCost
        {
            get => _monthlyCost;
            set => Set(() => MonthlyCost, ref _monthlyCost, value);
        }

        public int CUG
        {
            get => _cug;
            set => Set(() => CUG, ref _cug, value);
        }

        public string SKU
        {
            get => _sKU;
            set => Set(() => SKU, ref _sKU, value);
        }

        /// <summary>
        /// Also raises TotalVoiceInMin, because that getter reads this value. OnNetMinutes and
        /// InternationalMinutes do the same.
        /// </summary>
        public string AnyNetMinutes
        {
            get => _anyNetMinutes;
            set
            {
                Set(() => AnyNetMinutes, ref _anyNetMinutes, value);
                RaisePropertyChanged(nameof(TotalVoiceInMin));
            }
        }

        public string OnNetMinutes
        {
            get => _onNetMinutes;
            set
            {
                Set(() => OnNetMinutes, ref _onNetMinutes, value);
                RaisePropertyChanged(nameof(TotalVoiceInMin));
            }
        }

        /// <summary>
        /// The SMS quota is not part of either total, so its setter raises only its own change.
        /// </summary>
        public string SmsQuota
        {
            get => _smsQuota;
            set => Set(() => SmsQuota, ref _smsQuota, value);
        }

        /// <summary>
        /// Raises TotalDataInGB as well, because the data total reads this quota together with the
        /// GCC and world quotas.
        /// </summary>
        public string LocalDataQuota
        {
            get => _localDataQuota;
            set
            {
                Set(() => LocalDataQuota, ref _localDataQuota, value);
                RaisePropertyChanged(nameof(TotalDataInGB));
            }
        }

        public string GccDataQuota
        {
            get => _gccDataQuota;
            set
            {
                Set(() => GccDataQuota, ref _gccDataQuota, value);
                RaisePropertyChanged(nameof(TotalDataInGB));
            }
        }

        public string WorldDataQuota
        {
            get => _worldDataQuota;
            set
            {
                Set(() => WorldDataQuota, ref _worldDataQuota, value);
                RaisePropertyChanged(nameof(TotalDataInGB));
            }
        }

        public string InternationalMinutes
        {
            get => _internationalMinutes;
            set
            {
                Set(() => InternationalMinutes, ref _internationalMinutes, value);
                RaisePropertyChanged(nameof(TotalVoiceInMin));
            }
        }

        /// <summary>
        /// Worked example: AnyNetMinutes "120", OnNetMinutes "60.7" and a null InternationalMinutes
        /// give 120 + 60 + 0 = 180.
        /// </summary>
        public int TotalVoiceInMin
        {
            // Each part is parsed as a number, so null or text that is not a number counts as 0,
            // and any fraction is dropped.
            get => toWhole(AnyNetMinutes) + toWhole(OnNetMinutes) + toWhole(InternationalMinutes);
        }

        /// <summary>
        /// Parses with NumberStyles.Float and the invariant culture. A dot is always the decimal
        /// separator whatever the device culture, and since thousands separators are not allowed,
        /// "1,000" fails and gives 0.
        /// </summary>
        private static int toWhole(string value)
        {
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                return 0;
            // Each part is clamped to plus or minus int.MaxValue / 3 (715827882) before the cast,
            // so adding three parts can never overflow an int. The cast then truncates toward
            // zero, so 60.7 becomes 60 and -2.5 becomes -2.
            return (int)Math.Max(Math.Min(number, int.MaxValue / 3), int.MinValue / 3);
        }

        /// <summary>
        /// Adds the three data quotas with the same parsing rules, taking the values as given with
        /// no unit conversion.
        /// </summary>
        public int TotalDataInGB
        {
            get => toWhole(LocalDataQuota) + toWhole(GccDataQuota) + toWhole(WorldDataQuota);
        }

        public RelayCommand<PhoneNumberViewModel> RemoveSilverPhoneCommand { get; private set; }
        /// <summary>
        /// Runs on the calling thread. If no entry has the same PhoneNumber, the null result of
        /// FirstOrDefault is what gets passed to RemoveItemSafely.
        /// </summary>
        private void removeSilverPhone(PhoneNumberViewModel phone)
        {
            var silverNumber = _silverNumbers.FirstOrDefault(item => item.PhoneNumber == phone.PhoneNumber);
            _silverNumbers.RemoveItemSafely(silverNumber);
        }


        public RelayCommand<PhoneNumberViewModel> RemoveFreePhoneCommand { get; private set; }
        /// <summary>
        /// Unlike the silver case, the removal is posted to the main thread. Any exception from the
        /// lookup or from scheduling is caught and dropped, so the command then has no effect.
        /// </summary>
        private void removeFreePhone(PhoneNumberViewModel phone)
        {
            try
            {
                var freeNumber = _freeNumbers.FirstOrDefault(item => item.PhoneNumber == phone.PhoneNumber);
                RunOnMainThread(() => _freeNumbers.RemoveItemSafely(freeNumber));
            }
            catch (Exception)
            {
            }
        }


        public RelayCommand<PhoneNumberViewModel> ChangeSilverPhoneCommand { get; private set; }
        /// <summary>
        /// Finds the silver entry with the same PhoneNumber and passes it to changePhone; the
        /// free-number version below works the same way on the free list.
        /// </summary>
        private void changeSilverPhone(PhoneNumberViewModel phone)
        {
            var silverNumber = _silverNumbers.FirstOrDefault(item => item.PhoneNumber == phone.PhoneNumber);
            changePhone(silverNumber);
        }

        public RelayCommand<PhoneNumberViewModel> ChangeFreePhoneCommand { get; private set; }
        /// <summary>
        /// Checkout reads PriceInfo.Value as this plan's activation cost for each of its numbers,
        /// and a blank value there means no activation cost.
        /// </summary>
        public Price PriceInfo { get; internal set; }
        public bool IsEligible { get; set; }
        public bool IsRecommended { get; set; }
        private void changeFreePhone(PhoneNumberViewModel phone)
        {
            var freeNumber = _freeNumbers.FirstOrDefault(item => item.PhoneNumber == phone.PhoneNumber);
            changePhone(freeNumber);
        }

        /// <summary>
        /// Makes this plan the selected one and opens the number choice for it, where the number
        /// held in the cart can be swapped for another.
        /// </summary>
        private void changePhone(PhoneNumberViewModel phone)
        {
            // The manager is resolved from the default SimpleIoc container. SelectedPlan is set
            // before NavigateTo, so it is already in place when navigation to the number choice
            // view begins.
            SimpleIoc.Default.GetInstance<IB2BEShopManager>().SelectedPlan = this.CopyFrom().ConvertToViewModel();
            NavigateTo(ViewModelLocator.ChooseNumbersView);
        }
    }

}
